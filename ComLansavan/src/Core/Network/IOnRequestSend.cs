/*
 * Binds a Java callback interface with one method, through which Java code hands a Response object
 * to a managed implementation.
 */
using Android.Runtime;

namespace Com.Lansavan.Core.Network
{
	[global::Android.Runtime.RegisterAttribute ("com/lansavan/core/network/OnRequestSend", "", "Com.Lansavan.Core.Network.IOnRequestSendInvoker")]
	public interface IOnRequestSend : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// The Java method name is OnSend, with a capital O, as the registered name shows; it takes
		/// one Response and returns void.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("OnSend", "(Lcom/lansavan/core/network/Response;)V", "GetOnSend_Lcom_lansavan_core_network_Response_Handler:Com.Lansavan.Core.Network.IOnRequestSendInvoker, TalvaVex")]
		void OnSend (global::Com.Lansavan.Core.Network.Response p0);
	}
}
