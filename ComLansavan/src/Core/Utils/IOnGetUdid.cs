/*
 * Binds a Java callback interface whose single method hands one string from Java code to a managed
 * implementation.
 */
using Android.Runtime;

namespace Com.Lansavan.Core.Utils
{
	[global::Android.Runtime.RegisterAttribute ("com/lansavan/core/utils/OnGetUdid", "", "Com.Lansavan.Core.Utils.IOnGetUdidInvoker")]
	public interface IOnGetUdid : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// Registered as Java onGet(String) with a void return.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onGet", "(Ljava/lang/String;)V", "GetOnGet_Ljava_lang_String_Handler:Com.Lansavan.Core.Utils.IOnGetUdidInvoker, TalvaVex")]
		void OnGet (string p0);
	}
}
