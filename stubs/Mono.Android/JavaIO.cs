/*
 * Stand-in of Java.IO.ISerializable, the java.io.Serializable marker that PushStorage implements.
 */
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Serializable")]
	public interface ISerializable : IJavaObject
	{
	}
}
