/*
 * Wraps the Java class com.lansavan.cheat.LansaVanCheat, whose static members are the working
 * entry points. InstallSource returns a string from getInstallSource. VerifyPayment passes a
 * receipt, a signature and a public key to Java and reports a VerifyStatus later through an
 * IOnVerifyListener. VerifyTime reports a TimeStatus through an IOnTimeVerifyListener. Neither
 * verify method returns a result itself: the outcome arrives only through the listener's OnVerify.
 * Every call crosses JNI through the static _members cache.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Lansavan.Cheat.Listener;
using Java.Interop;

namespace Com.Lansavan.Cheat
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.cheat']/class[@name='LansaVanCheat']"
	[global::Android.Runtime.Register ("com/lansavan/cheat/LansaVanCheat", DoNotGenerateAcw=true)]
	public sealed partial class LansaVanCheat : global::Java.Lang.Object {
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

		internal LansaVanCheat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.cheat']/class[@name='LansaVanCheat']/constructor[@name='LansaVanCheat' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LansaVanCheat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, so creating
			// a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type and binds it to this wrapper. The
			// handle is set before FinishCreateInstance runs the ()V constructor, so the Java
			// object is already linked to this instance at that point.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.cheat']/class[@name='LansaVanCheat']/method[@name='getInstallSource' and count(parameter)=0]"
		public static unsafe string InstallSource {
			[Register ("getInstallSource", "()Ljava/lang/String;", "")]
			get {
				// Calls the static Java getter. The returned Java string is converted to a C#
				// string and its local reference is released.
				const string __id = "getInstallSource.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.cheat']/class[@name='LansaVanCheat']/method[@name='verifyPayment' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.lansavan.cheat.listener.OnVerifyListener']]"
		[Register ("verifyPayment", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lansavan/cheat/listener/OnVerifyListener;)V", "")]
		public static unsafe void VerifyPayment (string receipt, string signature, string publicKey, global::Com.Lansavan.Cheat.Listener.IOnVerifyListener onVerifyListener)
		{
			// Each string becomes a local Java reference. All three are deleted in the finally
			// block, even if the Java call throws.
			IntPtr native_receipt = JNIEnv.NewString (receipt);
			IntPtr native_signature = JNIEnv.NewString (signature);
			IntPtr native_publicKey = JNIEnv.NewString (publicKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_receipt);
				__args [1] = new JniArgumentValue (native_signature);
				__args [2] = new JniArgumentValue (native_publicKey);
				// Argument order must follow the JNI signature: receipt, signature, publicKey,
				// listener. A null listener is passed to Java as a null reference. A non-null
				// listener must derive from Java.Lang.Object, or this cast throws
				// InvalidCastException.
				__args [3] = new JniArgumentValue ((onVerifyListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onVerifyListener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("verifyPayment.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lansavan/cheat/listener/OnVerifyListener;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_receipt);
				JNIEnv.DeleteLocalRef (native_signature);
				JNIEnv.DeleteLocalRef (native_publicKey);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.cheat']/class[@name='LansaVanCheat']/method[@name='verifyTime' and count(parameter)=1 and parameter[1][@type='com.lansavan.cheat.listener.OnTimeVerifyListener']]"
		[Register ("verifyTime", "(Lcom/lansavan/cheat/listener/OnTimeVerifyListener;)V", "")]
		public static unsafe void VerifyTime (global::Com.Lansavan.Cheat.Listener.IOnTimeVerifyListener onTimeVerifyListener)
		{
			// A single stack-allocated argument holds the listener handle, or zero when the
			// listener is null. The status is delivered later through its OnVerify, not returned
			// here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((onTimeVerifyListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onTimeVerifyListener).Handle);
			_members.StaticMethods.InvokeVoidMethod ("verifyTime.(Lcom/lansavan/cheat/listener/OnTimeVerifyListener;)V", __args);
		}

		/// <summary>
		/// JNI member cache for the Java class. The constructor and all static calls above resolve
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/cheat/LansaVanCheat", typeof (LansaVanCheat));
	}
}
