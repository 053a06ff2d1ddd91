/*
 * Lets managed code call a Java object implementing the OnRequestSend interface as an
 * IOnRequestSend, and lets Java reach managed implementations through n_OnSend. Construction
 * checks the handle's type, then keeps a global reference to the object's concrete class; OnSend
 * looks up its method ID against that class on first use, and Dispose releases the global
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Network {
	[global::Android.Runtime.Register ("com/lansavan/core/network/OnRequestSend", DoNotGenerateAcw=true)]
	internal class IOnRequestSendInvoker : global::Java.Lang.Object, IOnRequestSend {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/network/OnRequestSend", typeof (IOnRequestSendInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-instance global reference to the object's concrete Java class, not the interface;
		/// ThresholdClass and the OnSend lookup use it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Lansavan.Core.Network.IOnRequestSend GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.IOnRequestSend> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle of the wrong Java type fails with
			// InvalidCastException before any peer is bound.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lansavan.core.network.OnRequestSend"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after release stops a second Dispose from deleting the same global reference
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnRequestSendInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a short-lived local reference, so it is promoted to a global
			// one and the local one freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_OnSend_Lcom_lansavan_core_network_Response_;
#pragma warning disable 0169
		static Delegate GetOnSend_Lcom_lansavan_core_network_Response_Handler ()
		{
			if (cb_OnSend_Lcom_lansavan_core_network_Response_ == null)
				cb_OnSend_Lcom_lansavan_core_network_Response_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSend_Lcom_lansavan_core_network_Response_);
			return cb_OnSend_Lcom_lansavan_core_network_Response_;
		}

		static void n_OnSend_Lcom_lansavan_core_network_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Entry point for Java calls into a managed implementation; both handles stay owned by
			// the JNI caller (DoNotTransfer).
			global::Com.Lansavan.Core.Network.IOnRequestSend __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.IOnRequestSend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Lansavan.Core.Network.Response p0 = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Response> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSend (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance rather than statically because it is looked up against this
		/// instance's class_ref.
		/// </summary>
		IntPtr id_OnSend_Lcom_lansavan_core_network_Response_;
		public unsafe void OnSend (global::Com.Lansavan.Core.Network.Response p0)
		{
			if (id_OnSend_Lcom_lansavan_core_network_Response_ == IntPtr.Zero)
				id_OnSend_Lcom_lansavan_core_network_Response_ = JNIEnv.GetMethodID (class_ref, "OnSend", "(Lcom/lansavan/core/network/Response;)V");
			JValue* __args = stackalloc JValue [1];
			// A null response reaches Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_OnSend_Lcom_lansavan_core_network_Response_, __args);
		}

	}

}
