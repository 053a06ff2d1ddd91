/*
 * Wraps the sealed Java class UserInfo, built from an Android Context, with an optional string
 * crossUid and a long registered. Each constructor fills a JNI argument array in signature order.
 * The three-argument form also creates a local reference for the string and deletes it once
 * construction finishes or fails.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;


namespace Com.Lansavan.Core.Data.Metrics.Simple
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='UserInfo']"
	[global::Android.Runtime.Register("com/lansavan/core/data/metrics/simple/UserInfo", DoNotGenerateAcw=true)]
	public sealed class UserInfo : global::Com.Lansavan.Core.Data.Metrics.Metric {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UserInfo); }
		}

		/// <summary>
		/// Static cache of the UserInfo Java class and both constructor IDs.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/simple/UserInfo", typeof (UserInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal because the class is sealed; the runtime uses it to wrap existing Java UserInfo
		/// objects.
		/// </summary>
		internal UserInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='UserInfo']/constructor[@name='UserInfo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe UserInfo (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a new Java object when one is already attached to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The Context passes its own handle, or Java null, so there is nothing to delete
			// afterwards.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Allocation, SetHandle and the Java constructor run in this order, so the peer is
			// bound before the Java constructor executes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='UserInfo']/constructor[@name='UserInfo' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;J)V", "")]
		public unsafe UserInfo (global::Android.Content.Context context, string crossUid, long registered) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return when a Java object is already attached to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Only crossUid becomes a new local reference; the finally block deletes it after the
			// Java constructor returns or throws.
			IntPtr native_crossUid = JNIEnv.NewString (crossUid);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (native_crossUid);
			// registered is passed by value as the J slot, the last element of the (Context,
			// String, long) signature.
			__args [2] = new JniArgumentValue (registered);
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_crossUid);
			}
		}
	}
}
