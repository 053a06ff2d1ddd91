/*
 * Exposes a Java interface to .NET through a Xamarin.Android binding, so an implementing object
 * can be turned into JSON with one call.
 */
using Android.Runtime;

namespace Com.Lansavan.Core.Data.Metrics
{
	[global::Android.Runtime.RegisterAttribute ("com/lansavan/core/data/metrics/JSONable", "", "Com.Lansavan.Core.Data.Metrics.IJSONableInvoker")]
	public interface IJSONable : global::Android.Runtime.IJavaObject
	{

	    /// <summary>
	    /// Registered as Java toJSON(), which takes no arguments and returns an
	    /// org.json.JSONObject.
	    /// </summary>
	    [global::Android.Runtime.RegisterAttribute ("toJSON", "()Lorg/json/JSONObject;", "GetToJSONHandler:Com.Lansavan.Core.Data.Metrics.IJSONableInvoker, TalvaVex")]
		global::Org.Json.JSONObject ToJSON ();
	}
}
