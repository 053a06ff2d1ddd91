using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Utils.Log
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='CoreLog']"
	[global::Android.Runtime.Register ("com/lansavan/core/utils/log/CoreLog", DoNotGenerateAcw=true)]
	public class CoreLog : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='CoreLog']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "LansaVan";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='CoreLog']/field[@name='TRACKING_DISABLED']"
		[Register ("TRACKING_DISABLED")]
		public const string TrackingDisabled = (string) "Tracking was disabled for this device";

		/// <summary>
		/// All methods here are static and resolve through this class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return CoreLog._members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This will be used instead of the regular constructor for this binding if all of the following are true:
		//   * This binding is a subclass of a type which extends java.lang.Object and overrides or implements a method.
		//   * This binding does not contain a constructor whose signature is (IntPtr handle, JniHandleOwnership transfer)
		//   * An overriding or implementing method is called before any of this binding's regular constructors are invoked.
		// In this case, the regular constructor is not invoked. This is done because calling virtual methods from a
		// constructor is dangerous since subclasses will not have been initialized yet. The intention of this behavior is
		// to provide at least some (incomplete) instance of this type instead of simply crashing the application.
		protected CoreLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='CoreLog']/constructor[@name='CoreLog' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CoreLog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nothing is created when a handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split so that SetHandle binds the peer between the two steps.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='CoreLog']/method[@name='d' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void D (string tag, string message)
		{
			// Static calls need no instance; the tag and message become local references that are
			// freed in finally.
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				// Invokes d(String, String); changing the argument order would swap tag and
				// message on the Java side.
				_members.StaticMethods.InvokeVoidMethod ("d.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='CoreLog']/method[@name='e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void E (string tag, string message)
		{
			// Same marshalling as D; the Java method called is e.
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='CoreLog']/method[@name='e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Exception']]"
		[Register ("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", "")]
		public static unsafe void E (string tag, string message, global::Java.Lang.Exception exception)
		{
			// Only the strings are freed; the exception's handle belongs to its managed peer and
			// is passed without a new reference.
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				// A null exception goes across as a zero handle, so Java receives null for that
				// argument.
				__args [2] = new JniArgumentValue (((object) exception) == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='CoreLog']/method[@name='i' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("i", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void I (string tag, string message)
		{
			// Two-argument form of i, using the same tag and message order as D and E.
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod ("i.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='CoreLog']/method[@name='i' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Exception']]"
		[Register ("i", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", "")]
		public static unsafe void I (string tag, string message, global::Java.Lang.Exception exception)
		{
			// The exception handle is borrowed from its peer, so it is not deleted here.
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				// Null stays null on the Java side rather than throwing in managed code.
				__args [2] = new JniArgumentValue (((object) exception) == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				_members.StaticMethods.InvokeVoidMethod ("i.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='CoreLog']/method[@name='notInitializedMessage' and count(parameter)=0]"
		[Register ("notInitializedMessage", "()V", "")]
		public static unsafe void NotInitializedMessage ()
		{
			// Takes no arguments, so no argument block or local references are needed.
			_members.StaticMethods.InvokeVoidMethod ("notInitializedMessage.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='CoreLog']/method[@name='setLogEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLogEnabled", "(Z)V", "")]
		public static unsafe void SetLogEnabled (bool isEnabled)
		{
			// A managed bool becomes a JNI jboolean for the (Z)V signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isEnabled);
			_members.StaticMethods.InvokeVoidMethod ("setLogEnabled.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='CoreLog']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='com.lansavan.core.utils.log.LogLevel']]"
		[Register ("setLogLevel", "(Lcom/lansavan/core/utils/log/LogLevel;)V", "")]
		public static unsafe void SetLogLevel (global::Com.Lansavan.Core.Utils.Log.LogLevel logLevel)
		{
			// Passes the Java enum constant by its handle and does not delete it, since the handle
			// belongs to the peer.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null logLevel is sent as a zero handle; what Java does with it depends on
			// setLogLevel.
			__args [0] = new JniArgumentValue (((object) logLevel) == null ? IntPtr.Zero : ((global::Java.Lang.Object) logLevel).Handle);
			_members.StaticMethods.InvokeVoidMethod ("setLogLevel.(Lcom/lansavan/core/utils/log/LogLevel;)V", __args);
		}

		/// <summary>
		/// Resolves the static methods through this Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/utils/log/CoreLog", typeof (CoreLog));
	}
}
