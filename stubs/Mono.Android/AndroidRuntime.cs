/*
 * Stand-in of the Android.Runtime members that the binding calls: the [Register] attribute, handle
 * ownership, the JNIEnv functions (strings, arrays, references, classes, method ids, calls), the member
 * table the binding builds (XAPeerMembers) and JavaDictionary, a managed view of a java.util.HashMap.
 * All of them work on the stand-in's in-memory Java side (JavaSide.cs).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	/// <summary>
	/// Names the Java class, method or field a managed member binds to; for a method, the connector names
	/// the handler that Java calls to reach a managed implementation.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>
	/// The member table of a bound class; it also tells the Java side which managed type binds the class.
	/// </summary>
	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
			JavaSide.Bind (jniPeerTypeName, managedPeerType);
		}
	}

	/// <summary>
	/// Argument slot of the JNIEnv call functions.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] IntPtr l;

		public JValue (IntPtr value) : this () { l = value; }
	}

	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv
	{
		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JavaSide.NewHandle (JavaSide.NewString (text));

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var o = JavaSide.Lookup (value);
			Release (value, transfer);
			return o == null ? null : o.Value as string ?? o.ToString ();
		}

		public static void DeleteLocalRef (IntPtr handle) => JavaSide.Delete (handle);
		public static void DeleteGlobalRef (IntPtr handle) => JavaSide.Delete (handle);
		public static IntPtr NewGlobalRef (IntPtr handle) => JavaSide.NewHandle (JavaSide.Lookup (handle));
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : JavaSide.NewHandle (JavaSide.Lookup (value.Handle));

		public static IntPtr NewArray (byte [] array) => array == null ? IntPtr.Zero : JavaSide.NewHandle (JavaSide.ToJava (array));

		/// <summary>
		/// Copies a Java array into a new managed array whose elements are of the given type.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var o = JavaSide.Lookup (array_ptr);
			Release (array_ptr, transfer);
			if (o == null)
				return null;
			if (o.Value is byte [] bytes)
				return (byte []) bytes.Clone ();
			var items = (JavaObject []) o.Value;
			var result = Array.CreateInstance (element_type, items.Length);
			for (int i = 0; i < items.Length; i++)
				result.SetValue (JavaSide.ToManaged (items [i], element_type), i);
			return result;
		}

		public static void CopyArray (IntPtr src, byte [] dest) => Array.Copy ((byte []) JavaSide.Lookup (src).Value, dest, dest.Length);
		public static void CopyArray (byte [] src, IntPtr dest) => Array.Copy (src, (byte []) JavaSide.Lookup (dest).Value, src.Length);

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaSide.NewHandle (JavaSide.ClassObject (JavaSide.Lookup (jobject).Class));
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaSide.IsInstanceOf (JavaSide.Lookup (obj), (string) JavaSide.Lookup (clazz).Value);
		public static string GetClassNameFromInstance (IntPtr jobject) => JavaSide.Lookup (jobject).Class.Replace ('/', '.');
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaSide.MethodId ((string) JavaSide.Lookup (kls).Value, name, signature);

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var (_, name, signature) = JavaSide.Method (jmethod);
			JavaSide.CallVirtual (JavaSide.Lookup (jobject), name, signature, JavaSide.Decode (signature, (byte*) parms, sizeof (JValue)));
		}

		/// <summary>
		/// Makes the Java object of a generated (mono/...) class; FinishCreateInstance runs its constructor.
		/// </summary>
		public static unsafe IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return JavaSide.NewHandle (JavaSide.Construct (jniClassName, jniClassName, signature, JavaSide.Decode (signature, (byte*) p, sizeof (JValue))));
		}

		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters)
		{
		}

		static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaSide.Delete (handle);
		}
	}

	/// <summary>
	/// A managed view of a java.util.HashMap on the Java side: reads and writes go to the Java map.
	/// </summary>
	public class JavaDictionary<K, V> : IDictionary<K, V>
	{
		readonly JavaObject hashMap;
		readonly Dictionary<JavaObject, JavaObject> map;

		JavaDictionary (JavaObject hashMap)
		{
			this.hashMap = hashMap;
			map = (Dictionary<JavaObject, JavaObject>) hashMap.Value;
		}

		/// <summary>
		/// A reference to the Java map behind a JavaDictionary, else a new Java HashMap holding the
		/// dictionary's entries (null gives a Java null).
		/// </summary>
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (dictionary is JavaDictionary<K, V> view)
				return JavaSide.NewHandle (view.hashMap);
			return JavaSide.NewHandle (JavaSide.NewHashMap (dictionary.Select (e => new KeyValuePair<object, object> (e.Key, e.Value))));
		}

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var o = JavaSide.Lookup (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaSide.Delete (handle);
			return o == null ? null : new JavaDictionary<K, V> (o);
		}

		static JavaObject Key (object key) => JavaSide.ToJava (key);
		static K ToK (JavaObject o) => (K) JavaSide.ToManaged (o, typeof (K));
		static V ToV (JavaObject o) => (V) JavaSide.ToManaged (o, typeof (V));

		public V this [K key] {
			get => TryGetValue (key, out var v) ? v : throw new KeyNotFoundException ();
			set { lock (map) map [Key (key)] = JavaSide.ToJava (value); }
		}

		public ICollection<K> Keys { get { lock (map) return map.Keys.Select (ToK).ToList (); } }
		public ICollection<V> Values { get { lock (map) return map.Values.Select (ToV).ToList (); } }
		public int Count { get { lock (map) return map.Count; } }
		public bool IsReadOnly => false;

		public void Add (K key, V value) { lock (map) map.Add (Key (key), JavaSide.ToJava (value)); }
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () { lock (map) map.Clear (); }
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v, item.Value);
		public bool ContainsKey (K key) { lock (map) return map.ContainsKey (Key (key)); }
		public bool Remove (K key) { lock (map) return map.Remove (Key (key)); }
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);

		public bool TryGetValue (K key, out V value)
		{
			JavaObject o;
			bool found;
			lock (map)
				found = map.TryGetValue (Key (key), out o);
			value = found ? ToV (o) : default;
			return found;
		}

		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
		{
			List<KeyValuePair<JavaObject, JavaObject>> entries;
			lock (map)
				entries = map.ToList ();
			return entries.Select (e => new KeyValuePair<K, V> (ToK (e.Key), ToV (e.Value))).GetEnumerator ();
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
