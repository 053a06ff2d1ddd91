/*
 * Wraps the sealed Java class SocialConnectMetric, which is built from a SocialNetwork object and
 * can report a network name back from Java. The constructor passes the network as an object
 * handle, and the NetworkName getter turns the Java string it gets back into a managed string.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Com.Lansavan.Core.Data.Consts;
using Java.Lang;


namespace Com.Lansavan.Core.Data.Metrics.Simple
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='SocialConnectMetric']"
	[global::Android.Runtime.Register("com/lansavan/core/data/metrics/simple/SocialConnectMetric", DoNotGenerateAcw=true)]
	public sealed class SocialConnectMetric : global::Com.Lansavan.Core.Data.Metrics.Metric {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SocialConnectMetric); }
		}

		/// <summary>
		/// Static cache of the SocialConnectMetric Java class and its method IDs, looked up once.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/simple/SocialConnectMetric", typeof (SocialConnectMetric));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal wrapping constructor, since the sealed class cannot be subclassed.
		/// </summary>
		internal SocialConnectMetric (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='SocialConnectMetric']/constructor[@name='SocialConnectMetric' and count(parameter)=1 and parameter[1][@type='com.lansavan.core.data.consts.SocialNetwork']]"
		[Register (".ctor", "(Lcom/lansavan/core/data/consts/SocialNetwork;)V", "")]
		public unsafe SocialConnectMetric (global::Com.Lansavan.Core.Data.Consts.SocialNetwork socialNetwork) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null socialNetwork is passed as Java null; a non-null one passes its existing
			// handle, so nothing is freed afterwards.
			__args [0] = new JniArgumentValue ((socialNetwork == null) ? IntPtr.Zero : ((global::Java.Lang.Object) socialNetwork).Handle);
			// Allocates the Java object, binds it with SetHandle, and then runs the Java
			// constructor, in that order.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lansavan/core/data/consts/SocialNetwork;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/lansavan/core/data/consts/SocialNetwork;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='SocialConnectMetric']/method[@name='getNetworkName' and count(parameter)=0]"
		public unsafe string NetworkName {
			[Register ("getNetworkName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getNetworkName.()Ljava/lang/String;";
				// InvokeAbstractObjectMethod always dispatches virtually on the Java object.
				// GetString then copies the returned Java string, and TransferLocalRef lets it
				// free the returned local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
