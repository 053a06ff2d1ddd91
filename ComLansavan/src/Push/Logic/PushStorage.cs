/*
 * Lets managed code use a Java storage class. It keeps two integer icon settings, records push
 * ids, and offers push and pop operations for action-id strings and PushMessage objects. Each
 * public member forwards to the Java method with the same name and signature through JNI, passing
 * Integer, String and PushMessage arguments as object handles and converting results back. The
 * static handler methods lazily create delegates so that Java can call managed members that
 * override them. Each such callback finds the managed object for the Java reference and its
 * arguments, without taking ownership, and then calls that managed member.
 */
using System;
using System.Text;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Com.Lansavan.Push.Data;
using Java.Lang;

namespace Com.Lansavan.Push.Logic
{
	[Register ("com/lansavan/push/logic/PushStorage", DoNotGenerateAcw = true)]
	public class PushStorage : Java.Lang.Object, ISerializable
	{
		/// <summary>
		/// Mirrors the Java NAME field. Because this is a C# const, its value is copied into
		/// calling code at build time, so callers must be rebuilt if it changes.
		/// </summary>
		[Register ("NAME")]
		public const string Name = "PS";

		/// <summary>
		/// Binds the Java class by name. Each InstanceMethods call below finds its method through
		/// the name-and-signature string passed to it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/push/logic/PushStorage", typeof (PushStorage));

