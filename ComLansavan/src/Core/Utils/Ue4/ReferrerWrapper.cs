using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Utils.Ue4
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.utils.ue4']/class[@name='ReferrerWrapper']"
	[global::Android.Runtime.Register ("com/lansavan/core/utils/ue4/ReferrerWrapper", DoNotGenerateAcw=true)]
	public class ReferrerWrapper : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return ReferrerWrapper._members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This will be used instead of the regular constructor for this binding if all of the following are true:
		//   * This binding is a subclass of a type which extends java.lang.Object and overrides or implements a method.
		//   * This binding does not contain a constructor whose signature is (IntPtr handle, JniHandleOwnership transfer)
		//   * An overriding or implementing method is called before any of this binding's regular constructors are invoked.
		// In this case, the regular constructor is not invoked. This is done because calling virtual methods from a
		// constructor is dangerous since subclasses will not have been initialized yet. The intention of this behavior is
		// to provide at least some (incomplete) instance of this type instead of simply crashing the application.
		protected ReferrerWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.utils.ue4']/class[@name='ReferrerWrapper']/constructor[@name='ReferrerWrapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ReferrerWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass or the runtime may already have bound a Java object before this body
			// runs, so creating a second instance here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// Java object creation is split into start and finish so the handle is attached to
			// this managed peer before the Java constructor can call back into overridden members.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference to the peer, which promotes it and frees
			// the local one, so __r must not be deleted afterwards.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getMap;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute on Map when a Java subclass overrides
		/// getMap; the delegate is cached so it is built only once.
		/// </summary>
		static Delegate GetGetMapHandler ()
		{
			if (cb_getMap == null)
				cb_getMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMap);
			return cb_getMap;
		}

		static IntPtr n_GetMap (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this; the peer only borrows
			// it for this call.
			global::Com.Lansavan.Core.Utils.Ue4.ReferrerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Utils.Ue4.ReferrerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary is copied into a new Java map and its local reference is
			// returned to Java, which then owns it.
			return Android.Runtime.JavaDictionary<global::Com.Lansavan.Core.Data.Consts.ReferralProperty, string>.ToLocalJniHandle (__this.Map);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.ue4']/class[@name='ReferrerWrapper']/method[@name='getMap' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::Com.Lansavan.Core.Data.Consts.ReferralProperty, string> Map {
			[Register ("getMap", "()Ljava/util/HashMap;", "GetGetMapHandler")]
			get {
				// Each read calls into Java and wraps the returned HashMap afresh, so changes to
				// the returned dictionary reach the Java map rather than a cached copy.
				return Android.Runtime.JavaDictionary<global::Com.Lansavan.Core.Data.Consts.ReferralProperty, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMap.()Ljava/util/HashMap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addProperty_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Registered for Java overrides of addProperty; built lazily and reused for every later
		/// callback.
		/// </summary>
		static Delegate GetAddProperty_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addProperty_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddProperty_Ljava_lang_String_Ljava_lang_String_);
			return cb_addProperty_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_AddProperty_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Com.Lansavan.Core.Utils.Ue4.ReferrerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Utils.Ue4.ReferrerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java strings stay owned by the caller, so they are copied into managed strings
			// without releasing them.
			string key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AddProperty (key, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.ue4']/class[@name='ReferrerWrapper']/method[@name='addProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addProperty", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddProperty_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AddProperty (string key, string value)
		{
			// Both strings are converted before the try, and a null key or value gives a zero
			// handle, which reaches Java as null.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// Arguments live on the stack for this call only; their order must match the
				// (String, String) signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addProperty.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Local references are freed even when the Java call throws, so repeated calls
				// from one native frame do not exhaust the local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Binds this type to its Java class name; the string has to match the Register attribute
		/// exactly, or every lookup fails when the class loads.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/utils/ue4/ReferrerWrapper", typeof (ReferrerWrapper));
	}
}
