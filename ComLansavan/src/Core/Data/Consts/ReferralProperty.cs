/*
 * Binding of the SDK's Java enum com.lansavan.core.data.consts.ReferralProperty, written in the style of
 * its generated neighbours with only the members that the other binding files call: the keys of the
 * referrer maps of LansaVan.Referrer, SDKClient.Referrer and ReferrerWrapper.Map.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Consts
{
	[global::Android.Runtime.Register ("com/lansavan/core/data/consts/ReferralProperty", DoNotGenerateAcw=true)]
	public sealed partial class ReferralProperty : global::Java.Lang.Enum {
		/// <summary>
		/// Java enum class handle, shared through the peer-members table.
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
		/// Only the runtime creates these peers, by wrapping existing Java enum constants.
		/// </summary>
		internal ReferralProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/consts/ReferralProperty", typeof (ReferralProperty));
	}
}
