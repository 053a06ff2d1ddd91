/*
 * Binding of the SDK's Java class com.lansavan.core.logic.people.People, written in the style of its
 * generated neighbours with only the members that the other binding files call: the active player that
 * LansaVan.ActivePlayer and SDKClient.ActivePlayer wrap.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Logic.People
{
	[global::Android.Runtime.Register ("com/lansavan/core/logic/people/People", DoNotGenerateAcw=true)]
	public partial class People : global::Java.Lang.Object {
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
		protected People (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/logic/people/People", typeof (People));
	}
}
