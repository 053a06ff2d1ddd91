/*
 * Wraps the Java class com.lansavan.core.data.consts.TutorialState, which holds three int
 * constants: Start (-1), Finish (-2) and Skipped (0). These are C# const fields, so callers embed
 * the values at compile time. If the Java values change, code that uses them must be recompiled.
 * The class can also be instantiated through its ()V constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lansavan.Core.Data.Consts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='TutorialState']"
	[global::Android.Runtime.Register ("com/lansavan/core/data/consts/TutorialState", DoNotGenerateAcw=true)]
	public partial class TutorialState : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='TutorialState']/field[@name='Finish']"
		[Register ("Finish")]
		public const int Finish = -2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='TutorialState']/field[@name='Skipped']"
		[Register ("Skipped")]
		public const int Skipped = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='TutorialState']/field[@name='Start']"
		[Register ("Start")]
		public const int Start = -1;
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
		/// Wraps an existing Java object. transfer sets whether this wrapper owns the reference.
		/// </summary>
		protected TutorialState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lansavan.core.data.consts']/class[@name='TutorialState']/constructor[@name='TutorialState' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TutorialState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here if a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass get its own Java object. The handle is set before
			// FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Member cache for the Java class. It is used by the constructor and by the class-handle
		/// properties.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lansavan/core/data/consts/TutorialState", typeof (TutorialState));
	}
}
