/*
 * Exposes the static methods and properties of a Java class to managed code by forwarding each
 * call over JNI. Every member follows one pattern: convert managed arguments into JniArgumentValue
 * slots, invoke the Java method through the shared _members lookup keyed by method name plus JNI
 * signature, then delete any local references it created in a finally block. Strings and
 * dictionaries become new local references that this class must free. Java-backed objects lend
 * their existing Handle, and primitives are passed by value. Getters run the path in reverse,
 * wrapping the returned local reference as a managed string or peer object. Nothing here enforces
 * calling Init before the other methods.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
namespace Com.Lansavan.Core
{
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw=true means no Android callable
	/// wrapper is produced for it, so calls reach the existing Java class instead of a new
	/// subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/lansavan/core/LansaVan", DoNotGenerateAcw=true)]
	public sealed class LansaVan : global::Java.Lang.Object {
		/// <summary>
		/// Resolves and caches Java method IDs from "name.signature" keys; each __id below must
		/// match the Java method's name and JNI signature exactly, or the lookup fails at runtime.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/LansaVan", typeof (LansaVan));

		/// <summary>
		/// Raw jclass handle for the bound Java class, taken from the same peer type that _members
		/// uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type mark
		/// the binding boundary when it dispatches calls on instances.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this peer takes over
		/// the reference. The runtime uses this when GetObject needs a managed wrapper.
		/// </summary>
		internal LansaVan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe LansaVan () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached (for example, by a subclass constructor or the
			// runtime), skip creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Begins construction of the Java object with the no-argument constructor signature
			// "()V" and returns a local reference to it.
			var __junk = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef makes this peer own the new reference, so the caller must not
			// delete it. The handle must be attached before FinishCreateInstance, which completes
			// construction on that same object.
			SetHandle (__junk.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Returns the Java object from getActivePlayer wrapped as a managed People peer.
		/// </summary>
		public static unsafe global::Com.Lansavan.Core.Logic.People.People ActivePlayer {
			[Register ("getActivePlayer", "()Lcom/lansavan/core/logic/people/People;", "")]
			get {
				const string __id = "getActivePlayer.()Lcom/lansavan/core/logic/people/People;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the returned local reference to GetObject, which
					// either reuses an existing managed peer for that Java object or creates one.
					// A null Java result yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Logic.People.People>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Odin1, SdkVersion, UUID and UserId all read a Java String from a static getter. They
		/// differ only in the method id they invoke.
		/// </summary>
		public static unsafe string Odin1 {
			[Register ("getOdin1", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOdin1.()Ljava/lang/String;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetString copies the Java string into a managed string and, with
					// TransferLocalRef, releases the local reference. A null Java result becomes
					// null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static unsafe string SdkVersion {
			[Register ("getSdkVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSdkVersion.()Ljava/lang/String;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static unsafe string UUID {
			[Register ("getUUID", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUUID.()Ljava/lang/String;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static unsafe string UserId {
			[Register ("getUserId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUserId.()Ljava/lang/String;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter copies the managed string into a new Java string for setUserId and frees
			// that copy afterwards.
			[Register ("setUserId", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setUserId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The argument array is stack-allocated and lives only for this call, which is
					// why these members are unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Runs even if the Java call throws, so the local reference does not leak. JNI
					// allows only a limited number of live local references per frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reports a currency change as a name, an int amount and an accrual type.
		/// </summary>
		[Register ("currencyAccrual", "(Ljava/lang/String;ILcom/lansavan/core/data/consts/AccrualType;)V", "")]
		public static unsafe void CurrencyAccrual (string currencyName, int currencyAmount, global::Com.Lansavan.Core.Data.Consts.AccrualType accrualType)
		{
			const string __id = "currencyAccrual.(Ljava/lang/String;ILcom/lansavan/core/data/consts/AccrualType;)V";
			IntPtr native_currencyName = JNIEnv.NewString (currencyName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_currencyName);
				__args [1] = new JniArgumentValue (currencyAmount);
				// A null accrualType is passed as a Java null. Otherwise the object's own Handle
				// is borrowed rather than copied, so it is not deleted in finally.
				__args [2] = new JniArgumentValue ((accrualType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accrualType).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_currencyName);
			}
		}

		/// <summary>
		/// This overload sends an event name only; the next one also sends a parameters object.
		/// </summary>
		[Register ("customEvent", "(Ljava/lang/String;)V", "")]
		public static unsafe void CustomEvent (string eventName)
		{
			const string __id = "customEvent.(Ljava/lang/String;)V";
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventName);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		[Register ("customEvent", "(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/events/CustomEventParams;)V", "")]
		public static unsafe void CustomEvent (string eventName, global::Com.Lansavan.Core.Data.Metrics.Aggregated.Events.CustomEventParams @params)
		{
			const string __id = "customEvent.(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/events/CustomEventParams;)V";
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventName);
				// The params handle is borrowed from its managed peer. Only native_eventName was
				// created here and needs deleting.
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : @params.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		/// <summary>
		/// Takes an event id plus optional progression parameters, with the same shape as
		/// StartProgressionEvent.
		/// </summary>
		[Register ("endProgressionEvent", "(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams;)V", "")]
		public static unsafe void EndProgressionEvent (string eventId, global::Com.Lansavan.Core.Data.Metrics.Aggregated.Progression.Params.ProgressionEventParams @params)
		{
			const string __id = "endProgressionEvent.(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams;)V";
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventId);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : @params.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventId);
			}
		}

		[Register ("inAppPurchase", "(Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;)V", "")]
		public static unsafe void InAppPurchase (string purchaseId, string purchaseType, int purchaseAmount, int purchasePrice, string purchaseCurrency)
		{
			const string __id = "inAppPurchase.(Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;)V";
			IntPtr native_purchaseId = JNIEnv.NewString (purchaseId);
			IntPtr native_purchaseType = JNIEnv.NewString (purchaseType);
			// The references are created before the try block, so if a later NewString call
			// throws, the ones already created are not deleted.
			IntPtr native_purchaseCurrency = JNIEnv.NewString (purchaseCurrency);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_purchaseId);
				__args [1] = new JniArgumentValue (native_purchaseType);
				__args [2] = new JniArgumentValue (purchaseAmount);
				__args [3] = new JniArgumentValue (purchasePrice);
				__args [4] = new JniArgumentValue (native_purchaseCurrency);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_purchaseId);
				JNIEnv.DeleteLocalRef (native_purchaseType);
				JNIEnv.DeleteLocalRef (native_purchaseCurrency);
			}
		}

		/// <summary>
		/// Overload that sends a resource map instead of a price and currency. The Java side
		/// declares java.util.HashMap, so the dictionary must be converted to that type.
		/// </summary>
		[Register ("inAppPurchase", "(Ljava/lang/String;Ljava/lang/String;ILjava/util/HashMap;)V", "")]
		public static unsafe void InAppPurchase (string purchaseId, string purchaseType, int purchaseAmount, IDictionary<string, global::Java.Lang.Integer> resources)
		{
			const string __id = "inAppPurchase.(Ljava/lang/String;Ljava/lang/String;ILjava/util/HashMap;)V";
			IntPtr native_purchaseId = JNIEnv.NewString (purchaseId);
			IntPtr native_purchaseType = JNIEnv.NewString (purchaseType);
			// ToLocalJniHandle builds a Java HashMap local reference from the managed dictionary,
			// with string keys and Integer values. That reference is deleted in finally like the
			// strings.
			IntPtr native_resources = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (resources);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_purchaseId);
				__args [1] = new JniArgumentValue (native_purchaseType);
				__args [2] = new JniArgumentValue (purchaseAmount);
				__args [3] = new JniArgumentValue (native_resources);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_purchaseId);
				JNIEnv.DeleteLocalRef (native_purchaseType);
				JNIEnv.DeleteLocalRef (native_resources);
			}
		}

		/// <summary>
		/// Passes the Android context and two key strings to the Java init method. Only the two
		/// strings are new local references; the context handle is borrowed.
		/// </summary>
		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Init (global::Android.Content.Context context, string appKey, string secretKey)
		{
			const string __id = "init.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_appKey = JNIEnv.NewString (appKey);
			IntPtr native_secretKey = JNIEnv.NewString (secretKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The cast to Java.Lang.Object exposes Handle on the context. A null context
				// becomes a Java null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appKey);
				__args [2] = new JniArgumentValue (native_secretKey);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appKey);
				JNIEnv.DeleteLocalRef (native_secretKey);
			}
		}

		/// <summary>
		/// Takes primitive arguments only, so it creates no local references and needs no
		/// try/finally.
		/// </summary>
		[Register ("levelUp", "(I)V", "")]
		public static unsafe void LevelUp (int level)
		{
			const string __id = "levelUp.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Register ("levelUp", "(ILjava/util/HashMap;)V", "")]
		public static unsafe void LevelUp (int level, IDictionary<string, global::Java.Lang.Integer> resources)
		{
			const string __id = "levelUp.(ILjava/util/HashMap;)V";
			// The level travels as a Java int and the resources map as a new HashMap local
			// reference. For example, a map with two entries becomes a two-entry HashMap, and that
			// map is freed after the call.
			IntPtr native_resources = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (resources);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_resources);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_resources);
			}
		}

		/// <summary>
		/// The price is a float to match F in the JNI signature. Changing the parameter type would
		/// pass a different JNI value kind, so the __id signature would no longer match.
		/// </summary>
		[Register ("realPayment", "(Ljava/lang/String;FLjava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void RealPayment (string paymentId, float inAppPrice, string inAppName, string inAppCurrencyISOCode)
		{
			const string __id = "realPayment.(Ljava/lang/String;FLjava/lang/String;Ljava/lang/String;)V";
			IntPtr native_paymentId = JNIEnv.NewString (paymentId);
			IntPtr native_inAppName = JNIEnv.NewString (inAppName);
			IntPtr native_inAppCurrencyISOCode = JNIEnv.NewString (inAppCurrencyISOCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_paymentId);
				__args [1] = new JniArgumentValue (inAppPrice);
				__args [2] = new JniArgumentValue (native_inAppName);
				__args [3] = new JniArgumentValue (native_inAppCurrencyISOCode);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paymentId);
				JNIEnv.DeleteLocalRef (native_inAppName);
				JNIEnv.DeleteLocalRef (native_inAppCurrencyISOCode);
			}
		}

		/// <summary>
		/// Sends referral data keyed by ReferralProperty Java objects with string values, converted
		/// into one Java HashMap.
		/// </summary>
		[Register ("referrer", "(Ljava/util/HashMap;)V", "")]
		public static unsafe void Referrer (IDictionary<global::Com.Lansavan.Core.Data.Consts.ReferralProperty, string> utmData)
		{
			const string __id = "referrer.(Ljava/util/HashMap;)V";
			IntPtr native_utmData = global::Android.Runtime.JavaDictionary<global::Com.Lansavan.Core.Data.Consts.ReferralProperty, string>.ToLocalJniHandle (utmData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_utmData);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_utmData);
			}
		}

		/// <summary>
		/// Argument order is previous id first, then new id, matching the Java parameter order in
		/// the signature.
		/// </summary>
		[Register ("replaceUserId", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void ReplaceUserId (string prevUserId, string userId)
		{
			const string __id = "replaceUserId.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_prevUserId = JNIEnv.NewString (prevUserId);
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_prevUserId);
				__args [1] = new JniArgumentValue (native_userId);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_prevUserId);
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		/// <summary>
		/// A method with no arguments passes null in place of an argument array.
		/// </summary>
		[Register ("sendBufferedEvents", "()V", "")]
		public static unsafe void SendBufferedEvents ()
		{
			const string __id = "sendBufferedEvents.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Sends the level as a single Java int argument.
		/// </summary>
		[Register ("setCurrentLevel", "(I)V", "")]
		public static unsafe void SetCurrentLevel (int level)
		{
			const string __id = "setCurrentLevel.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Register ("setLogLevel", "(Lcom/lansavan/core/utils/log/LogLevel;)V", "")]
		public static unsafe void SetLogLevel (global::Com.Lansavan.Core.Utils.Log.LogLevel logLevel)
		{
			const string __id = "setLogLevel.(Lcom/lansavan/core/utils/log/LogLevel;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null logLevel is passed as a Java null; otherwise its handle is borrowed.
			__args [0] = new JniArgumentValue ((logLevel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logLevel).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Register ("setTrackingAvailability", "(Z)V", "")]
		public static unsafe void SetTrackingAvailability (bool availability)
		{
			const string __id = "setTrackingAvailability.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The managed bool is sent as a JNI boolean (Z in the signature).
			__args [0] = new JniArgumentValue (availability);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// SocialNetworkConnect and SocialNetworkPost read Handle on socialNetwork directly,
		/// without the cast used for AccrualType and LogLevel.
		/// </summary>
		[Register ("socialNetworkConnect", "(Lcom/lansavan/core/data/consts/SocialNetwork;)V", "")]
		public static unsafe void SocialNetworkConnect (global::Com.Lansavan.Core.Data.Consts.SocialNetwork socialNetwork)
		{
			const string __id = "socialNetworkConnect.(Lcom/lansavan/core/data/consts/SocialNetwork;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((socialNetwork == null) ? IntPtr.Zero : socialNetwork.Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Register ("socialNetworkPost", "(Lcom/lansavan/core/data/consts/SocialNetwork;Ljava/lang/String;)V", "")]
		public static unsafe void SocialNetworkPost (global::Com.Lansavan.Core.Data.Consts.SocialNetwork socialNetwork, string reason)
		{
			const string __id = "socialNetworkPost.(Lcom/lansavan/core/data/consts/SocialNetwork;Ljava/lang/String;)V";
			// Only the reason string is created here; the socialNetwork handle is borrowed and
			// left alone.
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((socialNetwork == null) ? IntPtr.Zero : socialNetwork.Handle);
				__args [1] = new JniArgumentValue (native_reason);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_reason);
			}
		}

		/// <summary>
		/// Same marshalling as EndProgressionEvent, but it calls the Java startProgressionEvent
		/// method.
		/// </summary>
		[Register ("startProgressionEvent", "(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams;)V", "")]
		public static unsafe void StartProgressionEvent (string eventId, global::Com.Lansavan.Core.Data.Metrics.Aggregated.Progression.Params.ProgressionEventParams @params)
		{
			const string __id = "startProgressionEvent.(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/progression/params/ProgressionEventParams;)V";
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventId);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : @params.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventId);
			}
		}

		/// <summary>
		/// Sends the tutorial step as a single Java int.
		/// </summary>
		[Register ("tutorialCompleted", "(I)V", "")]
		public static unsafe void TutorialCompleted (int tutorialStep)
		{
			const string __id = "tutorialCompleted.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tutorialStep);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}
	}
}
