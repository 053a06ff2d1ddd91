using Android.Runtime;

namespace Com.Lansavan.Cheat.Listener
{
	/// <summary>
	/// Shares the Java method name onVerify with the time listener but takes VerifyStatus, so the
	/// JNI signature alone tells the two apart.
	/// </summary>
	public partial interface IOnVerifyListener : global::Android.Runtime.IJavaObject
	{

	}
}
