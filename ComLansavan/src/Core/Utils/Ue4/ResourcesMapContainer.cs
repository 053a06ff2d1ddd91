using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Utils.Ue4
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.utils.ue4']/class[@name='ResourcesMapContainer']"
	[global::Android.Runtime.Register ("com/lansavan/core/utils/ue4/ResourcesMapContainer", DoNotGenerateAcw=true)]
	public class ResourcesMapContainer : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return ResourcesMapContainer._members.JniPeerType.PeerReference.Handle;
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
		protected ResourcesMapContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.utils.ue4']/class[@name='ResourcesMapContainer']/constructor[@name='ResourcesMapContainer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ResourcesMapContainer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The constructor returns early when a handle already exists, so it never creates a
			// second Java object for one peer.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs as start, attach, finish, so the Java constructor sees a peer that is
			// already linked to this object.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getResources;
#pragma warning disable 0169
		/// <summary>
		/// Handler name taken from the Register attribute on Resources; it is only needed when Java
		/// code overrides getResources.
		/// </summary>
		static Delegate GetGetResourcesHandler ()
		{
			if (cb_getResources == null)
				cb_getResources = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResources);
			return cb_getResources;
		}

		static IntPtr n_GetResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lansavan.Core.Utils.Ue4.ResourcesMapContainer __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Utils.Ue4.ResourcesMapContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Values are Java.Lang.Number because the map holds both the boxed float and the boxed
			// int forms that the two Put overloads write.
			return Android.Runtime.JavaDictionary<string, global::Java.Lang.Number>.ToLocalJniHandle (__this.Resources);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.ue4']/class[@name='ResourcesMapContainer']/method[@name='getResources' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Number> Resources {
			[Register ("getResources", "()Ljava/util/HashMap;", "GetGetResourcesHandler")]
			get {
				// A fresh wrapper comes back on every read; the local reference from the call
				// passes to the wrapper.
				return Android.Runtime.JavaDictionary<string, global::Java.Lang.Number>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResources.()Ljava/util/HashMap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_put_Ljava_lang_String_F;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_FHandler ()
		{
			if (cb_put_Ljava_lang_String_F == null)
				cb_put_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_Put_Ljava_lang_String_F);
			return cb_put_Ljava_lang_String_F;
		}

		/// <summary>
		/// Float arrives unboxed from JNI; only the name string needs converting.
		/// </summary>
		static void n_Put_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_name, float value)
		{
			global::Com.Lansavan.Core.Utils.Ue4.ResourcesMapContainer __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Utils.Ue4.ResourcesMapContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.Put (name, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.ue4']/class[@name='ResourcesMapContainer']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[Register ("put", "(Ljava/lang/String;F)V", "GetPut_Ljava_lang_String_FHandler")]
		public virtual unsafe void Put (string name, float value)
		{
			// Only the name needs a JNI local reference; the float travels by value in the
			// argument block.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Slot order name, value has to match (Ljava/lang/String;F)V, or the JVM reads the
				// wrong argument types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("put.(Ljava/lang/String;F)V", this, __args);
			} finally {
				// Freed in finally so a Java exception raised by put does not leak the name
				// reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate cb_put_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_IHandler ()
		{
			if (cb_put_Ljava_lang_String_I == null)
				cb_put_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Put_Ljava_lang_String_I);
			return cb_put_Ljava_lang_String_I;
		}

		static void n_Put_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_name, int value)
		{
			global::Com.Lansavan.Core.Utils.Ue4.ResourcesMapContainer __this = global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Utils.Ue4.ResourcesMapContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.Put (name, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.utils.ue4']/class[@name='ResourcesMapContainer']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("put", "(Ljava/lang/String;I)V", "GetPut_Ljava_lang_String_IHandler")]
		public virtual unsafe void Put (string name, int value)
		{
			// Same pattern as the float overload, but the value is passed as a JNI int to match
			// (Ljava/lang/String;I)V.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("put.(Ljava/lang/String;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// The Java class name here has to match this type's Register attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/utils/ue4/ResourcesMapContainer", typeof (ResourcesMapContainer));
	}
}
