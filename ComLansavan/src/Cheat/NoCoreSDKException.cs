/*
 * Wraps the Java exception class com.lansavan.cheat.NoCoreSDKException. It can be created from C#
 * with a message, or wrapped around a reference from Java, and through its Java.Lang.Exception
 * base it can be thrown and caught as a managed exception.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Cheat
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.cheat']/class[@name='NoCoreSDKException']"
	[global::Android.Runtime.Register ("com/lansavan/cheat/NoCoreSDKException", DoNotGenerateAcw=true)]
	public partial class NoCoreSDKException : global::Java.Lang.Exception {
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Wraps an existing Java exception object. It is protected, so only the runtime and
		/// subclasses call it.
		/// </summary>
		protected NoCoreSDKException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.cheat']/class[@name='NoCoreSDKException']/constructor[@name='NoCoreSDKException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NoCoreSDKException (string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// message becomes a local Java string that is freed in finally, even if the Java
			// constructor throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// The handle is attached before FinishCreateInstance runs the (String)
				// constructor, which receives the same argument block.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/cheat/NoCoreSDKException", typeof (NoCoreSDKException));
	}
}
