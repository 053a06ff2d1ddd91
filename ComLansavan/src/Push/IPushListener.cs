/*
 * Binds a Java listener interface for push-notification events, so managed classes can implement
 * it and receive callbacks from Java. Each method carries its Java name and JNI signature in
 * RegisterAttribute. The connector string names the invoker type and assembly used to wrap Java
 * implementations.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Lansavan.Push
{
	[global::Android.Runtime.RegisterAttribute ("com/lansavan/push/PushListener", "", "Com.Lansavan.Push.IPushListenerInvoker")]
	public interface IPushListener : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// Takes one string and returns void; the managed name may change only if the Java name in
		/// the attribute stays the same.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onFailedToRegisteredForPushNotifications", "(Ljava/lang/String;)V", "GetOnFailedToRegisteredForPushNotifications_Ljava_lang_String_Handler:Com.Lansavan.Push.IPushListenerInvoker, TalvaVex")]
		void OnFailedToRegisteredForPushNotifications (string p0);

		/// <summary>
		/// The signature fixes the order: the opened PushMessage first, then the ActionButton.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onPushNotificationOpened", "(Lcom/lansavan/push/data/PushMessage;Lcom/lansavan/push/logic/notification/ActionButton;)V", "GetOnPushNotificationOpened_Lcom_lansavan_push_data_PushMessage_Lcom_lansavan_push_logic_notification_ActionButton_Handler:Com.Lansavan.Push.IPushListenerInvoker, TalvaVex")]
		void OnPushNotificationOpened (global::Com.Lansavan.Push.Data.PushMessage p0, global::Com.Lansavan.Push.Logic.Notification.ActionButton p1);

		/// <summary>
		/// Java passes a java.util.Map, which the binding exposes as a string-to-string dictionary.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onPushNotificationsReceived", "(Ljava/util/Map;)V", "GetOnPushNotificationsReceived_Ljava_util_Map_Handler:Com.Lansavan.Push.IPushListenerInvoker, TalvaVex")]
		void OnPushNotificationsReceived (IDictionary<string, string> p0);


		/// <summary>
		/// The success counterpart of the failure callback, also taking a single Java string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onRegisteredForPushNotifications", "(Ljava/lang/String;)V", "GetOnRegisteredForPushNotifications_Ljava_lang_String_Handler:Com.Lansavan.Push.IPushListenerInvoker, TalvaVex")]
		void OnRegisteredForPushNotifications (string p0);
	}
}
