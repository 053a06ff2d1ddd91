/*
 * Binds a Java class that has a public no-argument constructor and no other members. Managed code
 * can create a new one or wrap an existing Java instance through the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Logic.Session {
	[Register ("com/lansavan/core/logic/session/BuildNumber", DoNotGenerateAcw = true)]
	public class BuildNumber : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/logic/session/BuildNumber", typeof (BuildNumber));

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

		protected BuildNumber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe BuildNumber ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If the Java side already created this object and is attaching its managed peer, the
			// handle is already set and no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// This peer takes over the new local reference before the Java constructor finishes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