		/// <summary>
		/// Cached callback delegates, one for each Java method that Java may call back into managed
		/// code. Each one stays null until its handler method first creates it.
		/// </summary>
		static Delegate cb_hasStoredNotifications;
		static Delegate cb_getLargeIcon;
		static Delegate cb_setLargeIcon_I;
		static Delegate cb_getSmallIcon;
		static Delegate cb_setSmallIcon_I;
		static Delegate cb_addPushId_Ljava_lang_Integer_;
		static Delegate cb_isPushIdExist_Ljava_lang_Integer_;
		static Delegate cb_popActionId;
		static Delegate cb_popMessage;
		static Delegate cb_pushActionId_Ljava_lang_String_;
		static Delegate cb_pushMessage_Lcom_lansavan_push_data_PushMessage_;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The ownership argument decides whether this object
		/// takes over the handle.
		/// </summary>
		protected PushStorage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}
		[Register (".ctor", "()V", "")]
		public unsafe PushStorage()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{

			// Leaves the constructor if a handle already exists after base construction, so that
			// only one Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			// The constructor takes no arguments, so a null argument pointer is passed. GetType()
			// lets a managed subclass create its own Java type.
			SetHandle(JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null).Handle, JniHandleOwnership.TransferLocalRef);
			// Must run after SetHandle, because it calls the Java constructor on the object just
			// stored.
			JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		static Delegate GetHasStoredNotificationsHandler ()
		{
			if (cb_hasStoredNotifications == null)
				cb_hasStoredNotifications = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasStoredNotifications);
			return cb_hasStoredNotifications;
		}

		static bool n_HasStoredNotifications (IntPtr jnienv, IntPtr native__this)
		{
			// Callback from Java: returns the managed HasStoredNotifications value, which may be
			// an override, straight as a JNI boolean.
			return global::Java.Lang.Object.GetObject<PushStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasStoredNotifications;
		}

		/// <summary>
		/// Reads the flag from the Java object in one call, with nothing to release afterwards.
		/// </summary>
		public virtual unsafe bool HasStoredNotifications {
			[Register ("hasStoredNotifications", "()Z", "GetHasStoredNotificationsHandler")]
			get { return JniPeerMembers.InstanceMethods.InvokeVirtualBooleanMethod ("hasStoredNotifications.()Z", this, null); }
		}

		static Delegate GetGetLargeIconHandler ()
		{
			if (cb_getLargeIcon == null)
				cb_getLargeIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLargeIcon);
			return cb_getLargeIcon;
		}

		static int n_GetLargeIcon (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<PushStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LargeIcon;
		}

		static Delegate GetSetLargeIcon_IHandler ()
		{
			if (cb_setLargeIcon_I == null)
				cb_setLargeIcon_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLargeIcon_I);
			return cb_setLargeIcon_I;
		}

		static void n_SetLargeIcon_I (IntPtr jnienv, IntPtr native__this, int largeIcon)
		{
			// Setter callback from Java. The int arrives as a plain value and is assigned to the
			// managed property, which may be overridden.
			global::Java.Lang.Object.GetObject<PushStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LargeIcon = largeIcon;
		}

		/// <summary>
		/// The getter and the setter each make one JNI call. The setter places the value in a
		/// one-slot argument array on the stack, which exists only for the length of the call.
		/// </summary>
		public virtual unsafe int LargeIcon {
			[Register ("getLargeIcon", "()I", "GetGetLargeIconHandler")]
			get { return JniPeerMembers.InstanceMethods.InvokeVirtualInt32Method ("getLargeIcon.()I", this, null); }
			[Register ("setLargeIcon", "(I)V", "GetSetLargeIcon_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod ("setLargeIcon.(I)V", this, __args); }
		}

		static Delegate GetGetSmallIconHandler ()
		{
			if (cb_getSmallIcon == null)
				cb_getSmallIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSmallIcon);
			return cb_getSmallIcon;
		}

		static int n_GetSmallIcon (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<PushStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SmallIcon;
		}

		static Delegate GetSetSmallIcon_IHandler ()
		{
			if (cb_setSmallIcon_I == null)
				cb_setSmallIcon_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSmallIcon_I);
			return cb_setSmallIcon_I;
		}

		static void n_SetSmallIcon_I (IntPtr jnienv, IntPtr native__this, int smallIcon)
		{
			global::Java.Lang.Object.GetObject<PushStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SmallIcon = smallIcon;
		}

		/// <summary>
		/// Works the same way as LargeIcon, against the Java getSmallIcon and setSmallIcon methods.
		/// </summary>
		public virtual unsafe int SmallIcon {
			[Register ("getSmallIcon", "()I", "GetGetSmallIconHandler")]
			get { return JniPeerMembers.InstanceMethods.InvokeVirtualInt32Method ("getSmallIcon.()I", this, null); }
			[Register ("setSmallIcon", "(I)V", "GetSetSmallIcon_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod ("setSmallIcon.(I)V", this, __args); }
		}

		static Delegate GetAddPushId_Ljava_lang_Integer_Handler ()
		{
			if (cb_addPushId_Ljava_lang_Integer_ == null)
				cb_addPushId_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPushId_Ljava_lang_Integer_);
			return cb_addPushId_Ljava_lang_Integer_;
		}

		static void n_AddPushId_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushId)
		{
			PushStorage __this = global::Java.Lang.Object.GetObject<PushStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Integer argument is wrapped with DoNotTransfer because its reference still
			// belongs to the Java caller.
			global::Java.Lang.Integer pushId = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_pushId, JniHandleOwnership.DoNotTransfer);
			__this.AddPushId (pushId);
		}

		[Register ("addPushId", "(Ljava/lang/Integer;)V", "GetAddPushId_Ljava_lang_Integer_Handler")]
		public virtual unsafe void AddPushId (global::Java.Lang.Integer pushId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null pushId is not rejected here; it is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((pushId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushId).Handle);
			JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod ("addPushId.(Ljava/lang/Integer;)V", this, __args);
		}

		static Delegate GetIsPushIdExist_Ljava_lang_Integer_Handler ()
		{
			if (cb_isPushIdExist_Ljava_lang_Integer_ == null)
				cb_isPushIdExist_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPushIdExist_Ljava_lang_Integer_);
			return cb_isPushIdExist_Ljava_lang_Integer_;
		}

		static bool n_IsPushIdExist_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushId)
		{
			PushStorage __this = global::Java.Lang.Object.GetObject<PushStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer pushId = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_pushId, JniHandleOwnership.DoNotTransfer);
			// Hands the Java caller the result of the managed IsPushIdExist, which may be
			// overridden.
			return __this.IsPushIdExist (pushId);
		}

		[Register ("isPushIdExist", "(Ljava/lang/Integer;)Z", "GetIsPushIdExist_Ljava_lang_Integer_Handler")]
		public virtual unsafe bool IsPushIdExist (global::Java.Lang.Integer pushId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((pushId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushId).Handle);
			// The Integer is passed as an object handle, just as in AddPushId, and the Java
			// boolean comes back directly.
			return JniPeerMembers.InstanceMethods.InvokeVirtualBooleanMethod ("isPushIdExist.(Ljava/lang/Integer;)Z", this, __args);
		}

		static Delegate GetPopActionIdHandler ()
		{
			if (cb_popActionId == null)
				cb_popActionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PopActionId);
			return cb_popActionId;
		}

		static IntPtr n_PopActionId (IntPtr jnienv, IntPtr native__this)
		{
			// Turns the managed result into a new Java string reference and returns it to the Java
			// caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<PushStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PopActionId ());
		}

		[Register ("popActionId", "()Ljava/lang/String;", "GetPopActionIdHandler")]
		public virtual unsafe string PopActionId ()
		{
			// TransferLocalRef copies the text and releases the Java local reference. A null Java
			// string becomes a null .NET string.
			return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod ("popActionId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetPopMessageHandler ()
		{
			if (cb_popMessage == null)
				cb_popMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PopMessage);
			return cb_popMessage;
		}

		static IntPtr n_PopMessage (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle gives the Java caller a fresh local reference to the returned
			// message's Java object.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<PushStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PopMessage ());
		}

		[Register ("popMessage", "()Lcom/lansavan/push/data/PushMessage;", "GetPopMessageHandler")]
		public virtual unsafe global::Com.Lansavan.Push.Data.PushMessage PopMessage ()
		{
			// The PushMessage wrapper takes over the returned local reference through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod ("popMessage.()Lcom/lansavan/push/data/PushMessage;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetPushActionId_Ljava_lang_String_Handler ()
		{
			if (cb_pushActionId_Ljava_lang_String_ == null)
				cb_pushActionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushActionId_Ljava_lang_String_);
			return cb_pushActionId_Ljava_lang_String_;
		}

		static void n_PushActionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionId)
		{
			PushStorage __this = global::Java.Lang.Object.GetObject<PushStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string. DoNotTransfer leaves the reference with
			// the Java caller.
			string actionId = JNIEnv.GetString (native_actionId, JniHandleOwnership.DoNotTransfer);
			__this.PushActionId (actionId);
		}

		[Register ("pushActionId", "(Ljava/lang/String;)V", "GetPushActionId_Ljava_lang_String_Handler")]
		public virtual unsafe void PushActionId (string actionId)
		{
			// Creates a new Java string for the call, which must be released once the call has
			// finished.
			IntPtr native_actionId = JNIEnv.NewString (actionId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_actionId);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod ("pushActionId.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when the Java method throws, so the local reference created above is
				// always deleted and does not add to the limited local reference table.
				JNIEnv.DeleteLocalRef (native_actionId);
			}
		}

		static Delegate GetPushMessage_Lcom_lansavan_push_data_PushMessage_Handler ()
		{
			if (cb_pushMessage_Lcom_lansavan_push_data_PushMessage_ == null)
				cb_pushMessage_Lcom_lansavan_push_data_PushMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushMessage_Lcom_lansavan_push_data_PushMessage_);
			return cb_pushMessage_Lcom_lansavan_push_data_PushMessage_;
		}

		static void n_PushMessage_Lcom_lansavan_push_data_PushMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_push)
		{
			PushStorage __this = global::Java.Lang.Object.GetObject<PushStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming PushMessage reference without taking it over, because the Java
			// caller still owns it.
			global::Com.Lansavan.Push.Data.PushMessage push = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Push.Data.PushMessage> (native_push, JniHandleOwnership.DoNotTransfer);
			__this.PushMessage (push);
		}

		[Register ("pushMessage", "(Lcom/lansavan/push/data/PushMessage;)V", "GetPushMessage_Lcom_lansavan_push_data_PushMessage_Handler")]
		public virtual unsafe void PushMessage (global::Com.Lansavan.Push.Data.PushMessage push)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null message is sent to Java as a null reference rather than being rejected here.
			__args [0] = new JniArgumentValue ((push == null) ? IntPtr.Zero : ((global::Java.Lang.Object) push).Handle);
			JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod ("pushMessage.(Lcom/lansavan/push/data/PushMessage;)V", this, __args);
		}

	}
}
