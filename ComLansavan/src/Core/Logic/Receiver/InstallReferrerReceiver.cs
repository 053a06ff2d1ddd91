/*
 * Wraps a Java broadcast receiver so managed code can create one, call its onReceive, and override
 * onReceive in a subclass. The constructor either creates the Java object or adopts one that Java
 * already made. When Java calls onReceive, the call enters through the cached native delegate and
 * turns the raw handles into managed objects. It then reaches the virtual OnReceive, whose base
 * version calls back into the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Logic.Receiver {
	[Register ("com/lansavan/core/logic/receiver/InstallReferrerReceiver", DoNotGenerateAcw = true)]
	public class InstallReferrerReceiver : global::Android.Content.BroadcastReceiver {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/logic/receiver/InstallReferrerReceiver", typeof (InstallReferrerReceiver));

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

		protected InstallReferrerReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe InstallReferrerReceiver ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means the Java side already built this object and is attaching its
			// managed peer, so a second Java instance must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;

		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
		{
			// The handles passed in are DoNotTransfer because these local references belong to the
			// JNI call frame, and the managed wrappers must not delete them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Logic.Receiver.InstallReferrerReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual method, so a managed subclass's override runs when
			// Java delivers a broadcast.
			__this.OnReceive (context, intent);
		}

		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context context, global::Android.Content.Intent intent)
		{
			const string __id = "onReceive.(Landroid/content/Context;Landroid/content/Intent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			// With virtual invocation, this exact type calls the Java method normally. A managed
			// subclass that calls base.OnReceive gets the Java implementation called
			// non-virtually, so the call does not loop back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
