/*
 * Wraps the Java enum com.lansavan.cheat.consts.VerifyStatus, which carries the outcome reported
 * to IOnVerifyListener.OnVerify after LansaVanCheat.VerifyPayment. The four constant properties
 * (InternalError, Invalid, ServerError, Valid) each fetch a static Java field by a
 * name-and-descriptor key and wrap the resulting reference. ValueOf and Values forward to the
 * enum's static Java methods. All of them go through the single static _members cache. Compare
 * results against these properties rather than against strings, since each property returns a
 * wrapper of the Java constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Cheat.Consts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='VerifyStatus']"
	[global::Android.Runtime.Register ("com/lansavan/cheat/consts/VerifyStatus", DoNotGenerateAcw=true)]
	public sealed partial class VerifyStatus : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='VerifyStatus']/field[@name='InternalError']"
		[Register ("InternalError")]
		public static global::Com.Lansavan.Cheat.Consts.VerifyStatus InternalError {
			get {
				// Key format is "FieldName.Ldescriptor;". A typo here only shows up at run time,
				// when the field lookup fails.
				const string __id = "InternalError.Lcom/lansavan/cheat/consts/VerifyStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The wrapper takes ownership of the local reference from GetObjectValue, so the
				// caller has nothing to delete.
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Consts.VerifyStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='VerifyStatus']/field[@name='Invalid']"
		[Register ("Invalid")]
		public static global::Com.Lansavan.Cheat.Consts.VerifyStatus Invalid {
			get {
				const string __id = "Invalid.Lcom/lansavan/cheat/consts/VerifyStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Consts.VerifyStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='VerifyStatus']/field[@name='ServerError']"
		[Register ("ServerError")]
		public static global::Com.Lansavan.Cheat.Consts.VerifyStatus ServerError {
			get {
				const string __id = "ServerError.Lcom/lansavan/cheat/consts/VerifyStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Consts.VerifyStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='VerifyStatus']/field[@name='Valid']"
		[Register ("Valid")]
		public static global::Com.Lansavan.Cheat.Consts.VerifyStatus Valid {
			get {
				const string __id = "Valid.Lcom/lansavan/cheat/consts/VerifyStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Consts.VerifyStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Java class handle for VerifyStatus, taken from the peer type held in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class to the Java.Lang.Object base, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Entry point for wrapping a reference that came from Java. With TransferLocalRef the
		/// wrapper owns and later frees the reference. With DoNotTransfer the caller keeps it.
		/// </summary>
		internal VerifyStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='VerifyStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/lansavan/cheat/consts/VerifyStatus;", "")]
		public static unsafe global::Com.Lansavan.Cheat.Consts.VerifyStatus ValueOf (string name)
		{
			// The local string reference is freed in finally, so it is released whether valueOf
			// returns or throws. The name must equal a Java constant name exactly, as in
			// "ServerError".
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The static method is found by its name followed by its JNI signature: one String
				// argument, returning VerifyStatus.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/lansavan/cheat/consts/VerifyStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Consts.VerifyStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='VerifyStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/lansavan/cheat/consts/VerifyStatus;", "")]
		public static unsafe global::Com.Lansavan.Cheat.Consts.VerifyStatus[] Values ()
		{
			// Calls values() with no arguments. The resulting Java array of all constants is
			// converted to VerifyStatus[], and its local reference is released.
			return (global::Com.Lansavan.Cheat.Consts.VerifyStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/lansavan/cheat/consts/VerifyStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Lansavan.Cheat.Consts.VerifyStatus));
		}

		/// <summary>
		/// Binds the Java class name to this managed type. Every constant, valueOf and values
		/// lookup in this class resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/cheat/consts/VerifyStatus", typeof (VerifyStatus));
	}
}
