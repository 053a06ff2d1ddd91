using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Utils.Log
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='LogLevel']"
	[global::Android.Runtime.Register ("com/lansavan/core/utils/log/LogLevel", DoNotGenerateAcw=true)]
	public sealed class LogLevel : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='LogLevel']/field[@name='ASSERT']"
		[Register ("ASSERT")]
		public static global::Com.Lansavan.Core.Utils.Log.LogLevel Assert {
			get {
				// The field name in the signature string has to match the Java field; GetObject
				// returns the peer for the constant's handle and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Utils.Log.LogLevel>(_members.StaticFields.GetObjectValue ("ASSERT.Lcom/lansavan/core/utils/log/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='LogLevel']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public static global::Com.Lansavan.Core.Utils.Log.LogLevel Debug {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Utils.Log.LogLevel>(_members.StaticFields.GetObjectValue ("DEBUG.Lcom/lansavan/core/utils/log/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='LogLevel']/field[@name='ERROR']"
		[Register ("ERROR")]
		public static global::Com.Lansavan.Core.Utils.Log.LogLevel Error {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Utils.Log.LogLevel>(_members.StaticFields.GetObjectValue ("ERROR.Lcom/lansavan/core/utils/log/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='LogLevel']/field[@name='INFO']"
		[Register ("INFO")]
		public static global::Com.Lansavan.Core.Utils.Log.LogLevel Info {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Utils.Log.LogLevel>(_members.StaticFields.GetObjectValue ("INFO.Lcom/lansavan/core/utils/log/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='LogLevel']/field[@name='NO']"
		[Register ("NO")]
		public static global::Com.Lansavan.Core.Utils.Log.LogLevel No {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Utils.Log.LogLevel>(_members.StaticFields.GetObjectValue ("NO.Lcom/lansavan/core/utils/log/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='LogLevel']/field[@name='VERBOSE']"
		[Register ("VERBOSE")]
		public static global::Com.Lansavan.Core.Utils.Log.LogLevel Verbose {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Utils.Log.LogLevel>(_members.StaticFields.GetObjectValue ("VERBOSE.Lcom/lansavan/core/utils/log/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='LogLevel']/field[@name='WARN']"
		[Register ("WARN")]
		public static global::Com.Lansavan.Core.Utils.Log.LogLevel Warn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Utils.Log.LogLevel>(_members.StaticFields.GetObjectValue ("WARN.Lcom/lansavan/core/utils/log/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Enum constants have no public constructor; they come only from the static getters,
		/// ValueOf or Values.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return LogLevel._members.JniPeerType.PeerReference.Handle;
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
		internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='LogLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/lansavan/core/utils/log/LogLevel;", "")]
		public static unsafe global::Com.Lansavan.Core.Utils.Log.LogLevel ValueOf (string name)
		{
			// The name is converted before the try; Java's valueOf decides what happens for an
			// unknown or null name.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/lansavan/core/utils/log/LogLevel;", __args);
				// The result's local reference passes to the returned peer.
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Utils.Log.LogLevel> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the name argument is released here; the result reference was already handed
				// to GetObject.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.log']/class[@name='LogLevel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/lansavan/core/utils/log/LogLevel;", "")]
		public static unsafe global::Com.Lansavan.Core.Utils.Log.LogLevel[] Values ()
		{
			// Values copies the Java array into a new managed array on each call, so changing it
			// does not affect the enum.
			return (global::Com.Lansavan.Core.Utils.Log.LogLevel[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/lansavan/core/utils/log/LogLevel;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Lansavan.Core.Utils.Log.LogLevel));
		}

		/// <summary>
		/// Static fields and methods are resolved through this JNI class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/utils/log/LogLevel", typeof (LogLevel));
	}
}
