/*
 * Stand-in of Org.Json.JSONObject, the org.json object that ActionButton is built from. The stand-in's
 * Java side keeps the JSON text as given; toString gives it back.
 */
using System;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw=true)]
	public class JSONObject : Java.Lang.Object
	{
		public JSONObject (string json) : base (JavaSide.NewHandle (JavaSide.NewJson (json)), JniHandleOwnership.TransferLocalRef)
		{
		}

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
