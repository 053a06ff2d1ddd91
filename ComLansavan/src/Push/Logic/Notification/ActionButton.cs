/*
 * Lets managed code use a Java class that is built from a JSON object and read through string and
 * boolean getters. Each property calls the matching Java getter through JNI and turns the result
 * into a .NET value. The static handler methods build, on first request, a delegate that lets Java
 * call into a managed subclass that overrides a property. Those callbacks find the managed object
 * behind the Java reference and return its property value, creating a new Java string where the
 * value is text.
 */
using System;
using System.Text;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Org.Json;

namespace Com.Lansavan.Push.Logic.Notification
{
	[Register ("com/lansavan/push/logic/notification/ActionButton", DoNotGenerateAcw = true)]
	public class ActionButton : Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI binding for the Java class named here. Every instance call below looks up
		/// its Java method by a name-and-signature string through this object, so each string must
		/// match the Java method exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/push/logic/notification/ActionButton", typeof (ActionButton));

		/// <summary>
		/// Callback delegates stay null until their Get...Handler method first runs; after that the
		/// same delegate is returned on every request.
		/// </summary>
		static Delegate cb_getActionString;
		static Delegate cb_getIcon;
		static Delegate cb_getId;
		static Delegate cb_isBackground;
		static Delegate cb_getText;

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
		/// Wraps an existing Java object handle. The ownership argument decides whether this object
		/// takes over the reference or leaves it with the caller.
		/// </summary>
		protected ActionButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe ActionButton (global::Org.Json.JSONObject buttonObject)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle already exists once the base constructor returns, a second Java object
			// must not be created, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null JSONObject is not rejected here; it is passed to Java as a null reference
			// (IntPtr.Zero).
			__args [0] = new JniArgumentValue ((buttonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buttonObject).Handle);
			// GetType() is passed so that a managed subclass creates an instance of its own Java
			// type. The local reference returned is handed to this object through
			// TransferLocalRef.
			SetHandle (JniPeerMembers.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Has to come after SetHandle, because it runs the Java constructor on the object
			// whose handle was just stored.
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
		}

		static Delegate GetGetActionStringHandler ()
		{
			// The delegate is only built when none is cached yet.
			if (cb_getActionString == null)
				cb_getActionString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionString);
			return cb_getActionString;
		}

		static IntPtr n_GetActionString (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java. DoNotTransfer finds the managed object without taking over the
			// Java reference. It then reads ActionString, which may be an override, and returns a
			// new Java string reference to the caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<ActionButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ActionString);
		}

		/// <summary>
		/// Calls getActionString on the Java object. TransferLocalRef copies the text into a .NET
		/// string and releases the Java local reference.
		/// </summary>
		public virtual unsafe string ActionString {
			[Register ("getActionString", "()Ljava/lang/String;", "GetGetActionStringHandler")]
			get { return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod ("getActionString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIcon);
			return cb_getIcon;
		}

		static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<ActionButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Icon);
		}

		public virtual unsafe string Icon {
			[Register ("getIcon", "()Ljava/lang/String;", "GetGetIconHandler")]
			get { return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod ("getIcon.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// Same callback pattern as for ActionString: the managed Id value goes back to Java as
			// a newly created Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<ActionButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Id);
		}

		public virtual unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get { return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static Delegate GetIsBackgroundHandler ()
		{
			if (cb_isBackground == null)
				cb_isBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBackground);
			return cb_isBackground;
		}

		static bool n_IsBackground (IntPtr jnienv, IntPtr native__this)
		{
			// A boolean crosses JNI as a plain value, so unlike the string callbacks no Java
			// object is created for the result.
			return global::Java.Lang.Object.GetObject<ActionButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsBackground;
		}

		/// <summary>
		/// A single JNI call whose Java boolean comes back directly as a bool, with no reference to
		/// release.
		/// </summary>
		public virtual unsafe bool IsBackground {
			[Register ("isBackground", "()Z", "GetIsBackgroundHandler")]
			get { return JniPeerMembers.InstanceMethods.InvokeVirtualBooleanMethod ("isBackground.()Z", this, null); }
		}

		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<ActionButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Text);
		}

		public virtual unsafe string Text {
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get { return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod ("getText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}
	}
}
