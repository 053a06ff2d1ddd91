/*
 * Wraps the sealed Java class SocialPostMetric, built from a SocialNetwork and a reason string,
 * and exposes the network name the Java object reports. The reason is turned into a JNI local
 * reference that is deleted once construction ends, even when it fails. NetworkName calls the Java
 * getter and copies the result into a managed string.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;
using Com.Lansavan.Core.Data.Consts;


namespace Com.Lansavan.Core.Data.Metrics.Simple
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='SocialPostMetric']"
	[global::Android.Runtime.Register("com/lansavan/core/data/metrics/simple/SocialPostMetric", DoNotGenerateAcw=true)]
	public sealed class SocialPostMetric : global::Com.Lansavan.Core.Data.Metrics.Metric {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SocialPostMetric); }
		}

		/// <summary>
		/// Static cache of the SocialPostMetric Java class and the IDs of its constructor and
		/// getter.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/simple/SocialPostMetric", typeof (SocialPostMetric));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal because the class is sealed; it wraps a Java instance that already exists.
		/// </summary>
		internal SocialPostMetric (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='SocialPostMetric']/constructor[@name='SocialPostMetric' and count(parameter)=2 and parameter[1][@type='com.lansavan.core.data.consts.SocialNetwork'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/lansavan/core/data/consts/SocialNetwork;Ljava/lang/String;)V", "")]
		public unsafe SocialPostMetric (global::Com.Lansavan.Core.Data.Consts.SocialNetwork network, string reason) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, as during activation from Java, the constructor
			// does nothing more.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The reason string becomes a local reference that the finally block below deletes;
			// the network object passes its own handle, or Java null.
			IntPtr native_reason = JNIEnv.NewString (reason);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((network == null) ? IntPtr.Zero : ((global::Java.Lang.Object) network).Handle);
			__args [1] = new JniArgumentValue (native_reason);
			try {
				// SetHandle runs between allocation and the Java constructor call, so the peer is
				// attached before any Java code of the constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lansavan/core/data/consts/SocialNetwork;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/lansavan/core/data/consts/SocialNetwork;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_reason);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='SocialPostMetric']/method[@name='getNetworkName' and count(parameter)=0]"
		public unsafe string NetworkName {
			[Register ("getNetworkName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getNetworkName.()Ljava/lang/String;";
				// The getter is called virtually on the Java object, and TransferLocalRef lets
				// GetString release the returned reference after copying the text.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
