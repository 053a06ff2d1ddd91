using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Utils.Ue4
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.utils.ue4']/class[@name='StringListWrapper']"
	[global::Android.Runtime.Register ("com/lansavan/core/utils/ue4/StringListWrapper", DoNotGenerateAcw=true)]
	public class StringListWrapper : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return StringListWrapper._members.JniPeerType.PeerReference.Handle;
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
		protected StringListWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.utils.ue4']/class[@name='StringListWrapper']/constructor[@name='StringListWrapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StringListWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java side already created this object, so a second one
			// is not made.
			if (Handle != IntPtr.Zero)
				return;

			// Start and finish bracket SetHandle so the peer is bound before the Java constructor
			// runs.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The local reference from creation belongs to the peer from this point on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Class lookup is by this JNI name; renaming the Java class breaks construction.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/utils/ue4/StringListWrapper", typeof (StringListWrapper));
	}
}
