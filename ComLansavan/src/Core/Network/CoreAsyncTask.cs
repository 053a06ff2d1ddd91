using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.network']/class[@name='CoreAsyncTask']"
	[global::Android.Runtime.Register ("com/lansavan/core/network/CoreAsyncTask", DoNotGenerateAcw=true)]
	public class CoreAsyncTask : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return CoreAsyncTask._members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers makes base class calls resolve against this Java class rather
		/// than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell whether a call should go to Java
		/// directly or be dispatched virtually for managed subclasses.
		/// </summary>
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
		protected CoreAsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every member lookup for this type goes through this Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/network/CoreAsyncTask", typeof (CoreAsyncTask));
	}
}
