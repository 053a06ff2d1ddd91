/*
 * Wraps the Java enum com.lansavan.cheat.consts.TimeStatus so C# code can use its constants
 * Forward, Rewind and Valid. Each constant property reads the matching static Java field through
 * _members and wraps the returned reference. ValueOf and Values call the enum's static valueOf and
 * values methods over JNI. Every lookup depends on the static _members cache. Values of this type
 * reach managed code as the argument of IOnTimeVerifyListener.OnVerify after
 * LansaVanCheat.VerifyTime runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Cheat.Consts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='TimeStatus']"
	[global::Android.Runtime.Register ("com/lansavan/cheat/consts/TimeStatus", DoNotGenerateAcw=true)]
	public sealed partial class TimeStatus : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='TimeStatus']/field[@name='Forward']"
		[Register ("Forward")]
		public static global::Com.Lansavan.Cheat.Consts.TimeStatus Forward {
			get {
				// The lookup key is the field name, a dot, then the field's JNI type descriptor.
				// Both parts must match the Java field exactly or the lookup fails.
				const string __id = "Forward.Lcom/lansavan/cheat/consts/TimeStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference returned by GetObjectValue to the
				// wrapper, which then owns it and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Consts.TimeStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='TimeStatus']/field[@name='Rewind']"
		[Register ("Rewind")]
		public static global::Com.Lansavan.Cheat.Consts.TimeStatus Rewind {
			get {
				const string __id = "Rewind.Lcom/lansavan/cheat/consts/TimeStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Consts.TimeStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='TimeStatus']/field[@name='Valid']"
		[Register ("Valid")]
		public static global::Com.Lansavan.Cheat.Consts.TimeStatus Valid {
			get {
				const string __id = "Valid.Lcom/lansavan/cheat/consts/TimeStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Consts.TimeStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Handle of the Java class object for TimeStatus, as resolved by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer says whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		internal TimeStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='TimeStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/lansavan/cheat/consts/TimeStatus;", "")]
		public static unsafe global::Com.Lansavan.Cheat.Consts.TimeStatus ValueOf (string name)
		{
			// name becomes a local Java string reference. The finally block deletes it even when
			// valueOf throws, for example for "valid" instead of "Valid", because the match is
			// exact and case-sensitive.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/lansavan/cheat/consts/TimeStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Lansavan.Cheat.Consts.TimeStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lansavan.cheat.consts']/class[@name='TimeStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/lansavan/cheat/consts/TimeStatus;", "")]
		public static unsafe global::Com.Lansavan.Cheat.Consts.TimeStatus[] Values ()
		{
			// Java's values() returns a new array holding every constant in Java declaration
			// order. GetArray turns it into a managed TimeStatus[] and releases the local array
			// reference.
			return (global::Com.Lansavan.Cheat.Consts.TimeStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/lansavan/cheat/consts/TimeStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Lansavan.Cheat.Consts.TimeStatus));
		}

		/// <summary>
		/// Shared JNI member cache for this Java class. Every field and method above is resolved
		/// through it by its name-plus-signature key.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/cheat/consts/TimeStatus", typeof (TimeStatus));
	}
}
