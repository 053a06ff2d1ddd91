/*
 * Binding of the SDK's Java class com.lansavan.core.data.metrics.Metric, the base of the metric classes,
 * written in the style of its generated neighbours with only the members that they call: the class handle,
 * the member table and the handle constructor.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Metrics
{
	[global::Android.Runtime.Register("com/lansavan/core/data/metrics/Metric", DoNotGenerateAcw=true)]
	public partial class Metric : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Metric); }
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/Metric", typeof (Metric));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected because the metrics are made through their subclasses or from an existing Java
		/// reference.
		/// </summary>
		protected Metric (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
