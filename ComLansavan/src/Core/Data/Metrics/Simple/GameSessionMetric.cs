/*
 * Wraps the sealed Java class GameSessionMetric, which C# can build through two constructors. One
 * takes a start time plus start and end events; the other adds an end time and a delay. Each
 * constructor fills a JNI argument array whose order and types must match its registered
 * signature, where J stands for a Java long and each event is passed as an object handle. Neither
 * constructor creates local references, so neither needs a cleanup step.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;
using Com.Lansavan.Core.Data.Consts;

namespace Com.Lansavan.Core.Data.Metrics.Simple
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='GameSessionMetric']"
	[global::Android.Runtime.Register("com/lansavan/core/data/metrics/simple/GameSessionMetric", DoNotGenerateAcw=true)]
	public sealed class GameSessionMetric : global::Com.Lansavan.Core.Data.Metrics.Metric {
		/// <summary>
		/// Hides the base class_ref so that this type resolves to the JNI class of
		/// GameSessionMetric from its own cache.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GameSessionMetric); }
		}

		/// <summary>
		/// Static cache of the GameSessionMetric Java class and its constructor IDs, shared by all
		/// instances.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/simple/GameSessionMetric", typeof (GameSessionMetric));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal because the class is sealed: only the runtime and this assembly wrap existing
		/// Java instances through this constructor.
		/// </summary>
		internal GameSessionMetric (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='GameSessionMetric']/constructor[@name='GameSessionMetric' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='com.lansavan.core.data.consts.StartSessionEvent'] and parameter[3][@type='com.lansavan.core.data.consts.EndSessionEvent']]"
		[Register (".ctor", "(JLcom/lansavan/core/data/consts/StartSessionEvent;Lcom/lansavan/core/data/consts/EndSessionEvent;)V", "")]
		public unsafe GameSessionMetric (long startTime, global::Com.Lansavan.Core.Data.Consts.StartSessionEvent startEvent, global::Com.Lansavan.Core.Data.Consts.EndSessionEvent endEvent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java has already attached an object, as during activation from Java, the
			// constructor stops here so no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Three slots in signature order: long, StartSessionEvent, EndSessionEvent. A null
			// event is sent as Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (startTime);
			__args [1] = new JniArgumentValue ((startEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startEvent).Handle);
			__args [2] = new JniArgumentValue ((endEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endEvent).Handle);
			// The Java object is allocated first and bound to this peer with SetHandle, and only
			// then does FinishCreateInstance run the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JLcom/lansavan/core/data/consts/StartSessionEvent;Lcom/lansavan/core/data/consts/EndSessionEvent;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JLcom/lansavan/core/data/consts/StartSessionEvent;Lcom/lansavan/core/data/consts/EndSessionEvent;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics.simple']/class[@name='GameSessionMetric']/constructor[@name='GameSessionMetric' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='com.lansavan.core.data.consts.StartSessionEvent'] and parameter[3][@type='long'] and parameter[4][@type='com.lansavan.core.data.consts.EndSessionEvent'] and parameter[5][@type='long']]"
		[Register (".ctor", "(JLcom/lansavan/core/data/consts/StartSessionEvent;JLcom/lansavan/core/data/consts/EndSessionEvent;J)V", "")]
		public unsafe GameSessionMetric (long startTime, global::Com.Lansavan.Core.Data.Consts.StartSessionEvent startEvent, long endTime, global::Com.Lansavan.Core.Data.Consts.EndSessionEvent endEvent, long delay) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the shorter constructor when a Java object is already attached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Five slots matching J, StartSessionEvent, J, EndSessionEvent, J. The three long
			// values travel by value, so they need no conversion or freeing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (startTime);
			__args [1] = new JniArgumentValue ((startEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startEvent).Handle);
			__args [2] = new JniArgumentValue (endTime);
			__args [3] = new JniArgumentValue ((endEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endEvent).Handle);
			__args [4] = new JniArgumentValue (delay);
			// The five-argument signature string selects the Java constructor that also takes
			// endTime and delay; the same three-step creation follows.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JLcom/lansavan/core/data/consts/StartSessionEvent;JLcom/lansavan/core/data/consts/EndSessionEvent;J)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JLcom/lansavan/core/data/consts/StartSessionEvent;JLcom/lansavan/core/data/consts/EndSessionEvent;J)V", this, __args);
		}

	}
}
