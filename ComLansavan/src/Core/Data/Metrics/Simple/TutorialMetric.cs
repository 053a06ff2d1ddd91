/*
 * Wraps the sealed Java class TutorialMetric, which is built from an int step number and reads
 * that step back through a Java getter. Both the constructor argument and the getter result are
 * plain Java ints (I), so no references need freeing.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;


namespace Com.Lansavan.Core.Data.Metrics.Simple
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='TutorialMetric']"
	[global::Android.Runtime.Register("com/lansavan/core/data/metrics/simple/TutorialMetric", DoNotGenerateAcw=true)]
	public sealed class TutorialMetric : global::Com.Lansavan.Core.Data.Metrics.Metric {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TutorialMetric); }
		}

		/// <summary>
		/// Static cache of the TutorialMetric Java class and its method IDs.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/simple/TutorialMetric", typeof (TutorialMetric));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal wrapping constructor, since the sealed class has no subclasses.
		/// </summary>
		internal TutorialMetric (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='TutorialMetric']/constructor[@name='TutorialMetric' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe TutorialMetric (int tutorialStep) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java already attached an object, as happens during activation from Java,
			// construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tutorialStep);
			// Allocates the Java object, binds it to this peer, and then runs the (I)V constructor
			// with tutorialStep.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='TutorialMetric']/method[@name='getStep' and count(parameter)=0]"
		public unsafe int Step {
			[Register ("getStep", "()I", "")]
			get {
				const string __id = "getStep.()I";
				// InvokeAbstractInt32Method calls getStep virtually on the Java object and returns
				// its int as is.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}
	}
}
