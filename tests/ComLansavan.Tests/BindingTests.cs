/*
 * Tests of the Com.Lansavan binding's jobs through its public members. The Java side is the stand-in's
 * (stubs/Mono.Android): it records every call that reaches it, and a test reads what a call carried there.
 * The Java side is one static state, so the tests of this assembly run one after another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Com.Lansavan.Cheat;
using Com.Lansavan.Cheat.Consts;
using Com.Lansavan.Cheat.Listener;
using Com.Lansavan.Core;
using Com.Lansavan.Core.Data.Consts;
using Com.Lansavan.Core.Data.Metrics.Aggregated;
using Com.Lansavan.Core.Data.Metrics.Aggregated.Events;
using Com.Lansavan.Core.Data.Metrics.Simple;
using Com.Lansavan.Core.Logic;
using Com.Lansavan.Core.Logic.Receiver;
using Com.Lansavan.Core.Network;
using Com.Lansavan.Core.Utils.Log;
using Com.Lansavan.Core.Utils.Ue4;
using Com.Lansavan.Push.Data;
using Com.Lansavan.Push.Logic;
using Com.Lansavan.Push.Logic.Notification;
using Java.Lang;
using Org.Json;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace ComLansavan.Tests
{
	public class BindingTests
	{
		/// <summary>
		/// The calls that reached the Java side while act ran.
		/// </summary>
		static JavaCall [] During (Action act)
		{
			int from = JavaSide.Calls.Count;
			act ();
			return JavaSide.Calls.Skip (from).ToArray ();
		}

		static JavaCall Only (Action act) => Assert.Single (During (act));

		/// <summary>
		/// The peer of an SDK object made on the Java side (objects the binding has no constructor for).
		/// </summary>
		static T Peer<T> (IntPtr handle) where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (handle, JniHandleOwnership.TransferLocalRef);

		static T Constant<T> (string jniClass, string name) where T : class, IJavaObject => Peer<T> (JavaSide.Constant (jniClass, name));

		static void AssertCall (JavaCall call, string cls, string member, string signature, params object [] args)
		{
			Assert.Equal (cls + "." + member + signature, call.Class + "." + call.Member + call.Signature);
			Assert.Equal (args, call.Args);
		}

		class PaymentListener : Java.Lang.Object, IOnVerifyListener
		{
			public readonly List<VerifyStatus> Received = new List<VerifyStatus> ();
			public void OnVerify (VerifyStatus status) => Received.Add (status);
		}

		class TimeListener : Java.Lang.Object, IOnTimeVerifyListener
		{
			public readonly List<TimeStatus> Received = new List<TimeStatus> ();
			public void OnVerify (TimeStatus status) => Received.Add (status);
		}

		sealed class Batch : AggregatedMetric
		{
			public Batch () : base ("batch", "b-1")
			{
			}
		}

		const string LansaVanClass = "com/lansavan/core/LansaVan";

		[Fact]
		public void Init_SendsTheContextAndBothKeys ()
		{
			var context = new Context ();
			var call = Only (() => LansaVan.Init (context, "app-key", "secret-key"));
			AssertCall (call, LansaVanClass, "init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", JavaSide.Of (context), "app-key", "secret-key");
			Assert.Null (call.Target);
		}

		[Fact]
		public void UserId_RoundTripsAndReplaceKeepsTheOrder ()
		{
			LansaVan.UserId = "player-1";
			Assert.Equal ("player-1", LansaVan.UserId);
			LansaVan.UserId = null;
			Assert.Null (LansaVan.UserId);
			AssertCall (Only (() => LansaVan.ReplaceUserId ("old-id", "new-id")), LansaVanClass, "replaceUserId", "(Ljava/lang/String;Ljava/lang/String;)V", "old-id", "new-id");
		}

		[Fact]
		public void Events_CarryTheirParametersAndResourceMaps ()
		{
			var custom = Peer<CustomEventParams> (JavaSide.NewObject ("com/lansavan/core/data/metrics/aggregated/events/CustomEventParams"));
			var calls = During (() => {
				LansaVan.CustomEvent ("opened");
				LansaVan.CustomEvent ("shared", custom);
				LansaVan.CustomEvent ("shared", null);
				LansaVan.LevelUp (3);
				LansaVan.LevelUp (4, new Dictionary<string, Integer> { { "gold", new Integer (150) } });
				LansaVan.LevelUp (5, null);
				LansaVan.SetCurrentLevel (6);
				LansaVan.TutorialCompleted (TutorialState.Finish);
				LansaVan.SendBufferedEvents ();
			});
			AssertCall (calls [0], LansaVanClass, "customEvent", "(Ljava/lang/String;)V", "opened");
			AssertCall (calls [1], LansaVanClass, "customEvent", "(Ljava/lang/String;Lcom/lansavan/core/data/metrics/aggregated/events/CustomEventParams;)V", "shared", JavaSide.Of (custom));
			Assert.Equal (new object [] { "shared", null }, calls [2].Args);
			AssertCall (calls [3], LansaVanClass, "levelUp", "(I)V", 3);
			AssertCall (calls [4], LansaVanClass, "levelUp", "(ILjava/util/HashMap;)V", 4, new Dictionary<object, object> { { "gold", 150 } });
			Assert.Equal (new object [] { 5, null }, calls [5].Args);
			AssertCall (calls [6], LansaVanClass, "setCurrentLevel", "(I)V", 6);
			AssertCall (calls [7], LansaVanClass, "tutorialCompleted", "(I)V", -2);
			AssertCall (calls [8], LansaVanClass, "sendBufferedEvents", "()V");
		}

		[Fact]
		public void Purchases_SendPriceOrResourcesInTheirSlots ()
		{
			var accrual = Constant<AccrualType> ("com/lansavan/core/data/consts/AccrualType", "Bonus");
			var calls = During (() => {
				LansaVan.InAppPurchase ("sword", "weapon", 2, 300, "gold");
				LansaVan.InAppPurchase ("chest", "bundle", 1, new Dictionary<string, Integer> { { "gems", new Integer (5) }, { "keys", new Integer (2) } });
				LansaVan.CurrencyAccrual ("gold", 40, accrual);
			});
			AssertCall (calls [0], LansaVanClass, "inAppPurchase", "(Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;)V", "sword", "weapon", 2, 300, "gold");
			AssertCall (calls [1], LansaVanClass, "inAppPurchase", "(Ljava/lang/String;Ljava/lang/String;ILjava/util/HashMap;)V", "chest", "bundle", 1, new Dictionary<object, object> { { "gems", 5 }, { "keys", 2 } });
			AssertCall (calls [2], LansaVanClass, "currencyAccrual", "(Ljava/lang/String;ILcom/lansavan/core/data/consts/AccrualType;)V", "gold", 40, JavaSide.Of (accrual));
		}

		[Fact]
		public void RealPayment_SendsThePriceAsAFloat ()
		{
			AssertCall (Only (() => LansaVan.RealPayment ("order-7", 4.99f, "Starter pack", "EUR")), LansaVanClass, "realPayment", "(Ljava/lang/String;FLjava/lang/String;Ljava/lang/String;)V", "order-7", 4.99f, "Starter pack", "EUR");
		}

		[Fact]
		public void Referrer_SendsItsMapKeyedByReferralProperty ()
		{
			var source = Constant<ReferralProperty> ("com/lansavan/core/data/consts/ReferralProperty", "Source");
			var call = Only (() => LansaVan.Referrer (new Dictionary<ReferralProperty, string> { { source, "newsletter" } }));
			AssertCall (call, LansaVanClass, "referrer", "(Ljava/util/HashMap;)V", new Dictionary<object, object> { { JavaSide.Of (source), "newsletter" } });
		}

		[Fact]
		public void LogLevelAndTracking_SendTheirValues ()
		{
			var calls = During (() => {
				LansaVan.SetLogLevel (LogLevel.Warn);
				LansaVan.SetTrackingAvailability (false);
				LansaVan.SocialNetworkConnect (null);
			});
			AssertCall (calls [0], LansaVanClass, "setLogLevel", "(Lcom/lansavan/core/utils/log/LogLevel;)V", JavaSide.Of (LogLevel.Warn));
			Assert.Equal ("WARN", calls [0].Args [0].ToString ());
			AssertCall (calls [1], LansaVanClass, "setTrackingAvailability", "(Z)V", false);
			Assert.Equal (new object [] { null }, calls [2].Args);
		}

		[Fact]
		public void SDKClient_InstanceIsOneObjectThatTheCallsGoTo ()
		{
			var client = SDKClient.Instance;
			Assert.Same (client, SDKClient.Instance);
			var context = new Context ();
			var metric = new SessionStart (1000);
			var calls = During (() => {
				client.Initialize (context, "app-key", "secret-key");
				client.SetUserId ("player-2");
				client.InGamePurchase ("potion", "consumable", 3, new Dictionary<string, Integer> { { "gold", new Integer (30) } });
				client.CurrencyAccrual (25, "gems", null);
				client.AddMetric (metric);
				client.StartSession ();
			});
			Assert.All (calls, c => Assert.Same (JavaSide.Of (client), c.Target));
			AssertCall (calls [0], "com/lansavan/core/logic/SDKClient", "initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", JavaSide.Of (context), "app-key", "secret-key");
			Assert.Equal (new object [] { "player-2" }, calls [1].Args);
			Assert.Equal (new object [] { "potion", "consumable", 3, new Dictionary<object, object> { { "gold", 30 } } }, calls [2].Args);
			Assert.Equal (new object [] { 25, "gems", null }, calls [3].Args);
			Assert.Equal (new object [] { JavaSide.Of (metric) }, calls [4].Args);
			Assert.Equal ("startSession", calls [5].Member);
			Assert.False (client.IsInitialized);
		}

		[Fact]
		public void VerifyPayment_AnswersTheListenerInvalid ()
		{
			var listener = new PaymentListener ();
			var call = Only (() => LansaVanCheat.VerifyPayment ("receipt", "signature", "public-key", listener));
			Assert.Equal (new object [] { "receipt", "signature", "public-key", JavaSide.Of (listener) }, call.Args);
			Assert.Same (VerifyStatus.Invalid, Assert.Single (listener.Received));
		}

		[Theory]
		[InlineData (0, "Valid")]
		[InlineData (7200, "Forward")]
		[InlineData (-7200, "Rewind")]
		public void VerifyTime_ComparesTheDeviceClockWithTheStandInsClock (int shiftSeconds, string expected)
		{
			var listener = new TimeListener ();
			JavaSide.DeviceClockShift = TimeSpan.FromSeconds (shiftSeconds);
			try {
				LansaVanCheat.VerifyTime (listener);
			} finally {
				JavaSide.DeviceClockShift = TimeSpan.Zero;
			}
			Assert.Same (TimeStatus.ValueOf (expected), Assert.Single (listener.Received));
		}

		[Fact]
		public void InstallSource_ReadsWhatTheJavaSideHolds ()
		{
			Assert.Null (LansaVanCheat.InstallSource);
			JavaSide.PutStatic ("com/lansavan/cheat/LansaVanCheat", "InstallSource", "store");
			Assert.Equal ("store", LansaVanCheat.InstallSource);
		}

		[Fact]
		public void Enums_GiveOneConstantPerNameByFieldValueOfAndValues ()
		{
			Assert.Same (VerifyStatus.Invalid, VerifyStatus.Invalid);
			Assert.NotSame (VerifyStatus.Valid, VerifyStatus.Invalid);
			Assert.NotSame ((object) TimeStatus.Valid, VerifyStatus.Valid);
			Assert.Same (LogLevel.Error, LogLevel.ValueOf ("ERROR"));
			Assert.Same (HttpMethod.Post, HttpMethod.ValueOf ("POST"));
			Assert.Same (StartSessionEvent.Resumed, StartSessionEvent.ValueOf ("Resumed"));
			Assert.Equal (new [] { VerifyStatus.InternalError, VerifyStatus.Invalid, VerifyStatus.ServerError, VerifyStatus.Valid }, VerifyStatus.Values ());
			Assert.Equal (new [] { TimeStatus.Forward, TimeStatus.Rewind, TimeStatus.Valid }, TimeStatus.Values ());
			Assert.Equal (new [] { StartSessionEvent.New, StartSessionEvent.Resumed }, StartSessionEvent.Values ());
			Assert.Equal (new [] { "ASSERT", "DEBUG", "ERROR", "INFO", "NO", "VERBOSE", "WARN" }, LogLevel.Values ().Select (v => v.ToString ()));
			Assert.Equal (new [] { "CONNECT", "DELETE", "GET", "HEAD", "OPTIONS", "PATCH", "POST", "PUT", "TRACE" }, HttpMethod.Values ().Select (v => v.ToString ()));
		}

		[Fact]
		public void ReasonCodeAndMethodName_AreReadFromTheirOwnConstant ()
		{
			JavaSide.Put (StartSessionEvent.New, "ReasonCode", 1);
			JavaSide.Put (StartSessionEvent.Resumed, "ReasonCode", 2);
			JavaSide.Put (HttpMethod.Get, "MethodName", "GET");
			Assert.Equal (1, StartSessionEvent.New.ReasonCode);
			Assert.Equal (2, StartSessionEvent.Resumed.ReasonCode);
			Assert.Equal ("GET", HttpMethod.Get.MethodName);
			Assert.Null (HttpMethod.Head.MethodName);
		}

		[Fact]
		public void Enums_ValueOfAnUnknownNameThrowsIllegalArgument ()
		{
			var e = Assert.Throws<IllegalArgumentException> (() => LogLevel.ValueOf ("Loud"));
			Assert.Contains ("com.lansavan.core.utils.log.LogLevel.Loud", e.Message);
			Assert.Throws<IllegalArgumentException> (() => VerifyStatus.ValueOf (null));
		}

		[Fact]
		public void Metrics_SendTheirConstructorArguments ()
		{
			var context = new Context ();
			var network = Constant<SocialNetwork> ("com/lansavan/core/data/consts/SocialNetwork", "Chat");
			var end = Constant<EndSessionEvent> ("com/lansavan/core/data/consts/EndSessionEvent", "Closed");
			var calls = During (() => {
				new UserEngagement (60);
				new TrackingStatus (true);
				new TutorialMetric (TutorialState.Start);
				new UserInfo (context, "cross-1", 77);
				new GameSessionMetric (10, StartSessionEvent.New, 20, end, 3);
				new SocialConnectMetric (network);
				new SocialPostMetric (network, "level done");
			});
			const string simple = "com/lansavan/core/data/metrics/simple/";
			AssertCall (calls [0], simple + "UserEngagement", ".ctor", "(J)V", 60L);
			AssertCall (calls [1], simple + "TrackingStatus", ".ctor", "(Z)V", true);
			AssertCall (calls [2], simple + "TutorialMetric", ".ctor", "(I)V", -1);
			AssertCall (calls [3], simple + "UserInfo", ".ctor", "(Landroid/content/Context;Ljava/lang/String;J)V", JavaSide.Of (context), "cross-1", 77L);
			AssertCall (calls [4], simple + "GameSessionMetric", ".ctor", "(JLcom/lansavan/core/data/consts/StartSessionEvent;JLcom/lansavan/core/data/consts/EndSessionEvent;J)V", 10L, JavaSide.Of (StartSessionEvent.New), 20L, JavaSide.Of (end), 3L);
			AssertCall (calls [5], simple + "SocialConnectMetric", ".ctor", "(Lcom/lansavan/core/data/consts/SocialNetwork;)V", JavaSide.Of (network));
			AssertCall (calls [6], simple + "SocialPostMetric", ".ctor", "(Lcom/lansavan/core/data/consts/SocialNetwork;Ljava/lang/String;)V", JavaSide.Of (network), "level done");
		}

		[Fact]
		public void AggregatedMetric_SubclassIsMadeAndCalledThroughTheJavaClass ()
		{
			const string aggregated = "com/lansavan/core/data/metrics/aggregated/AggregatedMetric";
			Batch batch = null;
			var entry = new TutorialMetric (1);
			var json = new JSONObject ("{}");
			var calls = During (() => {
				batch = new Batch ();
				batch.AddEntry (entry);
				batch.AddRecordParameter ("attempt", new Integer (2));
				batch.PutDataProperties (json, new Dictionary<string, Java.Lang.Object> { { "mode", new Integer (1) } });
				batch.Size ();
			});
			AssertCall (calls [0], aggregated, ".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "batch", "b-1");
			Assert.Same (JavaSide.Of (batch), calls [0].Target);
			AssertCall (calls [1], aggregated, "addEntry", "(Lcom/lansavan/core/data/metrics/Metric;)Z", JavaSide.Of (entry));
			AssertCall (calls [2], aggregated, "addRecordParameter", "(Ljava/lang/String;Ljava/lang/Object;)V", "attempt", 2);
			AssertCall (calls [3], aggregated, "putDataProperties", "(Lorg/json/JSONObject;Ljava/util/HashMap;)V", JavaSide.Of (json), new Dictionary<object, object> { { "mode", 1 } });
			AssertCall (calls [4], aggregated, "size", "()I");
		}

		[Fact]
		public void Request_CarriesPostDataParametersAndFlags ()
		{
			const string request = "com/lansavan/core/network/Request";
			var body = new byte [] { 1, 2, 3 };
			var other = new Request ("https://example.org/other");
			Request r = null;
			var calls = During (() => {
				r = new Request ("https://example.org/api", body);
				r.AddParameter ("id", new Integer (7));
				r.CopyParametersFromRequest (other);
				r.SetNeedRedirect (true);
			});
			AssertCall (calls [0], request, ".ctor", "(Ljava/lang/String;[B)V", "https://example.org/api", body);
			AssertCall (calls [1], request, "addParameter", "(Ljava/lang/String;Ljava/lang/Object;)V", "id", 7);
			AssertCall (calls [2], request, "copyParametersFromRequest", "(Lcom/lansavan/core/network/Request;)V", JavaSide.Of (other));
			AssertCall (calls [3], request, "setNeedRedirect", "(Z)V", true);

			r.SetPostData (new byte [] { 9, 8 });
			var read = r.GetPostData ();
			Assert.Equal (new byte [] { 9, 8 }, read);
			read [0] = 0;
			Assert.Equal (new byte [] { 9, 8 }, r.GetPostData ());
			Assert.False (r.NeedSigned);
			r.NeedSigned = true;
			Assert.True (r.NeedSigned);
			Assert.False (other.NeedSigned);
		}

		[Fact]
		public void CoreLog_SendsTagMessageAndException ()
		{
			const string log = "com/lansavan/core/utils/log/CoreLog";
			var error = new NoCoreSDKException ("no core");
			var calls = During (() => {
				CoreLog.D ("tag", "debug text");
				CoreLog.E ("tag", "error text", error);
				CoreLog.I ("tag", "info text", null);
				CoreLog.SetLogEnabled (true);
				CoreLog.SetLogLevel (LogLevel.Info);
			});
			AssertCall (calls [0], log, "d", "(Ljava/lang/String;Ljava/lang/String;)V", "tag", "debug text");
			AssertCall (calls [1], log, "e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", "tag", "error text", JavaSide.Of (error));
			AssertCall (calls [2], log, "i", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", "tag", "info text", null);
			AssertCall (calls [3], log, "setLogEnabled", "(Z)V", true);
			AssertCall (calls [4], log, "setLogLevel", "(Lcom/lansavan/core/utils/log/LogLevel;)V", JavaSide.Of (LogLevel.Info));
		}

		[Fact]
		public void PushStorage_KeepsIconsPerStorageAndSendsIdsAndMessages ()
		{
			var first = new PushStorage ();
			var second = new PushStorage ();
			first.LargeIcon = 17;
			first.SmallIcon = 5;
			second.LargeIcon = 99;
			Assert.Equal ((17, 5, 99, 0), (first.LargeIcon, first.SmallIcon, second.LargeIcon, second.SmallIcon));
			var message = Peer<PushMessage> (JavaSide.NewObject ("com/lansavan/push/data/PushMessage"));
			var calls = During (() => {
				first.AddPushId (new Integer (12));
				first.PushMessage (message);
				first.PushActionId ("open");
			});
			Assert.Equal (new object [] { 12 }, calls [0].Args);
			Assert.Equal (new object [] { JavaSide.Of (message) }, calls [1].Args);
			Assert.Equal (new object [] { "open" }, calls [2].Args);
			Assert.Null (first.PopMessage ());
		}

		[Fact]
		public void ActionButton_IsMadeFromJsonAndReadsItsJavaFields ()
		{
			var json = new JSONObject ("{\"id\":\"b1\"}");
			ActionButton button = null;
			var call = Only (() => button = new ActionButton (json));
			AssertCall (call, "com/lansavan/push/logic/notification/ActionButton", ".ctor", "(Lorg/json/JSONObject;)V", JavaSide.Of (json));
			JavaSide.Put (button, "Id", "b1");
			JavaSide.Put (button, "Text", "Open");
			JavaSide.Put (button, "Icon", "ic_open");
			JavaSide.Put (button, "ActionString", "app://open");
			JavaSide.Put (button, "Background", true);
			Assert.Equal (("b1", "Open", "ic_open", "app://open", true), (button.Id, button.Text, button.Icon, button.ActionString, button.IsBackground));
		}

		[Fact]
		public void Ue4Containers_PutReachesJavaAndMapsComeBack ()
		{
			var resources = new ResourcesMapContainer ();
			var strings = new StringMapContainer ();
			var referrer = new ReferrerWrapper ();
			var calls = During (() => {
				resources.Put ("gold", 2.5f);
				resources.Put ("gems", 3);
				strings.Put ("name", "value");
				referrer.AddProperty ("source", "ad");
			});
			Assert.Equal (new [] { "(Ljava/lang/String;F)V", "(Ljava/lang/String;I)V" }, calls.Take (2).Select (c => c.Signature));
			Assert.Equal (new object [] { "gold", 2.5f }, calls [0].Args);
			Assert.Equal (new object [] { "gems", 3 }, calls [1].Args);
			Assert.Equal (new object [] { "name", "value" }, calls [2].Args);
			Assert.Equal (new object [] { "source", "ad" }, calls [3].Args);

			JavaSide.Put (resources, "Resources", new Dictionary<string, object> { { "gold", 2.5f }, { "gems", 3 } });
			JavaSide.Put (strings, "Resources", new Dictionary<string, string> { { "name", "value" } });
			var source = Constant<ReferralProperty> ("com/lansavan/core/data/consts/ReferralProperty", "Source");
			JavaSide.Put (referrer, "Map", new Dictionary<ReferralProperty, string> { { source, "ad" } });
			Assert.Equal (2.5f, resources.Resources ["gold"].FloatValue ());
			Assert.Equal (3, resources.Resources ["gems"].IntValue ());
			Assert.Equal ("value", strings.Resources ["name"]);
			Assert.Equal ("ad", referrer.Map [source]);
			Assert.Same (source, referrer.Map.Keys.Single ());
		}

		[Fact]
		public void InstallReferrerReceiver_OnReceiveReachesItsJavaObject ()
		{
			var receiver = new InstallReferrerReceiver ();
			var context = new Context ();
			var intent = new Intent ();
			var call = Only (() => receiver.OnReceive (context, intent));
			AssertCall (call, "com/lansavan/core/logic/receiver/InstallReferrerReceiver", "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", JavaSide.Of (context), JavaSide.Of (intent));
			Assert.Same (JavaSide.Of (receiver), call.Target);
		}

		[Fact]
		public void NoCoreSDKException_IsAJavaExceptionWithItsMessage ()
		{
			var call = Only (() => {
				var e = Assert.ThrowsAny<Java.Lang.Exception> ((Action) (() => throw new NoCoreSDKException ("core SDK is missing")));
				Assert.Equal ("core SDK is missing", e.Message);
			});
			AssertCall (call, "com/lansavan/cheat/NoCoreSDKException", ".ctor", "(Ljava/lang/String;)V", "core SDK is missing");
		}

		[Theory]
		[InlineData (typeof (IOnVerifyListener))]
		[InlineData (typeof (IOnTimeVerifyListener))]
		[InlineData (typeof (IOnRequestSend))]
		public void Invoker_RefusesAHandleOfAnotherJavaClass (Type listener)
		{
			var e = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject (VerifyStatus.Valid.Handle, JniHandleOwnership.DoNotTransfer, listener));
			Assert.Contains ("com.lansavan.cheat.consts.VerifyStatus", e.Message);
		}

		[Fact]
		public void Invoker_WrapsAJavaListenerAndCallsItsJavaMethod ()
		{
			var listener = Peer<IOnVerifyListener> (JavaSide.NewObject ("com/lansavan/cheat/listener/OnVerifyListener"));
			var call = Only (() => listener.OnVerify (VerifyStatus.ServerError));
			AssertCall (call, "com/lansavan/cheat/listener/OnVerifyListener", "onVerify", "(Lcom/lansavan/cheat/consts/VerifyStatus;)V", JavaSide.Of (VerifyStatus.ServerError));
			Assert.Same (JavaSide.Of (listener), call.Target);
		}
	}
}
