/*
 * Connects the Java callback OnVerifyListener, which receives a VerifyStatus after
 * LansaVanCheat.VerifyPayment, to C#. IOnVerifyListener is what managed code implements or holds.
 * IOnVerifyListenerInvoker calls onVerify on a Java-implemented listener through JNI, after
 * checking the handle's type. The static n_OnVerify path carries Java's calls into a managed
 * implementation. IOnVerifyListenerImplementor converts those calls into a Handler event with a
 * VerifyEventArgs. The connector string on OnVerify must keep naming GetOnVerify_..._Handler on
 * the Invoker for that dispatch to work.
 */
using System;
using Android.Runtime;
using Com.Lansavan.Cheat.Consts;
using Java.Interop;

namespace Com.Lansavan.Cheat.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lansavan.cheat.listener']/interface[@name='OnVerifyListener']"
	[Register ("com/lansavan/cheat/listener/OnVerifyListener", "", "Com.Lansavan.Cheat.Listener.IOnVerifyListenerInvoker")]
	public partial interface IOnVerifyListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.cheat.listener']/interface[@name='OnVerifyListener']/method[@name='onVerify' and count(parameter)=1 and parameter[1][@type='com.lansavan.cheat.consts.VerifyStatus']]"
		[Register ("onVerify", "(Lcom/lansavan/cheat/consts/VerifyStatus;)V", "GetOnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_Handler:Com.Lansavan.Cheat.Listener.IOnVerifyListenerInvoker, LansaVanBindingsLibrary")]
		void OnVerify (global::Com.Lansavan.Cheat.Consts.VerifyStatus p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lansavan.cheat.listener']/interface[@name='OnVerifyListener']"
	[global::Android.Runtime.Register ("com/lansavan/cheat/listener/OnVerifyListener", DoNotGenerateAcw=true)]
	internal partial class IOnVerifyListenerInvoker : global::Java.Lang.Object, IOnVerifyListener {
		/// <summary>
		/// Member cache for the interface. Its class handle is used only to type-check incoming
		/// handles in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/cheat/listener/OnVerifyListener", typeof (IOnVerifyListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Per-instance class of the wrapped Java object, set in the constructor.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class behind this listener. It must be released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a raw listener handle, applying the given ownership
		/// transfer.
		/// </summary>
		public static IOnVerifyListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Listener.IOnVerifyListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated before the base constructor takes the handle, so a non-listener object is
			// rejected with InvalidCastException and is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lansavan.cheat.listener.OnVerifyListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference only once. It is zeroed afterwards so a second
			// Dispose skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnVerifyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local, so a global reference is made for
			// later GetMethodID calls and the local one is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Lazily created delegate for Java-to-managed onVerify calls. It is shared by all
		/// instances.
		/// </summary>
		static Delegate cb_onVerify_Lcom_lansavan_cheat_consts_VerifyStatus_;
		#pragma warning disable 0169
		static Delegate GetOnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_Handler ()
		{
			if (cb_onVerify_Lcom_lansavan_cheat_consts_VerifyStatus_ == null)
				cb_onVerify_Lcom_lansavan_cheat_consts_VerifyStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_);
			return cb_onVerify_Lcom_lansavan_cheat_consts_VerifyStatus_;
		}

		/// <summary>
		/// Entry point for Java's onVerify. It looks up the managed listener and the VerifyStatus
		/// wrapper without taking ownership, since the JNI call frame owns both references.
		/// </summary>
		static void n_OnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lansavan.Cheat.Listener.IOnVerifyListener __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Listener.IOnVerifyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Lansavan.Cheat.Consts.VerifyStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Consts.VerifyStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVerify (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onVerify on class_ref. It is resolved on first call.
		/// </summary>
		IntPtr id_onVerify_Lcom_lansavan_cheat_consts_VerifyStatus_;
		public unsafe void OnVerify (global::Com.Lansavan.Cheat.Consts.VerifyStatus p0)
		{
			if (id_onVerify_Lcom_lansavan_cheat_consts_VerifyStatus_ == IntPtr.Zero)
				id_onVerify_Lcom_lansavan_cheat_consts_VerifyStatus_ = JNIEnv.GetMethodID (class_ref, "onVerify", "(Lcom/lansavan/cheat/consts/VerifyStatus;)V");
			JValue* __args = stackalloc JValue [1];
			// A null status becomes a null Java reference. Otherwise the handle of its Java
			// constant is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onVerify_Lcom_lansavan_cheat_consts_VerifyStatus_, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lansavan.cheat.listener']/interface[@name='OnVerifyListener']"
	[global::Android.Runtime.Register ("mono/com/lansavan/cheat/listener/OnVerifyListenerImplementor")]
	internal sealed partial class IOnVerifyListenerImplementor : global::Java.Lang.Object, IOnVerifyListener {
		/// <summary>
		/// Receives each status as a VerifyEventArgs. When no handler is attached, calls do
		/// nothing.
		/// </summary>
		public EventHandler<VerifyEventArgs> Handler;

		/// <summary>
		/// True when Handler is null, meaning no subscriber is attached.
		/// </summary>
		internal static bool __IsEmpty (IOnVerifyListenerImplementor value)
		{
			return value.Handler == null;
		}

		/// <summary>
		/// Creates the Java-side implementor object during the base-constructor call and finishes
		/// its ()V constructor before recording sender.
		/// </summary>
		public IOnVerifyListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lansavan/cheat/listener/OnVerifyListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");

			this.sender = sender;
		}

		private object sender;
		public void OnVerify (global::Com.Lansavan.Cheat.Consts.VerifyStatus p0)
		{
			// Reads Handler once into a local, so a concurrent unsubscribe cannot turn the call
			// into a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new VerifyEventArgs (p0));
		}
	}
	public partial class VerifyEventArgs : global::System.EventArgs {

		/// <summary>
		/// Wraps the VerifyStatus from a single onVerify call. It is read back through P0.
		/// </summary>
		public VerifyEventArgs (global::Com.Lansavan.Cheat.Consts.VerifyStatus p0)
		{
			this.p0 = p0;
		}

		global::Com.Lansavan.Cheat.Consts.VerifyStatus p0;
		public global::Com.Lansavan.Cheat.Consts.VerifyStatus P0 {
			get { return p0; }
		}
	}

}
