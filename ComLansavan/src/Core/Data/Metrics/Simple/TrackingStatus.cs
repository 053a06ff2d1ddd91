/*
 * Wraps the Java class TrackingStatus, a Metric built from one boolean passed as availability. The
 * boolean is sent as a JNI Z value, and the usual allocate, bind, construct order attaches the new
 * Java object to this peer.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;

namespace Com.Lansavan.Core.Data.Metrics.Simple
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='TrackingStatus']"
	[global::Android.Runtime.Register("com/lansavan/core/data/metrics/simple/TrackingStatus", DoNotGenerateAcw=true)]
	public class TrackingStatus : global::Com.Lansavan.Core.Data.Metrics.Metric {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TrackingStatus); }
		}

		/// <summary>
		/// Static per-type cache of the TrackingStatus Java class and its constructor ID.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/simple/TrackingStatus", typeof (TrackingStatus));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected so that managed subclasses of this non-sealed class can wrap existing Java
		/// objects.
		/// </summary>
		protected TrackingStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='TrackingStatus']/constructor[@name='TrackingStatus' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe TrackingStatus (bool availability) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Exits early when a Java object is already attached, so constructing never creates
			// two Java objects for one peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The C# bool fills the single Z slot of the (Z)V signature; nothing needs to be
			// freed.
			__args [0] = new JniArgumentValue (availability);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

	}
}
