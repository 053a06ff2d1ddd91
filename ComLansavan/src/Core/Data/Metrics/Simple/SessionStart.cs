/*
 * Wraps the Java class SessionStart, a Metric built from a single long passed as newSessionTime.
 * Creation follows the allocate, bind, construct sequence shared by the other metric wrappers.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;


namespace Com.Lansavan.Core.Data.Metrics.Simple
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='SessionStart']"
	[global::Android.Runtime.Register("com/lansavan/core/data/metrics/simple/SessionStart", DoNotGenerateAcw=true)]
	public class SessionStart : global::Com.Lansavan.Core.Data.Metrics.Metric {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SessionStart); }
		}

		/// <summary>
		/// Static per-type cache of the SessionStart Java class and its constructor ID.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/simple/SessionStart", typeof (SessionStart));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected because the class is not sealed, so managed subclasses can also wrap existing
		/// Java instances.
		/// </summary>
		protected SessionStart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='SessionStart']/constructor[@name='SessionStart' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe SessionStart (long newSessionTime) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if Java already attached an object to this peer, so no duplicate
			// Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The long is passed by value and matches the (J)V signature; there is no local
			// reference to free.
			__args [0] = new JniArgumentValue (newSessionTime);
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

	}
}
