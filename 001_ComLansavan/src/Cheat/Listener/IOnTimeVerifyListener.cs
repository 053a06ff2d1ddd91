using Android.Runtime;

namespace Com.Lansavan.Cheat.Listener
{
	/// <summary>
	/// Binds to the Java interface by its JNI name; Java calls arrive through the named invoker
	/// class, so renaming either breaks callback dispatch.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/lansavan/cheat/listener/OnTimeVerifyListener", "", "Com.Lansavan.Cheat.Listener.IOnTimeVerifyListenerInvoker")]
	public interface IOnTimeVerifyListener : global::Android.Runtime.IJavaObject
	{
	    [global::Android.Runtime.RegisterAttribute ("onVerify", "(Lcom/lansavan/cheat/consts/TimeStatus;)V", "GetOnVerify_Lcom_lansavan_cheat_consts_TimeStatus_Handler:Com.Lansavan.Cheat.Listener.IOnTimeVerifyListenerInvoker, TalvaVex")]
		void OnVerify (global::Com.Lansavan.Cheat.Consts.TimeStatus p0);
	}
}
