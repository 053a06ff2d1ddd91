/*
 * Bridges the Java callback interface OnTimeVerifyListener to C#. IOnTimeVerifyListener is the
 * managed contract. IOnTimeVerifyListenerInvoker wraps a Java object that implements the
 * interface, so managed code can call its onVerify. n_OnVerify routes calls from Java into a
 * managed implementation. IOnTimeVerifyListenerImplementor is a Java-side object that turns each
 * onVerify call into a Handler event with a TimeVerifyEventArgs. The Register attribute on
 * OnVerify names the Invoker's GetOnVerify handler. Renaming that method or its class breaks the
 * Java-to-managed dispatch.
 */
using System;
using Android.Runtime;
using Com.Lansavan.Cheat.Consts;
using Java.Interop;

namespace Com.Lansavan.Cheat.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lansavan.cheat.listener']/interface[@name='OnTimeVerifyListener']"
	[Register ("com/lansavan/cheat/listener/OnTimeVerifyListener", "", "Com.Lansavan.Cheat.Listener.IOnTimeVerifyListenerInvoker")]
	public partial interface IOnTimeVerifyListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.cheat.listener']/interface[@name='OnTimeVerifyListener']/method[@name='onVerify' and count(parameter)=1 and parameter[1][@type='com.lansavan.cheat.consts.TimeStatus']]"
		[Register ("onVerify", "(Lcom/lansavan/cheat/consts/TimeStatus;)V", "GetOnVerify_Lcom_lansavan_cheat_consts_TimeStatus_Handler:Com.Lansavan.Cheat.Listener.IOnTimeVerifyListenerInvoker, LansaVanBindingsLibrary")]
		void OnVerify (global::Com.Lansavan.Cheat.Consts.TimeStatus p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lansavan.cheat.listener']/interface[@name='OnTimeVerifyListener']"
	[global::Android.Runtime.Register ("com/lansavan/cheat/listener/OnTimeVerifyListener", DoNotGenerateAcw=true)]
	internal partial class IOnTimeVerifyListenerInvoker : global::Java.Lang.Object, IOnTimeVerifyListener {
		/// <summary>
		/// Resolves the interface type itself. It is used only by Validate. Method calls use the
		/// per-instance class_ref instead.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/cheat/listener/OnTimeVerifyListener", typeof (IOnTimeVerifyListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete Java class, not the interface class held by
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is set in the
		/// constructor and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw handle as IOnTimeVerifyListener. transfer decides whether the wrapper takes
		/// ownership of the handle.
		/// </summary>
		public static IOnTimeVerifyListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Listener.IOnTimeVerifyListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so a handle whose object does not implement
			// the Java interface throws InvalidCastException before the wrapper takes ownership of
			// it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lansavan.cheat.listener.OnTimeVerifyListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and then zeroes it, so a repeated Dispose does
			// not delete the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnTimeVerifyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that lasts only for the current call. It is
			// promoted to a global reference kept for the wrapper's lifetime, and the local one is
			// freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback. It is created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_onVerify_Lcom_lansavan_cheat_consts_TimeStatus_;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register connector string of IOnTimeVerifyListener.OnVerify. It supplies
		/// the delegate that Java invokes when a managed implementation receives onVerify.
		/// </summary>
		static Delegate GetOnVerify_Lcom_lansavan_cheat_consts_TimeStatus_Handler ()
		{
			if (cb_onVerify_Lcom_lansavan_cheat_consts_TimeStatus_ == null)
				cb_onVerify_Lcom_lansavan_cheat_consts_TimeStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVerify_Lcom_lansavan_cheat_consts_TimeStatus_);
			return cb_onVerify_Lcom_lansavan_cheat_consts_TimeStatus_;
		}

		/// <summary>
		/// Called from Java with the JNI environment, the listener object and the TimeStatus
		/// argument. DoNotTransfer is used because both references belong to the caller's JNI
		/// frame.
		/// </summary>
		static void n_OnVerify_Lcom_lansavan_cheat_consts_TimeStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lansavan.Cheat.Listener.IOnTimeVerifyListener __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Listener.IOnTimeVerifyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Lansavan.Cheat.Consts.TimeStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Consts.TimeStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to whatever managed object implements the interface, such as
			// IOnTimeVerifyListenerImplementor.
			__this.OnVerify (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onVerify, looked up lazily against class_ref. Zero means not yet resolved.
		/// </summary>
		IntPtr id_onVerify_Lcom_lansavan_cheat_consts_TimeStatus_;
		public unsafe void OnVerify (global::Com.Lansavan.Cheat.Consts.TimeStatus p0)
		{
			if (id_onVerify_Lcom_lansavan_cheat_consts_TimeStatus_ == IntPtr.Zero)
				id_onVerify_Lcom_lansavan_cheat_consts_TimeStatus_ = JNIEnv.GetMethodID (class_ref, "onVerify", "(Lcom/lansavan/cheat/consts/TimeStatus;)V");
			JValue* __args = stackalloc JValue [1];
			// A null status is sent to Java as a null reference. Otherwise the handle of its Java
			// constant is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onVerify_Lcom_lansavan_cheat_consts_TimeStatus_, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lansavan.cheat.listener']/interface[@name='OnTimeVerifyListener']"
	[global::Android.Runtime.Register ("mono/com/lansavan/cheat/listener/OnTimeVerifyListenerImplementor")]
	internal sealed partial class IOnTimeVerifyListenerImplementor : global::Java.Lang.Object, IOnTimeVerifyListener {
		/// <summary>
		/// Event target for onVerify. When it is null, incoming statuses are dropped.
		/// </summary>
		public EventHandler<TimeVerifyEventArgs> Handler;

		/// <summary>
		/// True when no handler is attached, that is, when Handler is null.
		/// </summary>
		internal static bool __IsEmpty (IOnTimeVerifyListenerImplementor value)
		{
			return value.Handler == null;
		}

		/// <summary>
		/// The Java object of the implementor class is created in the base-constructor arguments.
		/// FinishCreateInstance then runs its ()V constructor before sender is stored.
		/// </summary>
		public IOnTimeVerifyListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lansavan/cheat/listener/OnTimeVerifyListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");

			this.sender = sender;
		}

		private object sender;
		public void OnVerify (global::Com.Lansavan.Cheat.Consts.TimeStatus p0)
		{
			// Copying Handler to a local first means a handler removed on another thread between
			// the null check and the call cannot lead to invoking null.
			var __h = Handler;
			if (__h != null)
				__h (sender, new TimeVerifyEventArgs (p0));
		}
	}
	public partial class TimeVerifyEventArgs : global::System.EventArgs {

		/// <summary>
		/// Carries the TimeStatus from one onVerify call. It is exposed read-only as P0.
		/// </summary>
		public TimeVerifyEventArgs (global::Com.Lansavan.Cheat.Consts.TimeStatus p0)
		{
			this.p0 = p0;
		}

		global::Com.Lansavan.Cheat.Consts.TimeStatus p0;
		public global::Com.Lansavan.Cheat.Consts.TimeStatus P0 {
			get { return p0; }
		}
	}

}
