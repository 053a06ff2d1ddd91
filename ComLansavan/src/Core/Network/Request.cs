/*
 * Wraps a Java Request object carrying a URL, optional body bytes, an HTTP method, parameters and
 * signing and redirect flags, so managed code can build and read it and managed subclasses can
 * override its members. Each public virtual member calls the Java method through _members; each
 * also has a cb_ field, a Get…Handler factory named in its Register attribute, and an n_ method
 * that Java invokes when a managed subclass overrides that member. Byte arrays cross the boundary
 * as copies, with copy-back steps that mirror writes made on the other side into the caller's
 * array.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Com.Lansavan.Core.Network {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']"
	[global::Android.Runtime.Register ("com/lansavan/core/network/Request", DoNotGenerateAcw=true)]
	public class Request : global::Java.Lang.Object {
		/// <summary>
		/// Shared JNI lookup table for the Java Request class; all member calls below resolve their
		/// method and field IDs through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/network/Request", typeof (Request));
		/// <summary>
		/// Hides the inherited class_ref with this class's own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies this wrapper level's Java class and managed type
		/// for the runtime's dispatch decisions.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Request; subclasses and the runtime use it, and transfer decides
		/// who owns the passed reference.
		/// </summary>
		protected Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/field[@name='TAG']"
		[Register ("TAG")]
		public static string Tag {
			get {
				// Reads the Java static TAG field on every access and converts it to a managed
				// string, releasing the local reference.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/constructor[@name='Request' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Request (string url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java instance is already bound to this peer, as when Java itself constructed
			// a managed subclass, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The URL crosses to Java as a new local string reference.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				// GetType() lets a managed subclass allocate its own Java class instead of
				// Request; the handle is bound with SetHandle before FinishCreateInstance runs the
				// Java constructor, so any override that constructor reaches finds this peer
				// already registered.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The URL string is a local reference owned here and is released whether or not
				// construction throws.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/constructor[@name='Request' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Ljava/lang/String;[B)V", "")]
		public unsafe Request (string url, byte[] postData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_url = JNIEnv.NewString (url);
			// The body is copied into a new Java byte[] before the constructor call.
			IntPtr native_postData = JNIEnv.NewArray (postData);
			try {
				// Two argument slots, in the order of the Java constructor's signature (String,
				// byte[]).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_postData);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;[B)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				// Copying back after construction mirrors into the caller's array any bytes the
				// Java constructor wrote; for example, if Java overwrote element 0, postData[0]
				// holds the new value afterwards. The copy-back and the release happen only for a
				// non-null postData.
				if (postData != null) {
					JNIEnv.CopyArray (native_postData, postData);
					JNIEnv.DeleteLocalRef (native_postData);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getFullUrl callback, created once on demand by
		/// GetGetFullUrlHandler, which the runtime finds by the name given in FullUrl's Register
		/// attribute.
		/// </summary>
		static Delegate cb_getFullUrl;
#pragma warning disable 0169
		static Delegate GetGetFullUrlHandler ()
		{
			if (cb_getFullUrl == null)
				cb_getFullUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFullUrl);
			return cb_getFullUrl;
		}

		static IntPtr n_GetFullUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local string reference built from the managed, possibly
			// overridden, FullUrl.
			return JNIEnv.NewString (__this.FullUrl);
		}
#pragma warning restore 0169

		public virtual unsafe string FullUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='getFullUrl' and count(parameter)=0]"
			[Register ("getFullUrl", "()Ljava/lang/String;", "GetGetFullUrlHandler")]
			get {
				// InvokeVirtual dispatches virtually for plain Request instances and calls the
				// Java implementation directly for managed subclasses, so an override calling
				// base.FullUrl does not loop back into itself.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFullUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getHttpMethod;
#pragma warning disable 0169
		static Delegate GetGetHttpMethodHandler ()
		{
			if (cb_getHttpMethod == null)
				cb_getHttpMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpMethod);
			return cb_getHttpMethod;
		}

		static IntPtr n_GetHttpMethod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the HttpMethod peer, which
			// the Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.HttpMethod);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Lansavan.Core.Network.HttpMethod HttpMethod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='getHttpMethod' and count(parameter)=0]"
			[Register ("getHttpMethod", "()Lcom/lansavan/core/network/HttpMethod;", "GetGetHttpMethodHandler")]
			get {
				// The enum constant comes back as a managed HttpMethod peer; GetObject takes over
				// its Java local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.HttpMethod> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHttpMethod.()Lcom/lansavan/core/network/HttpMethod;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isWaitRedirect;
#pragma warning disable 0169
		static Delegate GetIsWaitRedirectHandler ()
		{
			if (cb_isWaitRedirect == null)
				cb_isWaitRedirect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsWaitRedirect);
			return cb_isWaitRedirect;
		}

		static bool n_IsWaitRedirect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsWaitRedirect;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsWaitRedirect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='isWaitRedirect' and count(parameter)=0]"
			[Register ("isWaitRedirect", "()Z", "GetIsWaitRedirectHandler")]
			get {
				// Maps to Java isWaitRedirect; the boolean comes back as a JNI jboolean converted
				// to bool, with no object references to release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isWaitRedirect.()Z", this, null);
			}
		}

		static Delegate cb_isNeedSigned;
#pragma warning disable 0169
		static Delegate GetIsNeedSignedHandler ()
		{
			if (cb_isNeedSigned == null)
				cb_isNeedSigned = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNeedSigned);
			return cb_isNeedSigned;
		}

		static bool n_IsNeedSigned (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NeedSigned;
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for the setter half of NeedSigned; getter and setter need separate
		/// callbacks because Java sees them as two methods.
		/// </summary>
		static Delegate cb_setNeedSigned_Z;
#pragma warning disable 0169
		static Delegate GetSetNeedSigned_ZHandler ()
		{
			if (cb_setNeedSigned_Z == null)
				cb_setNeedSigned_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetNeedSigned_Z);
			return cb_setNeedSigned_Z;
		}

		static void n_SetNeedSigned_Z (IntPtr jnienv, IntPtr native__this, bool needSigned)
		{
			global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-side setNeedSigned calls on a managed subclass land here and go through the
			// managed setter, so an overriding setter sees the value.
			__this.NeedSigned = needSigned;
		}
#pragma warning restore 0169

		public virtual unsafe bool NeedSigned {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='isNeedSigned' and count(parameter)=0]"
			[Register ("isNeedSigned", "()Z", "GetIsNeedSignedHandler")]
			get {
				// The getter maps to Java isNeedSigned and the setter to setNeedSigned; together
				// they form one managed property.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNeedSigned.()Z", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='setNeedSigned' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setNeedSigned", "(Z)V", "GetSetNeedSigned_ZHandler")]
			set {
				// The boolean passes by value in the argument slot, so nothing needs releasing
				// afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setNeedSigned.(Z)V", this, __args);
			}
		}

		static Delegate cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		public virtual unsafe string Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				// Reads Java getUrl; FullUrl reads a separate Java method, getFullUrl, and the two
				// results may differ.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addParameter_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAddParameter_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addParameter_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addParameter_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddParameter_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addParameter_Ljava_lang_String_Ljava_lang_Object_;
		}

		static void n_AddParameter_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Key and value arrive as JNI references owned by the caller; the key becomes a
			// managed string copy and the value a managed peer, neither taking ownership.
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AddParameter (key, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='addParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addParameter", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddParameter_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void AddParameter (string key, global::Java.Lang.Object value)
		{
			// Only the key needs a new Java string; the value is already a Java object, so its
			// existing handle is passed and no reference is created or released for it.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// A null value reaches Java as a null reference; how that is handled is up to the
				// Java addParameter.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addParameter.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate cb_copyParametersFromRequest_Lcom_lansavan_core_network_Request_;
#pragma warning disable 0169
		static Delegate GetCopyParametersFromRequest_Lcom_lansavan_core_network_Request_Handler ()
		{
			if (cb_copyParametersFromRequest_Lcom_lansavan_core_network_Request_ == null)
				cb_copyParametersFromRequest_Lcom_lansavan_core_network_Request_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CopyParametersFromRequest_Lcom_lansavan_core_network_Request_);
			return cb_copyParametersFromRequest_Lcom_lansavan_core_network_Request_;
		}

		static void n_CopyParametersFromRequest_Lcom_lansavan_core_network_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The source request is wrapped without taking ownership of its reference.
			global::Com.Lansavan.Core.Network.Request request = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.CopyParametersFromRequest (request);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='copyParametersFromRequest' and count(parameter)=1 and parameter[1][@type='com.lansavan.core.network.Request']]"
		[Register ("copyParametersFromRequest", "(Lcom/lansavan/core/network/Request;)V", "GetCopyParametersFromRequest_Lcom_lansavan_core_network_Request_Handler")]
		public virtual unsafe void CopyParametersFromRequest (global::Com.Lansavan.Core.Network.Request request)
		{
			// Single argument slot; the request handle is borrowed, so the caller's reference
			// stays valid after the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the source request's existing handle, or a Java null for a null request;
			// nothing is allocated, so there is nothing to release.
			__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("copyParametersFromRequest.(Lcom/lansavan/core/network/Request;)V", this, __args);
		}

		static Delegate cb_getPostData;
#pragma warning disable 0169
		static Delegate GetGetPostDataHandler ()
		{
			if (cb_getPostData == null)
				cb_getPostData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPostData);
			return cb_getPostData;
		}

		static IntPtr n_GetPostData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed result into a new Java byte[] whose local reference Java
			// receives.
			return JNIEnv.NewArray (__this.GetPostData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='getPostData' and count(parameter)=0]"
		[Register ("getPostData", "()[B", "GetGetPostDataHandler")]
		public virtual unsafe byte[] GetPostData ()
		{
			// The Java array is copied into a new managed byte[] and its local reference released,
			// so edits to the returned array do not reach the Java request.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPostData.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getZippedPostData;
#pragma warning disable 0169
		static Delegate GetGetZippedPostDataHandler ()
		{
			if (cb_getZippedPostData == null)
				cb_getZippedPostData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZippedPostData);
			return cb_getZippedPostData;
		}

		static IntPtr n_GetZippedPostData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetZippedPostData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='getZippedPostData' and count(parameter)=0]"
		[Register ("getZippedPostData", "()[B", "GetGetZippedPostDataHandler")]
		public virtual unsafe byte[] GetZippedPostData ()
		{
			// Same copying as GetPostData, applied to the Java getZippedPostData result; callers
			// get a separate managed copy.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getZippedPostData.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_setNeedRedirect_Z;
#pragma warning disable 0169
		static Delegate GetSetNeedRedirect_ZHandler ()
		{
			if (cb_setNeedRedirect_Z == null)
				cb_setNeedRedirect_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetNeedRedirect_Z);
			return cb_setNeedRedirect_Z;
		}

		static void n_SetNeedRedirect_Z (IntPtr jnienv, IntPtr native__this, bool isWaitRedirect)
		{
			global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed SetNeedRedirect so an override in a managed subclass handles
			// Java-side calls.
			__this.SetNeedRedirect (isWaitRedirect);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='setNeedRedirect' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setNeedRedirect", "(Z)V", "GetSetNeedRedirect_ZHandler")]
		public virtual unsafe void SetNeedRedirect (bool isWaitRedirect)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isWaitRedirect);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNeedRedirect.(Z)V", this, __args);
		}

		static Delegate cb_setPostData_arrayB;
#pragma warning disable 0169
		static Delegate GetSetPostData_arrayBHandler ()
		{
			if (cb_setPostData_arrayB == null)
				cb_setPostData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPostData_arrayB);
			return cb_setPostData_arrayB;
		}

		static void n_SetPostData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_postData)
		{
			global::Com.Lansavan.Core.Network.Request __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Network.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed byte[] for the managed SetPostData;
			// afterwards the managed copy is written back, so any change an override made to it
			// shows up in the Java caller's array.
			byte[] postData = (byte[]) JNIEnv.GetArray (native_postData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetPostData (postData);
			// Skipped for a null array, since there is nothing to copy back.
			if (postData != null)
				JNIEnv.CopyArray (postData, native_postData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='Request']/method[@name='setPostData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setPostData", "([B)V", "GetSetPostData_arrayBHandler")]
		public virtual unsafe void SetPostData (byte[] postData)
		{
			// Copies postData into a new Java byte[] for the call; Java's setPostData receives
			// that copy, not the managed array itself.
			IntPtr native_postData = JNIEnv.NewArray (postData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_postData);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPostData.([B)V", this, __args);
			} finally {
				// After the call, bytes Java changed in its copy are written back into postData
				// and the local reference is freed; both steps apply only to a non-null postData.
				if (postData != null) {
					JNIEnv.CopyArray (native_postData, postData);
					JNIEnv.DeleteLocalRef (native_postData);
				}
			}
		}

	}
}
