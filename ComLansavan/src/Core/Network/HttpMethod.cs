/*
 * Exposes a Java enum of HTTP methods to managed code through JNI. The constant properties and the
 * static ValueOf and Values calls all go to Java on each use, resolving fields and methods by
 * "name.signature" strings through the shared _members table. Managed HttpMethod objects are peers
 * of Java enum constants, wrapped by the runtime through the (IntPtr, JniHandleOwnership)
 * constructor, and MethodName is answered by the Java side.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Com.Lansavan.Core.Network {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='HttpMethod']"
	[global::Android.Runtime.Register ("com/lansavan/core/network/HttpMethod", DoNotGenerateAcw=true)]
	public sealed class HttpMethod : global::Java.Lang.Enum {
		/// <summary>
		/// Each constant property reads the Java static field anew on every access; GetObject takes
		/// over the local reference returned by the field read (TransferLocalRef), so no JNI local
		/// reference is left behind per access.
		/// </summary>
		[global::Android.Runtime.Register ("CONNECT")]
		public static global::Com.Lansavan.Core.Network.HttpMethod Connect {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod> (_members.StaticFields.GetObjectValue ("CONNECT.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DELETE")]
		public static global::Com.Lansavan.Core.Network.HttpMethod Delete {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod> (_members.StaticFields.GetObjectValue ("DELETE.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GET")]
		public static global::Com.Lansavan.Core.Network.HttpMethod Get {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod> (_members.StaticFields.GetObjectValue ("GET.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("HEAD")]
		public static global::Com.Lansavan.Core.Network.HttpMethod Head {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod> (_members.StaticFields.GetObjectValue ("HEAD.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("OPTIONS")]
		public static global::Com.Lansavan.Core.Network.HttpMethod Options {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod> (_members.StaticFields.GetObjectValue ("OPTIONS.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PATCH")]
		public static global::Com.Lansavan.Core.Network.HttpMethod Patch {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod> (_members.StaticFields.GetObjectValue ("PATCH.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("POST")]
		public static global::Com.Lansavan.Core.Network.HttpMethod Post {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod> (_members.StaticFields.GetObjectValue ("POST.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PUT")]
		public static global::Com.Lansavan.Core.Network.HttpMethod Put {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod> (_members.StaticFields.GetObjectValue ("PUT.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TRACE")]
		public static global::Com.Lansavan.Core.Network.HttpMethod Trace {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod> (_members.StaticFields.GetObjectValue ("TRACE.Lcom/lansavan/core/network/HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Single per-type JNI lookup table keyed by the Java class path; every member of this
		/// class resolves its fields and methods through it, reusing IDs after the first lookup.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/network/HttpMethod", typeof (HttpMethod));
		/// <summary>
		/// Hides the inherited class_ref so callers get the Java class of this enum rather than
		/// that of a base type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper level
		/// stands for; the runtime compares them with an instance's actual types when choosing how
		/// to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java constant; transfer says whether this peer
		/// takes over the passed reference or leaves it with the caller.
		/// </summary>
		internal HttpMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe string MethodName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='HttpMethod']/method[@name='getMethodName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMethodName", "()Ljava/lang/String;", "")]
			get {
				// Dispatches virtually, so the Java implementation belonging to this particular
				// constant produces the string; the returned local reference is converted to a
				// managed string and released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMethodName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='HttpMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/lansavan/core/network/HttpMethod;", "")]
		public static unsafe global::Com.Lansavan.Core.Network.HttpMethod ValueOf (string name)
		{
			// The Java string is a local reference created here, so the finally block releases it
			// even when valueOf throws, for example on a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot on the stack; JniArgumentValue wraps the raw string handle in
				// JNI's argument union.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/lansavan/core/network/HttpMethod;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='HttpMethod']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/lansavan/core/network/HttpMethod;", "")]
		public static unsafe global::Com.Lansavan.Core.Network.HttpMethod[] Values ()
		{
			// Java's values() yields an array of the constants in declaration order; GetArray
			// copies it into a managed HttpMethod[] and releases the Java array's local reference,
			// so writing into the result does not change anything on the Java side.
			return (global::Com.Lansavan.Core.Network.HttpMethod[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/lansavan/core/network/HttpMethod;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Lansavan.Core.Network.HttpMethod));
		}

	}
}
