/*
 * Binding of the SDK's Java class
 * com.lansavan.core.data.metrics.aggregated.progression.params.ProgressionEventParams, written in the
 * style of its generated neighbours with only the members that the other binding files call: the
 * parameters of a progression event, passed by handle to Start/EndProgressionEvent.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics.Aggregated.Progression.Params
{
	[global::Android.Runtime.Register ("com/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams", DoNotGenerateAcw=true)]
	public partial class ProgressionEventParams : global::Java.Lang.Object {
		/// <summary>
		/// Shared handle of the Java class, resolved through the peer-members table.
		/// </summary>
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
		/// Called by the runtime when wrapping an existing Java instance.
		/// </summary>
		protected ProgressionEventParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams", typeof (ProgressionEventParams));
	}
}
