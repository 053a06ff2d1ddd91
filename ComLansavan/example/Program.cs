/*
 * Example of the Com.Lansavan binding used as an app would use it: it initializes the SDK, sets and reads
 * the user id, sends a few events, verifies a payment and the time with listeners, sets and reads the push
 * icons, and then prints what the Java side received. The Java side is the stand-in's (stubs/Mono.Android):
 * the SDK's Java code does not run here.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Com.Lansavan.Cheat;
using Com.Lansavan.Cheat.Consts;
using Com.Lansavan.Cheat.Listener;
using Com.Lansavan.Core;
using Com.Lansavan.Core.Utils.Log;
using Com.Lansavan.Push.Logic;

namespace ComLansavan.Example
{
	/// <summary>
	/// A payment listener as app code writes one: the SDK calls OnVerify with the result.
	/// </summary>
	class PaymentListener : Java.Lang.Object, IOnVerifyListener
	{
		public void OnVerify (VerifyStatus status) => Console.WriteLine ("payment listener received: " + status);
	}

	class TimeListener : Java.Lang.Object, IOnTimeVerifyListener
	{
		public void OnVerify (TimeStatus status) => Console.WriteLine ("time listener received: " + status);
	}

	static class Program
	{
		static void Main ()
		{
			var context = new Context ();
			LansaVan.SetLogLevel (LogLevel.Debug);
			LansaVan.Init (context, "example-app-key", "example-secret-key");

			LansaVan.UserId = "player-42";
			Console.WriteLine ("user id: " + LansaVan.UserId);

			LansaVan.CustomEvent ("tutorial_opened");
			LansaVan.LevelUp (2);
			LansaVan.LevelUp (3, new Dictionary<string, Java.Lang.Integer> { { "gold", new Java.Lang.Integer (150) }, { "gems", new Java.Lang.Integer (3) } });
			LansaVan.RealPayment ("order-1001", 4.99f, "Starter pack", "USD");

			LansaVanCheat.VerifyPayment ("receipt-data", "receipt-signature", "public-key", new PaymentListener ());
			LansaVanCheat.VerifyTime (new TimeListener ());
			JavaSide.DeviceClockShift = TimeSpan.FromHours (2);
			Console.Write ("with the device clock 2 h ahead, ");
			LansaVanCheat.VerifyTime (new TimeListener ());
			JavaSide.DeviceClockShift = TimeSpan.Zero;

			var push = new PushStorage ();
			push.LargeIcon = 17;
			push.SmallIcon = 5;
			Console.WriteLine ("push icons: large " + push.LargeIcon + ", small " + push.SmallIcon);

			Console.WriteLine ();
			Console.WriteLine ("calls the Java side received:");
			foreach (var call in JavaSide.Calls)
				Console.WriteLine ("  " + call);
		}
	}
}
