using Android.Runtime;

namespace Com.Lansavan.Cheat.Listener
{
	/// <summary>
	/// Binds to the Java interface by its JNI name; Java calls arrive through the named invoker
	/// class, so renaming either breaks callback dispatch.
	/// </summary>
	public partial interface IOnTimeVerifyListener : global::Android.Runtime.IJavaObject
	{
	}
}
