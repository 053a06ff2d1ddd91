/*
 * Exposes a Java analytics client to managed code as a sealed wrapper that forwards every member
 * to the Java object through JNI. The only constructor adopts an existing Java handle, so callers
 * get the object from the static Instance property. The instance getters then read keys, IDs, the
 * active player and the context. The void methods report sessions, levels, purchases, payments,
 * progression, social and custom events. Each call converts managed arguments to JNI values, using
 * temporary local references for strings and maps that are deleted afterwards, and converts
 * returned references back to managed strings or peers.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Logic {
	[Register ("com/lansavan/core/logic/SDKClient", DoNotGenerateAcw = true)]
	public sealed class SDKClient : global::Java.Lang.Object {

		/// <summary>
		/// Reads the Java static TAG field on each access. GetString converts the returned local
		/// reference and releases it, and a null field gives null.
		/// </summary>
		[Register ("TAG")]
		public static string Tag {
			get {
				const string __id = "TAG.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This lookup table holds the Java class and its field and method IDs, resolved from the
		/// name-and-signature string that each member passes.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/logic/SDKClient", typeof (SDKClient));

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
		/// This is the only constructor and it is internal: it wraps a Java reference that already
		/// exists, and transfer says whether this peer now owns that reference. Managed code
		/// reaches an instance through Instance instead.
		/// </summary>
		internal SDKClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Com.Lansavan.Core.Logic.People.People ActivePlayer {
			[Register ("getActivePlayer", "()Lcom/lansavan/core/logic/people/People;", "")]
			get {
				const string __id = "getActivePlayer.()Lcom/lansavan/core/logic/people/People;";
				// On this sealed type, the abstract-invocation helper makes an ordinary JNI call
				// on the object. The People result is wrapped as a managed peer that takes over
				// the returned local reference, and a Java null comes back as null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Logic.People.People> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string ApplicationKey {
			[Register ("getApplicationKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getApplicationKey.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// As in the other string getters, GetString with TransferLocalRef converts and
				// frees the returned local reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::Com.Lansavan.Core.Logic.SDKClient Instance {
			[Register ("getInstance", "()Lcom/lansavan/core/logic/SDKClient;", "")]
			get {
				const string __id = "getInstance.()Lcom/lansavan/core/logic/SDKClient;";
				// Each read calls the static getInstance again and wraps the reference it returns,
				// so no managed copy of the instance is kept in this class.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Logic.SDKClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsFirstLaunch {
			[Register ("isFirstLaunch", "()Z", "")]
			get {
				const string __id = "isFirstLaunch.()Z";
				// The boolean comes back as a JNI primitive, so there is no reference to release.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe bool IsInitialized {
			[Register ("isInitialized", "()Z", "")]
			get {
				const string __id = "isInitialized.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe string SecretKey {
			[Register ("getSecretKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSecretKey.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string UUID {
			[Register ("getUUID", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUUID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string UserUdid {
			[Register ("getUserUdid", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUserUdid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every method from here on picks its Java target through the JNI signature in __id.
		/// Changing a parameter type or the argument order means changing that string to match.
		/// </summary>
		[Register ("addMetric", "(Lcom/lansavan/core/data/metrics/Metric;)V", "")]
		public unsafe void AddMetric (global::Com.Lansavan.Core.Data.Metrics.Metric metric)
		{
			const string __id = "addMetric.(Lcom/lansavan/core/data/metrics/Metric;)V";
			// The argument array is allocated on the stack and is valid only for this call, which
			// is why these methods are unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null metric is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((metric == null) ? IntPtr.Zero : metric.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("addToEventQueue", "(Ljava/lang/Runnable;)V", "")]
		public unsafe void AddToEventQueue (global::Java.Lang.IRunnable runnable)
		{
			const string __id = "addToEventQueue.(Ljava/lang/Runnable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Only the handle is passed, so the runnable must be a Java-backed object. The cast
			// throws InvalidCastException for an IRunnable that is not a Java.Lang.Object.
			__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("currencyAccrual", "(ILjava/lang/String;Lcom/lansavan/core/data/consts/AccrualType;)V", "")]
		public unsafe void CurrencyAccrual (int amount, string currencyName, global::Com.Lansavan.Core.Data.Consts.AccrualType accrualType)
		{
			const string __id = "currencyAccrual.(ILjava/lang/String;Lcom/lansavan/core/data/consts/AccrualType;)V";
			// NewString creates a Java string as a local reference. The finally block deletes it
			// even when the Java call throws, so repeated calls do not pile up local references in
			// the current JNI frame.
			IntPtr native_currencyName = JNIEnv.NewString (currencyName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (amount);
				__args [1] = new JniArgumentValue (native_currencyName);
				// The accrual type goes as its Java enum handle, and null becomes a Java null.
				__args [2] = new JniArgumentValue ((accrualType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accrualType).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_currencyName);
			}
		}

		/// <summary>
		/// Strings become temporary Java strings, and the params object is passed by its handle,
		/// with null sent as a Java null.
		/// </summary>
		[Register ("customEvent", "(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/events/CustomEventParams;)V", "")]
		public unsafe void CustomEvent (string eventName, global::Com.Lansavan.Core.Data.Metrics.Aggregated.Events.CustomEventParams @params)
		{
			const string __id = "customEvent.(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/events/CustomEventParams;)V";
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : @params.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		/// <summary>
		/// This has the same marshaling as StartProgressionEvent; only the Java method name
		/// differs.
		/// </summary>
		[Register ("endProgressionEvent", "(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams;)V", "")]
		public unsafe void EndProgressionEvent (string eventId, global::Com.Lansavan.Core.Data.Metrics.Aggregated.Progression.Params.ProgressionEventParams @params)
		{
			const string __id = "endProgressionEvent.(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams;)V";
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventId);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : @params.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventId);
			}
		}

		[Register ("endSession", "()V", "")]
		public unsafe void EndSession ()
		{
			const string __id = "endSession.()V";
			// With no arguments, null is passed in place of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// This overload takes a price and a currency. The resource-map overload below differs only
		/// in its JNI signature, which decides which Java method runs.
		/// </summary>
		[Register ("inGamePurchase", "(Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;)V", "")]
		public unsafe void InGamePurchase (string purchaseId, string purchaseType, int purchaseAmount, int purchasePrice, string purchaseCurrency)
		{
			const string __id = "inGamePurchase.(Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;)V";
			IntPtr native_purchaseId = JNIEnv.NewString (purchaseId);
			IntPtr native_purchaseType = JNIEnv.NewString (purchaseType);
			IntPtr native_purchaseCurrency = JNIEnv.NewString (purchaseCurrency);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_purchaseId);
				__args [1] = new JniArgumentValue (native_purchaseType);
				__args [2] = new JniArgumentValue (purchaseAmount);
				__args [3] = new JniArgumentValue (purchasePrice);
				__args [4] = new JniArgumentValue (native_purchaseCurrency);
				// Arguments must stay in signature order: three strings interleaved with two ints
				// at positions 2 and 3.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_purchaseId);
				JNIEnv.DeleteLocalRef (native_purchaseType);
				JNIEnv.DeleteLocalRef (native_purchaseCurrency);
			}
		}

		/// <summary>
		/// This overload takes a map of resource names to counts in place of a price and a
		/// currency.
		/// </summary>
		[Register ("inGamePurchase", "(Ljava/lang/String;Ljava/lang/String;ILjava/util/HashMap;)V", "")]
		public unsafe void InGamePurchase (string purchaseId, string purchaseType, int purchaseAmount, IDictionary<string, global::Java.Lang.Integer> resources)
		{
			const string __id = "inGamePurchase.(Ljava/lang/String;Ljava/lang/String;ILjava/util/HashMap;)V";
			IntPtr native_purchaseId = JNIEnv.NewString (purchaseId);
			IntPtr native_purchaseType = JNIEnv.NewString (purchaseType);
			// ToLocalJniHandle turns the dictionary into a local reference to a Java HashMap,
			// which is deleted in the finally block. Values must be Java Integer boxes, for
			// example new Java.Lang.Integer(5).
			IntPtr native_resources = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (resources);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_purchaseId);
				__args [1] = new JniArgumentValue (native_purchaseType);
				__args [2] = new JniArgumentValue (purchaseAmount);
				__args [3] = new JniArgumentValue (native_resources);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_purchaseId);
				JNIEnv.DeleteLocalRef (native_purchaseType);
				JNIEnv.DeleteLocalRef (native_resources);
			}
		}

		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void Initialize (global::Android.Content.Context context, string applicationKey, string secretKey)
		{
			const string __id = "initialize.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_applicationKey = JNIEnv.NewString (applicationKey);
			IntPtr native_secretKey = JNIEnv.NewString (secretKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The context is passed by handle, with null sent as a Java null, followed by the
				// two keys as temporary strings in that order.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_applicationKey);
				__args [2] = new JniArgumentValue (native_secretKey);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationKey);
				JNIEnv.DeleteLocalRef (native_secretKey);
			}
		}

		[Register ("levelUp", "(ILjava/util/HashMap;)V", "")]
		public unsafe void LevelUp (int level, IDictionary<string, global::Java.Lang.Integer> resources)
		{
			const string __id = "levelUp.(ILjava/util/HashMap;)V";
			// The resources map is converted the same way as in the resource-map InGamePurchase,
			// and level goes across as a plain JNI int.
			IntPtr native_resources = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (resources);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_resources);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_resources);
			}
		}

		[Register ("obtainPushMetrics", "()V", "")]
		public unsafe void ObtainPushMetrics ()
		{
			const string __id = "obtainPushMetrics.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("realPayment", "(Ljava/lang/String;FLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void RealPayment (string paymentId, float inAppPrice, string inAppName, string inAppCurrencyISOCode)
		{
			const string __id = "realPayment.(Ljava/lang/String;FLjava/lang/String;Ljava/lang/String;)V";
			IntPtr native_paymentId = JNIEnv.NewString (paymentId);
			IntPtr native_inAppName = JNIEnv.NewString (inAppName);
			IntPtr native_inAppCurrencyISOCode = JNIEnv.NewString (inAppCurrencyISOCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_paymentId);
				// The price crosses as a 32-bit JNI float, so a price such as 0.99f reaches Java
				// as the nearest float value, not an exact decimal.
				__args [1] = new JniArgumentValue (inAppPrice);
				__args [2] = new JniArgumentValue (native_inAppName);
				__args [3] = new JniArgumentValue (native_inAppCurrencyISOCode);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paymentId);
				JNIEnv.DeleteLocalRef (native_inAppName);
				JNIEnv.DeleteLocalRef (native_inAppCurrencyISOCode);
			}
		}

		[Register ("referrer", "(Ljava/util/HashMap;)V", "")]
		public unsafe void Referrer (IDictionary<global::Com.Lansavan.Core.Data.Consts.ReferralProperty, string> utmData)
		{
			const string __id = "referrer.(Ljava/util/HashMap;)V";
			// Keys are ReferralProperty peers and values are strings; the whole map becomes one
			// Java HashMap local reference.
			IntPtr native_utmData = global::Android.Runtime.JavaDictionary<global::Com.Lansavan.Core.Data.Consts.ReferralProperty, string>.ToLocalJniHandle (utmData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_utmData);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_utmData);
			}
		}

		[Register ("replaceUserId", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void ReplaceUserId (string prevUserId, string userId)
		{
			const string __id = "replaceUserId.(Ljava/lang/String;Ljava/lang/String;)V";
			// The previous and new IDs become two separate temporary strings, and both are
			// released after the call.
			IntPtr native_prevUserId = JNIEnv.NewString (prevUserId);
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_prevUserId);
				__args [1] = new JniArgumentValue (native_userId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_prevUserId);
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		[Register ("sendBufferedEvents", "()V", "")]
		public unsafe void SendBufferedEvents ()
		{
			const string __id = "sendBufferedEvents.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("setCurrentLevel", "(I)V", "")]
		public unsafe void SetCurrentLevel (int currentLevel)
		{
			const string __id = "setCurrentLevel.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A primitive int goes straight into the argument array, so nothing needs releasing.
			__args [0] = new JniArgumentValue (currentLevel);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setTrackingAvailability", "(Z)V", "")]
		public unsafe void SetTrackingAvailability (bool trackingAvailability)
		{
			const string __id = "setTrackingAvailability.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is marshaled as a JNI boolean.
			__args [0] = new JniArgumentValue (trackingAvailability);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setUserId", "(Ljava/lang/String;)V", "")]
		public unsafe void SetUserId (string userId)
		{
			const string __id = "setUserId.(Ljava/lang/String;)V";
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		[Register ("socialNetworkConnect", "(Lcom/lansavan/core/data/consts/SocialNetwork;)V", "")]
		public unsafe void SocialNetworkConnect (global::Com.Lansavan.Core.Data.Consts.SocialNetwork socialNetwork)
		{
			const string __id = "socialNetworkConnect.(Lcom/lansavan/core/data/consts/SocialNetwork;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The social network is passed by its Java handle, and null becomes a Java null.
			__args [0] = new JniArgumentValue ((socialNetwork == null) ? IntPtr.Zero : socialNetwork.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("socialNetworkPost", "(Lcom/lansavan/core/data/consts/SocialNetwork;Ljava/lang/String;)V", "")]
		public unsafe void SocialNetworkPost (global::Com.Lansavan.Core.Data.Consts.SocialNetwork socialNetwork, string reason)
		{
			const string __id = "socialNetworkPost.(Lcom/lansavan/core/data/consts/SocialNetwork;Ljava/lang/String;)V";
			// Only the reason string needs a local reference; the network goes by handle.
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((socialNetwork == null) ? IntPtr.Zero : socialNetwork.Handle);
				__args [1] = new JniArgumentValue (native_reason);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_reason);
			}
		}

		/// <summary>
		/// This takes the same two arguments as EndProgressionEvent, and only the Java method name
		/// in __id differs.
		/// </summary>
		[Register ("startProgressionEvent", "(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams;)V", "")]
		public unsafe void StartProgressionEvent (string eventId, global::Com.Lansavan.Core.Data.Metrics.Aggregated.Progression.Params.ProgressionEventParams @params)
		{
			const string __id = "startProgressionEvent.(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams;)V";
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventId);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : @params.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventId);
			}
		}

		[Register ("startSession", "()V", "")]
		public unsafe void StartSession ()
		{
			const string __id = "startSession.()V";
			// Like EndSession, this is a call with no arguments and a null argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("tutorialCompleted", "(I)V", "")]
		public unsafe void TutorialCompleted (int tutorialStep)
		{
			const string __id = "tutorialCompleted.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The step number is sent unchanged as a JNI int.
			__args [0] = new JniArgumentValue (tutorialStep);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
