/*
 * Wraps the Java enum com.lansavan.core.data.consts.StartSessionEvent and its two constants, New
 * and Resumed. The static properties and ValueOf/Values read Java statics through _members.
 * ReasonCode is an instance call, so its value comes from the specific constant it is read on.
 * Only the Java side defines the value for each constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Consts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='StartSessionEvent']"
	[global::Android.Runtime.Register ("com/lansavan/core/data/consts/StartSessionEvent", DoNotGenerateAcw=true)]
	public sealed partial class StartSessionEvent : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='StartSessionEvent']/field[@name='New']"
		[Register ("New")]
		public static global::Com.Lansavan.Core.Data.Consts.StartSessionEvent New {
			get {
				// Key is the field name joined by a dot to its JNI descriptor, and it must match
				// the Java field exactly.
				const string __id = "New.Lcom/lansavan/core/data/consts/StartSessionEvent;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The wrapper takes over the local reference from GetObjectValue, so no manual
				// delete is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.StartSessionEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='StartSessionEvent']/field[@name='Resumed']"
		[Register ("Resumed")]
		public static global::Com.Lansavan.Core.Data.Consts.StartSessionEvent Resumed {
			get {
				const string __id = "Resumed.Lcom/lansavan/core/data/consts/StartSessionEvent;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.StartSessionEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Used to wrap references coming from Java. transfer decides who owns and frees the
		/// reference.
		/// </summary>
		internal StartSessionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='StartSessionEvent']/method[@name='getReasonCode' and count(parameter)=0]"
		public unsafe int ReasonCode {
			// Each read crosses JNI to call getReasonCode on this constant. The result is not
			// cached on the managed side.
			[Register ("getReasonCode", "()I", "")]
			get {
				const string __id = "getReasonCode.()I";
				// The abstract-style invoke always dispatches through the object's own Java class,
				// so the constant's actual getReasonCode runs.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='StartSessionEvent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/lansavan/core/data/consts/StartSessionEvent;", "")]
		public static unsafe global::Com.Lansavan.Core.Data.Consts.StartSessionEvent ValueOf (string name)
		{
			// Local Java string for name, released in finally. The name must match a constant
			// exactly, for example "Resumed".
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/lansavan/core/data/consts/StartSessionEvent;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Core.Data.Consts.StartSessionEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='StartSessionEvent']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/lansavan/core/data/consts/StartSessionEvent;", "")]
		public static unsafe global::Com.Lansavan.Core.Data.Consts.StartSessionEvent[] Values ()
		{
			// Fetches all constants in Java declaration order. Their local array reference is
			// released after conversion to a managed array.
			return (global::Com.Lansavan.Core.Data.Consts.StartSessionEvent[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/lansavan/core/data/consts/StartSessionEvent;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Lansavan.Core.Data.Consts.StartSessionEvent));
		}

		/// <summary>
		/// Member cache binding this managed type to its Java class. All lookups above go through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/consts/StartSessionEvent", typeof (StartSessionEvent));
	}
}
