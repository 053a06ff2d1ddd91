/*
 * Exposes the Java class AggregatedMetric to C# as a wrapper that holds a handle to a Java object.
 * Each public method packs its arguments into a JNI argument array, calls the matching Java method
 * through the shared _members cache, and frees any local references it created. For addEntry,
 * addRecordParameter, putDataProperties and size, a static n_ callback and a lazily cached
 * delegate let Java call back into a C# override, so a managed subclass can replace the Java
 * behavior. Construction must run StartCreateInstance, SetHandle and FinishCreateInstance in that
 * order, so the new Java object is bound to this peer before its Java constructor runs.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;
using Org.Json;
using System.Collections.Generic;


namespace Com.Lansavan.Core.Data.Metrics.Aggregated
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated']/class[@name='AggregatedMetric']"
	[global::Android.Runtime.Register("com/lansavan/core/data/metrics/aggregated/AggregatedMetric", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.lansavan.core.data.metrics.Metric"})]
	public class AggregatedMetric : global::Com.Lansavan.Core.Data.Metrics.Metric {
		// Hides the inherited class_ref, so code that names this type gets the JNI class handle of
		// AggregatedMetric itself, taken from the _members cache instead of being looked up again.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
		// type this wrapper stands for when it chooses between virtual and non-virtual calls.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AggregatedMetric); }
		}

		// Per-type cache of the Java class and its method IDs, keyed by the "name.signature"
		// strings used below. Because it is static, each lookup happens once and is shared by
		// every instance.
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/metrics/aggregated/AggregatedMetric", typeof (AggregatedMetric));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Mirrors the Java ENTRIES_KEY field. As a C# const, its value is copied into calling
		// assemblies when they are built, so changing it here does not update assemblies that were
		// already compiled.
		[Register ("ENTRIES_KEY")]
		public const string EntriesKey = "entries";

		// Wraps an existing Java object without creating a new one; transfer says whether this
		// peer takes over the given reference. It is protected so managed subclasses can offer the
		// same constructor.
		protected AggregatedMetric (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated']/class[@name='AggregatedMetric']/constructor[@name='AggregatedMetric' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe AggregatedMetric (string metricName, string metricCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, as happens when Java itself activates this
			// peer, the constructor returns here so a second Java object is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference. The finally block deletes both, even when
			// construction throws.
			IntPtr native_metricName = JNIEnv.NewString (metricName);
			IntPtr native_metricCode = JNIEnv.NewString (metricCode);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_metricName);
			__args [1] = new JniArgumentValue (native_metricCode);
			try {
				// StartCreateInstance allocates the Java object, using GetType() so that a managed
				// subclass gets its own Java counterpart. SetHandle then attaches that object
				// before FinishCreateInstance runs the Java constructor, so any call back into
				// this object during construction already finds the peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_metricName);
				JNIEnv.DeleteLocalRef (native_metricCode);
			}
		}

		// Cached delegate for Java-to-C# calls of addEntry. The Register attribute on AddEntry
		// names the handler method below, which the runtime calls when a managed subclass
		// overrides AddEntry.
		static Delegate cb_addEntry_Lcom_lansavan_core_data_metrics_Metric_;
#pragma warning disable 0169
		static Delegate GetAddEntry_Lcom_lansavan_core_data_metrics_Metric_Handler ()
		{
			// The delegate is built on first request only and reused afterwards.
			if (cb_addEntry_Lcom_lansavan_core_data_metrics_Metric_ == null)
				cb_addEntry_Lcom_lansavan_core_data_metrics_Metric_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddEntry_Lcom_lansavan_core_data_metrics_Metric_);
			return cb_addEntry_Lcom_lansavan_core_data_metrics_Metric_;
		}

		// Entry point for calls from Java: it wraps the receiver and argument handles as managed
		// objects without taking ownership of the references. It then calls the virtual AddEntry,
		// so an override runs, and returns its boolean to Java unchanged.
		static bool n_AddEntry_Lcom_lansavan_core_data_metrics_Metric_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metric)
		{
			global::Com.Lansavan.Core.Data.Metrics.Aggregated.AggregatedMetric __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Metrics.Aggregated.AggregatedMetric> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_metric, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddEntry (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated']/class[@name='AggregatedMetric']/method[@name='addEntry' and count(parameter)=1 and parameter[1][@type='com.lansavan.core.data.metrics.Metric']]"
		[Register ("addEntry", "(Lcom/lansavan/core/data/metrics/Metric;)Z", "GetAddEntry_Lcom_lansavan_core_data_metrics_Metric_Handler")]
		public virtual unsafe bool AddEntry (global::Java.Lang.Object metric)
		{
			// The id pairs the Java method name with its JNI signature: one Metric argument and a
			// boolean (Z) result.
			const string __id = "addEntry.(Lcom/lansavan/core/data/metrics/Metric;)Z";

			// ToLocalJniHandle makes a new local reference, or IntPtr.Zero for null, which is why
			// it is deleted in the finally block. The parameter is typed Java.Lang.Object because
			// the Java argument is the type parameter T, bounded by Metric, while the signature
			// still expects a Metric.
			IntPtr native_metric = JNIEnv.ToLocalJniHandle (metric);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_metric);
			try {
				// The call goes through the virtual path, so the addEntry of the object's actual
				// Java class runs and its boolean result is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_metric);
			}
		}

		// Same lazily built delegate scheme as addEntry, used when a managed subclass overrides
		// AddRecordParameter.
		static Delegate cb_addRecordParameter_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAddRecordParameter_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addRecordParameter_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addRecordParameter_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddRecordParameter_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addRecordParameter_Ljava_lang_String_Ljava_lang_Object_;
		}

		// Callback from Java: the key is copied from a java.lang.String into a managed string, and
		// the value is wrapped as a plain Java.Lang.Object whatever its Java class is.
		static void n_AddRecordParameter_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Com.Lansavan.Core.Data.Metrics.Aggregated.AggregatedMetric __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Metrics.Aggregated.AggregatedMetric> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AddRecordParameter (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated']/class[@name='AggregatedMetric']/method[@name='addRecordParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addRecordParameter", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddRecordParameter_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void AddRecordParameter (string key, global::Java.Lang.Object value)
		{
			const string __id = "addRecordParameter.(Ljava/lang/String;Ljava/lang/Object;)V";

			// Only the key needs a new local reference. The value passes its existing handle, or
			// IntPtr.Zero for Java null, so nothing has to be freed for it.
			IntPtr native_key = JNIEnv.NewString (key);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Delegate through which Java reaches a managed override of PutDataProperties.
		static Delegate cb_putDataProperties_Lorg_json_JSONObject_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetPutDataProperties_Lorg_json_JSONObject_Ljava_util_HashMap_Handler ()
		{
			if (cb_putDataProperties_Lorg_json_JSONObject_Ljava_util_HashMap_ == null)
				cb_putDataProperties_Lorg_json_JSONObject_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PutDataProperties_Lorg_json_JSONObject_Ljava_util_HashMap_);
			return cb_putDataProperties_Lorg_json_JSONObject_Ljava_util_HashMap_;
		}

		static void n_PutDataProperties_Lorg_json_JSONObject_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject, IntPtr native_properties)
		{
			global::Com.Lansavan.Core.Data.Metrics.Aggregated.AggregatedMetric __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Metrics.Aggregated.AggregatedMetric> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_jsonObject, JniHandleOwnership.DoNotTransfer);
			// The Java HashMap handle is wrapped as a JavaDictionary of string keys and
			// Java.Lang.Object values before being passed to the managed method.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_properties, JniHandleOwnership.DoNotTransfer);
			__this.PutDataProperties (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated']/class[@name='AggregatedMetric']/method[@name='putDataProperties' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String,java.lang.Object&gt;']]"
		[Register ("putDataProperties", "(Lorg/json/JSONObject;Ljava/util/HashMap;)V", "GetPutDataProperties_Lorg_json_JSONObject_Ljava_util_HashMap_Handler")]
		public virtual unsafe void PutDataProperties (global::Org.Json.JSONObject jsonObject, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> properties)
		{
			// JNI signature: a JSONObject and a HashMap as input, no result (V).
			const string __id = "putDataProperties.(Lorg/json/JSONObject;Ljava/util/HashMap;)V";

			// ToLocalJniHandle produces a local reference to a Java map for the managed
			// dictionary, which the finally block deletes. The JSONObject passes its own handle
			// instead and needs no cleanup.
			IntPtr native_properties = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (properties);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
			__args [1] = new JniArgumentValue (native_properties);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_properties);
			}
		}

		// Cached delegate for Java calls of size() that should reach a managed override.
		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		// Wraps the receiver and returns the result of the virtual Size as a Java int.
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Core.Data.Metrics.Aggregated.AggregatedMetric __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Metrics.Aggregated.AggregatedMetric> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.metrics.aggregated']/class[@name='AggregatedMetric']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			const string __id = "size.()I";
			// size takes no arguments, so null is passed in place of an argument array, and the
			// Java int is returned directly.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

	}
}
