using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Utils.Ue4
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.utils.ue4']/class[@name='StringMapContainer']"
	[global::Android.Runtime.Register ("com/lansavan/core/utils/ue4/StringMapContainer", DoNotGenerateAcw=true)]
	public class StringMapContainer : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return StringMapContainer._members.JniPeerType.PeerReference.Handle;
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
		protected StringMapContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.utils.ue4']/class[@name='StringMapContainer']/constructor[@name='StringMapContainer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StringMapContainer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Early return keeps the Java object that a subclass or the runtime has already bound.
			if (Handle != IntPtr.Zero)
				return;

			// The ordering of create, attach and finish lets Java callbacks during construction
			// find this peer.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getResources;
#pragma warning disable 0169
		/// <summary>
		/// The name matches ResourcesMapContainer's handler but is a separate static in this class,
		/// so the two cached delegates never mix.
		/// </summary>
		static Delegate GetGetResourcesHandler ()
		{
			if (cb_getResources == null)
				cb_getResources = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResources);
			return cb_getResources;
		}

		static IntPtr n_GetResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Core.Utils.Ue4.StringMapContainer __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Utils.Ue4.StringMapContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed map is converted to a Java map whose local reference the JNI caller then
			// owns.
			return Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Resources);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.ue4']/class[@name='StringMapContainer']/method[@name='getResources' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Resources {
			[Register ("getResources", "()Ljava/util/HashMap;", "GetGetResourcesHandler")]
			get {
				// Java owns the map, and each read wraps the HashMap it returns in a new managed
				// wrapper.
				return Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResources.()Ljava/util/HashMap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_put_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Created on the first Java override callback and reused after that.
		/// </summary>
		static Delegate GetPut_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_String_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_Put_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Lansavan.Core.Utils.Ue4.StringMapContainer __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Utils.Ue4.StringMapContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are borrowed from the caller and copied, not released.
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			string value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Put (name, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.ue4']/class[@name='StringMapContainer']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("put", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Put (string name, string value)
		{
			// A null name or value becomes a zero handle, so Java receives null.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("put.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both references are freed whether or not put throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This JNI name is the one resolved for all calls made by this type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/utils/ue4/StringMapContainer", typeof (StringMapContainer));
	}
}
