/*
 * Stand-in of the Java.Lang peers that the binding builds on: Object (a managed peer holding a handle of
 * a Java object on the stand-in's Java side), Enum, Throwable and Exception (peers that are also .NET
 * exceptions), IllegalArgumentException (what the Java side throws for an unknown enum name), Number and
 * Integer (boxed numbers of Java maps), and the Runnable interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		/// <summary>
		/// Makes the Java object of this managed type (for a managed subclass, of its generated Java class).
		/// </summary>
		public Object ()
		{
			SetHandle (JavaSide.NewHandle (JavaSide.Construct (JavaSide.JniNameOf (GetType ()), JavaSide.JniNameOf (GetType ()), "()V", new object [0])), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		JniObjectReference IJavaPeerable.PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JavaSide.Adopt (this, value, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// The managed peer of the Java object, else a new peer of the bound type (for an interface, of the
		/// Invoker that its [Register] names).
		/// </summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			return JavaSide.PeerOf (handle, transfer, type);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaSide.Release (this, handle);
			handle = IntPtr.Zero;
		}

		/// <summary>
		/// The Java object's toString: an enum constant gives its name, a String its text.
		/// </summary>
		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : JavaSide.Lookup (handle).ToString ();
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Number", DoNotGenerateAcw=true)]
	public class Number : Object
	{
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int IntValue () => Convert.ToInt32 (JavaSide.Lookup (Handle).Value);

		public float FloatValue () => Convert.ToSingle (JavaSide.Lookup (Handle).Value);
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw=true)]
	public sealed class Integer : Number
	{
		public Integer (int value) : base (JavaSide.NewHandle (JavaSide.ToJava (value)), JniHandleOwnership.TransferLocalRef)
		{
		}

		Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Runnable")]
	public interface IRunnable : IJavaObject
	{
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		JniObjectReference IJavaPeerable.PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Throwable);

		/// <summary>
		/// The message the Java throwable was made with.
		/// </summary>
		public override string Message => JavaSide.MessageOf (handle) ?? base.Message;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JavaSide.Adopt (this, value, transfer);
		}

		public void Dispose ()
		{
			JavaSide.Release (this, handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public class Exception : Throwable
	{
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw=true)]
	public class IllegalArgumentException : Exception
	{
		protected IllegalArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
