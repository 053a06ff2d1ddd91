/*
 * Stand-in of the Java.Interop members that the binding calls: the per-class member table (JniPeerMembers)
 * with its instance, static and field accessors, the JNI argument slot (JniArgumentValue) and the object
 * reference it hands back. Every call goes to the stand-in's in-memory Java side (JavaSide.cs), which
 * decodes the argument slots by the member's JNI signature and records the call.
 */
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// A peer that the member table can call on; Java.Lang.Object and Java.Lang.Throwable are the two.
	/// </summary>
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// One JNI argument slot: a union of the primitive kinds and an object reference, read back by the
	/// member's signature.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
	}

	/// <summary>
	/// The Java class of a member table; PeerReference is a global reference to its class object.
	/// </summary>
	public sealed class JniType
	{
		readonly string name;
		IntPtr handle;

		internal JniType (string name)
		{
			this.name = name;
		}

		public JniObjectReference PeerReference {
			get {
				if (handle == IntPtr.Zero)
					handle = JavaSide.NewHandle (JavaSide.ClassObject (name));
				return new JniObjectReference (handle);
			}
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string [] TypeParameters { get; }
	}

	/// <summary>
	/// The member table of one bound Java class: members are named "name.signature" and resolved on the
	/// Java side when called.
	/// </summary>
	public abstract class JniPeerMembers
	{
		protected JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal static void Split (string encodedMember, out string name, out string signature)
		{
			int dot = encodedMember.IndexOf ('.');
			name = encodedMember.Substring (0, dot);
			signature = encodedMember.Substring (dot + 1);
		}

		internal unsafe object Call (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			Split (encodedMember, out var name, out var signature);
			var target = self == null ? null : JavaSide.Lookup (self.PeerReference.Handle);
			var args = JavaSide.Decode (signature, (byte*) parameters, sizeof (JniArgumentValue));
			return JavaSide.Call (JniPeerTypeName, target, name, signature, args);
		}

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Makes the Java object: of the bound class, or of the generated class of a managed subclass.
			/// </summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var cls = declaringType == members.ManagedPeerType ? members.JniPeerTypeName : JavaSide.JniNameOf (declaringType);
				var args = JavaSide.Decode (constructorSignature, (byte*) parameters, sizeof (JniArgumentValue));
				return new JniObjectReference (JavaSide.NewHandle (JavaSide.Construct (members.JniPeerTypeName, cls, constructorSignature, args)));
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call (encodedMember, self, parameters);
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.ToBoolean (members.Call (encodedMember, self, parameters));
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.ToInt32 (members.Call (encodedMember, self, parameters));
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Reference (members.Call (encodedMember, self, parameters));
			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call (encodedMember, self, parameters);
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.ToBoolean (members.Call (encodedMember, self, parameters));
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.ToInt32 (members.Call (encodedMember, self, parameters));
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Reference (members.Call (encodedMember, self, parameters));
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => members.Call (encodedMember, null, parameters);
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => JavaSide.Reference (members.Call (encodedMember, null, parameters));
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember)
			{
				Split (encodedMember, out var name, out _);
				return JavaSide.Reference (JavaSide.StaticField (members.JniPeerTypeName, name));
			}
		}
	}
}
