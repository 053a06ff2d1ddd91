using Android.Runtime;

namespace Com.Lansavan.Cheat.Listener
{
	/// <summary>
	/// Shares the Java method name onVerify with the time listener but takes VerifyStatus, so the
	/// JNI signature alone tells the two apart.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/lansavan/cheat/listener/OnVerifyListener", "", "Com.Lansavan.Cheat.Listener.IOnVerifyListenerInvoker")]
	public interface IOnVerifyListener : global::Android.Runtime.IJavaObject
	{

		[global::Android.Runtime.RegisterAttribute ("onVerify", "(Lcom/lansavan/cheat/consts/VerifyStatus;)V", "GetOnVerify_Lcom_lansavan_cheat_consts_VerifyStatus_Handler:Com.Lansavan.Cheat.Listener.IOnVerifyListenerInvoker, TalvaVex")]
		void OnVerify (global::Com.Lansavan.Cheat.Consts.VerifyStatus p0);
	}
}
