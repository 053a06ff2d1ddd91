/*
 * Wraps the Java class UserEngagement, a Metric built from one long passed as length. The
 * constructor sends the value as a JNI J argument and binds the new Java object before its Java
 * constructor runs.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;


namespace Com.Lansavan.Core.Data.Metrics.Simple
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='UserEngagement']"
	[global::Android.Runtime.Register("com/lansavan/core/data/metrics/simple/UserEngagement", DoNotGenerateAcw=true)]
	public class UserEngagement : global::Com.Lansavan.Core.Data.Metrics.Metric {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UserEngagement); }
		}

		/// <summary>
		/// Static per-type cache of the UserEngagement Java class and its constructor ID.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/simple/UserEngagement", typeof (UserEngagement));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected because the class is not sealed, so subclasses can reuse this wrapping
		/// constructor.
		/// </summary>
		protected UserEngagement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='UserEngagement']/constructor[@name='UserEngagement' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe UserEngagement (long length) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if Java already attached an object to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The long goes by value into the single J slot; no local reference is created.
			__args [0] = new JniArgumentValue (length);
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}
	}
}
