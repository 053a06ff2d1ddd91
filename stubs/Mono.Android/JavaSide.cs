/*
 * Stand-in of the Java side behind the JNI bridge: a small in-memory JVM holding the Java objects
 * (strings, arrays, HashMaps, boxed numbers, class objects, SDK objects and the Java halves of managed
 * peers) in a handle table, and plain rules standing in for the SDK's Java code, which is not rebuilt:
 *   - setX(v) stores v on the object (or on the class, for a static call); getX()/isX() give back what was
 *     stored there, or what an example put there with Put/PutStatic;
 *   - static getInstance() gives one object per class; an enum's static fields give one constant per name;
 *     valueOf(name) gives that constant, or throws java.lang.IllegalArgumentException for a name the
 *     binding does not declare; values() gives the constants the binding declares;
 *   - LansaVanCheat.verifyPayment is billing: it always answers the listener VerifyStatus.Invalid;
 *     LansaVanCheat.verifyTime compares the device clock (this machine's, shifted by DeviceClockShift)
 *     with the stand-in's own clock and answers Valid, Forward or Rewind;
 *   - every other call returns null, 0 or false.
 * Java calls into managed listeners go through the connector that the binding's [Register] names, so the
 * binding's own n_... handler runs. Every call that reaches the Java side is kept in Calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	/// <summary>
	/// A Java object on the stand-in's Java side. Value holds a String's text, a boxed number, an array's
	/// items, a HashMap's entries, an enum constant's name or a class object's class name.
	/// </summary>
	public sealed class JavaObject
	{
		static int count;

		internal JavaObject (string cls, object value)
		{
			Class = cls;
			Value = value;
			Id = System.Threading.Interlocked.Increment (ref count);
		}

		public string Class { get; }
		public object Value { get; }
		internal int Id { get; }
		internal Dictionary<string, object> Properties { get; } = new Dictionary<string, object> ();
		internal object Peer { get; set; }

		bool IsValue => Class == "java/lang/String" || JavaSide.Boxes.ContainsValue (Class);

		public override bool Equals (object obj) => IsValue ? obj is JavaObject o && o.Class == Class && Equals (o.Value, Value) : ReferenceEquals (this, obj);

		public override int GetHashCode () => IsValue ? Value.GetHashCode () : Id;

		public override string ToString ()
		{
			switch (Value) {
			case string s:
				return s;
			case IDictionary map:
				return "{" + string.Join (", ", map.Keys.Cast<object> ().Select (k => k + "=" + map [k])) + "}";
			case Array items:
				return "[" + string.Join (", ", items.Cast<object> ()) + "]";
			case null:
				return Class.Substring (Class.LastIndexOf ('/') + 1) + "@" + Id.ToString ("x");
			default:
				return Convert.ToString (Value, CultureInfo.InvariantCulture);
			}
		}
	}

	/// <summary>
	/// One call that reached the Java side: the member table's class, the member (".ctor" for a
	/// constructor), its JNI signature, the object called on (null when static) and the decoded
	/// arguments (strings, numbers, bools, byte arrays, HashMaps as dictionaries, other objects as JavaObject).
	/// </summary>
	public sealed class JavaCall
	{
		internal JavaCall (string cls, string member, string signature, JavaObject target, object [] args)
		{
			Class = cls;
			Member = member;
			Signature = signature;
			Target = target;
			Args = args;
		}

		public string Class { get; }
		public string Member { get; }
		public string Signature { get; }
		public JavaObject Target { get; }
		public object [] Args { get; }

		public override string ToString () => (Member == ".ctor" ? "new " + Class : Class + "." + Member) + Signature + " (" + string.Join (", ", Args.Select (Format)) + ")";

		static string Format (object a)
		{
			switch (a) {
			case null:
				return "null";
			case string s:
				return "\"" + s + "\"";
			case bool b:
				return b ? "true" : "false";
			case IDictionary map:
				return "{" + string.Join (", ", map.Keys.Cast<object> ().Select (k => Format (k) + "=" + Format (map [k]))) + "}";
			case IEnumerable items:
				return "[" + string.Join (", ", items.Cast<object> ().Select (Format)) + "]";
			default:
				return Convert.ToString (a, CultureInfo.InvariantCulture);
			}
		}
	}

	public static class JavaSide
	{
		internal static readonly Dictionary<Type, string> Boxes = new Dictionary<Type, string> {
			{ typeof (int), "java/lang/Integer" }, { typeof (long), "java/lang/Long" }, { typeof (float), "java/lang/Float" },
			{ typeof (double), "java/lang/Double" }, { typeof (bool), "java/lang/Boolean" },
		};

		const string Cheat = "com/lansavan/cheat/LansaVanCheat";

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, JavaObject> handles = new Dictionary<IntPtr, JavaObject> ();
		static readonly List<JavaCall> calls = new List<JavaCall> ();
		static readonly Dictionary<string, Dictionary<string, object>> statics = new Dictionary<string, Dictionary<string, object>> ();
		static readonly Dictionary<string, JavaObject> classes = new Dictionary<string, JavaObject> ();
		static readonly Dictionary<string, JavaObject> instances = new Dictionary<string, JavaObject> ();
		static readonly Dictionary<(string, string), JavaObject> constants = new Dictionary<(string, string), JavaObject> ();
		static readonly Dictionary<string, Type> bindings = new Dictionary<string, Type> ();
		static readonly List<(string cls, string name, string signature)> methods = new List<(string, string, string)> ();
		static long nextHandle = 0x1000;

		/// <summary>
		/// How far the device clock is ahead of this machine's clock (negative: behind); for trying time
		/// verification.
		/// </summary>
		public static TimeSpan DeviceClockShift { get; set; }

		/// <summary>
		/// The largest difference between the device clock and the stand-in's clock that verifyTime takes
		/// as Valid.
		/// </summary>
		public static readonly TimeSpan TimeTolerance = TimeSpan.FromMinutes (1);

		/// <summary>
		/// Every call that has reached the Java side, oldest first.
		/// </summary>
		public static IReadOnlyList<JavaCall> Calls {
			get { lock (gate) return calls.ToArray (); }
		}

		/// <summary>
		/// The Java object behind a managed peer.
		/// </summary>
		public static JavaObject Of (IJavaObject peer) => peer == null ? null : Lookup (peer.Handle);

		/// <summary>
		/// Puts a value on a Java object, as the SDK's Java code would, for its getX/isX to give back.
		/// </summary>
		public static void Put (IJavaObject obj, string property, object value) => Store (Of (obj).Properties, property, value);

		public static void PutStatic (string jniClass, string property, object value) => Store (Statics (jniClass), property, value);

		/// <summary>
		/// A local reference to the Java side's constant of an enum class, for a constant the binding
		/// does not declare.
		/// </summary>
		public static IntPtr Constant (string jniClass, string name) => NewHandle (EnumConstant (jniClass, name));

		/// <summary>
		/// A local reference to a new object of an SDK class, as the SDK's Java code would make it.
		/// </summary>
		public static IntPtr NewObject (string jniClass) => NewHandle (new JavaObject (jniClass, null));

		static void Store (Dictionary<string, object> store, string property, object value)
		{
			lock (gate)
				store [property] = value is ValueType ? value : ToJava (value);
		}

		// ---- handle table

		internal static IntPtr NewHandle (JavaObject o)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (gate) {
				var h = (IntPtr) nextHandle++;
				handles [h] = o;
				return h;
			}
		}

		internal static JavaObject Lookup (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				if (handles.TryGetValue (handle, out var o))
					return o;
			throw new InvalidOperationException ("JNI reference 0x" + handle.ToString ("x") + " is not valid (deleted or never made).");
		}

		internal static void Delete (IntPtr handle)
		{
			lock (gate)
				handles.Remove (handle);
		}

		/// <summary>
		/// A disposed peer lets go of its Java object and its reference.
		/// </summary>
		internal static void Release (IJavaObject peer, IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			var o = Lookup (handle);
			lock (gate) {
				if (o.Peer == peer)
					o.Peer = null;
				handles.Remove (handle);
			}
		}

		// ---- Java values

		internal static JavaObject NewString (string text) => new JavaObject ("java/lang/String", text);

		internal static JavaObject NewJson (string json) => new JavaObject ("org/json/JSONObject", json);

		internal static JavaObject NewHashMap (IEnumerable<KeyValuePair<object, object>> entries)
		{
			var map = new Dictionary<JavaObject, JavaObject> ();
			foreach (var e in entries)
				map [ToJava (e.Key)] = ToJava (e.Value);
			return new JavaObject ("java/util/HashMap", map);
		}

		internal static JavaObject ClassObject (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = new JavaObject ("java/lang/Class", name);
				return c;
			}
		}

		/// <summary>
		/// The Java reference for a managed value: a String, a boxed number, a byte array, a HashMap, or the
		/// Java object of a peer.
		/// </summary>
		internal static JavaObject ToJava (object value)
		{
			switch (value) {
			case null:
				return null;
			case JavaObject o:
				return o;
			case string s:
				return NewString (s);
			case IJavaObject peer:
				return Lookup (peer.Handle);
			case byte [] bytes:
				return new JavaObject ("[B", bytes.Clone ());
			case IDictionary map:
				return NewHashMap (map.Keys.Cast<object> ().Select (k => new KeyValuePair<object, object> (k, map [k])));
			default:
				return new JavaObject (Boxes [value.GetType ()], value);
			}
		}

		internal static object ToManaged (JavaObject o, Type type)
		{
			if (o == null)
				return null;
			if (type == typeof (string))
				return o.ToString ();
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return PeerOf (NewHandle (o), JniHandleOwnership.TransferLocalRef, type);
			return o.Value;
		}

		/// <summary>
		/// A decoded Java value as recorded: strings, numbers, byte arrays and maps in managed form.
		/// </summary>
		static object Readable (object value)
		{
			if (!(value is JavaObject o) || o.Class != "java/lang/String" && !Boxes.ContainsValue (o.Class) && !(o.Value is ICollection))
				return value;
			switch (o.Value) {
			case byte [] bytes:
				return bytes.Clone ();
			case JavaObject [] items:
				return items.Select (Readable).ToArray ();
			case Dictionary<JavaObject, JavaObject> map:
				return map.ToDictionary (e => Readable (e.Key), e => Readable (e.Value));
			default:
				return o.Value;
			}
		}

		internal static Java.Interop.JniObjectReference Reference (object value) => new Java.Interop.JniObjectReference (NewHandle (value as JavaObject ?? ToJava (value)));

		internal static bool ToBoolean (object value) => value is JavaObject o ? o.Value is bool ob && ob : value is bool b && b;

		internal static int ToInt32 (object value) => value is JavaObject o ? Convert.ToInt32 (o.Value) : value == null ? 0 : Convert.ToInt32 (value);

		/// <summary>
		/// Reads JNI argument slots by the parameter types of a method signature.
		/// </summary>
		internal static unsafe object [] Decode (string signature, byte* args, int stride)
		{
			var types = Parameters (signature);
			var result = new object [types.Count];
			for (int i = 0; i < types.Count; i++) {
				byte* slot = args + i * stride;
				switch (types [i] [0]) {
				case 'Z': result [i] = *slot != 0; break;
				case 'B': result [i] = *(sbyte*) slot; break;
				case 'C': result [i] = *(char*) slot; break;
				case 'S': result [i] = *(short*) slot; break;
				case 'I': result [i] = *(int*) slot; break;
				case 'J': result [i] = *(long*) slot; break;
				case 'F': result [i] = *(float*) slot; break;
				case 'D': result [i] = *(double*) slot; break;
				default: result [i] = Lookup (*(IntPtr*) slot); break;
				}
			}
			return result;
		}

		internal static List<string> Parameters (string signature)
		{
			var result = new List<string> ();
			int i = signature.IndexOf ('(') + 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				i++;
				result.Add (signature.Substring (start, i - start));
			}
			return result;
		}

		// ---- classes and peers

		internal static void Bind (string jniClass, Type type)
		{
			lock (gate)
				if (!bindings.ContainsKey (jniClass) || bindings [jniClass] == null)
					bindings [jniClass] = type;
		}

		/// <summary>
		/// The managed type bound to a Java class: the one whose member table names it, else a class with
		/// that [Register] name in an assembly built on this stand-in.
		/// </summary>
		internal static Type BindingType (string jniClass)
		{
			lock (gate)
				if (bindings.TryGetValue (jniClass, out var known))
					return known;
			var me = typeof (JavaSide).Assembly;
			var found = AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => a == me || a.GetReferencedAssemblies ().Any (n => n.Name == me.GetName ().Name))
				.SelectMany (a => a.GetTypes ())
				.FirstOrDefault (t => !t.IsInterface && t.GetCustomAttribute<RegisterAttribute> (false)?.Name == jniClass);
			lock (gate)
				bindings [jniClass] = found;
			return found;
		}

		internal static string JniNameOf (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? "mono/" + type.FullName.Replace ('.', '/').Replace ('+', '_');

		static bool IsBinding (object peer) => peer.GetType ().GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

		/// <summary>
		/// Ties a peer to its Java object; without a transfer the peer takes a reference of its own.
		/// </summary>
		internal static IntPtr Adopt (IJavaObject peer, IntPtr handle, JniHandleOwnership transfer)
		{
			var o = Lookup (handle);
			if (o == null)
				return IntPtr.Zero;
			lock (gate)
				if (o.Peer == null)
					o.Peer = peer;
			return transfer == JniHandleOwnership.DoNotTransfer ? NewHandle (o) : handle;
		}

		internal static IJavaObject PeerOf (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			var o = Lookup (handle);
			if (o == null)
				return null;
			if (o.Peer is IJavaObject peer && type.IsInstanceOfType (peer)) {
				if (transfer != JniHandleOwnership.DoNotTransfer && peer.Handle != handle)
					Delete (handle);
				return peer;
			}
			var make = type;
			if (type.IsInterface) {
				var invoker = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				make = string.IsNullOrEmpty (invoker) ? null : type.Assembly.GetType (invoker);
				if (make == null)
					throw new NotSupportedException ("No Invoker is named for " + type.FullName + ".");
			} else {
				var bound = BindingType (o.Class);
				if (bound != null && type.IsAssignableFrom (bound) && !bound.IsAbstract)
					make = bound;
			}
			try {
				return (IJavaObject) Activator.CreateInstance (make, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		internal static bool IsInstanceOf (JavaObject o, string jniClass)
		{
			if (o == null || o.Class == jniClass || jniClass == "java/lang/Object")
				return true;
			var type = o.Peer?.GetType () ?? BindingType (o.Class);
			if (type == null)
				return false;
			for (var t = type; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false)?.Name == jniClass)
					return true;
			return type.GetInterfaces ().Any (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name == jniClass);
		}

		internal static string MessageOf (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			var o = Lookup (handle);
			lock (gate)
				return o.Properties.TryGetValue ("Message", out var m) ? m?.ToString () : null;
		}

		internal static IntPtr MethodId (string cls, string name, string signature)
		{
			lock (gate) {
				methods.Add ((cls, name, signature));
				return (IntPtr) methods.Count;
			}
		}

		internal static (string cls, string name, string signature) Method (IntPtr id)
		{
			lock (gate)
				return methods [(int) id - 1];
		}

		// ---- the SDK's Java code (plain rules)

		static void Record (string cls, JavaObject target, string member, string signature, object [] args)
		{
			var call = new JavaCall (cls, member, signature, target, args.Select (Readable).ToArray ());
			lock (gate)
				calls.Add (call);
		}

		/// <summary>
		/// A new Java object of cls, made through the constructor of the member table's class.
		/// </summary>
		internal static JavaObject Construct (string tableClass, string cls, string signature, object [] args)
		{
			var o = new JavaObject (cls, null);
			Record (tableClass, o, ".ctor", signature, args);
			var bound = BindingType (tableClass);
			if (signature == "(Ljava/lang/String;)V" && bound != null && typeof (Java.Lang.Throwable).IsAssignableFrom (bound))
				lock (gate)
					o.Properties ["Message"] = args [0];
			return o;
		}

		static Dictionary<string, object> Statics (string cls)
		{
			lock (gate) {
				if (!statics.TryGetValue (cls, out var s))
					statics [cls] = s = new Dictionary<string, object> ();
				return s;
			}
		}

		static bool IsEnum (string cls) => BindingType (cls)?.IsSubclassOf (typeof (Java.Lang.Enum)) == true;

		internal static JavaObject EnumConstant (string cls, string name)
		{
			lock (gate) {
				if (!constants.TryGetValue ((cls, name), out var c))
					constants [(cls, name)] = c = new JavaObject (cls, name);
				return c;
			}
		}

		static List<string> DeclaredConstants (string cls)
		{
			var type = BindingType (cls);
			if (type == null)
				return new List<string> ();
			return type.GetProperties (BindingFlags.Public | BindingFlags.Static)
				.Where (p => p.PropertyType == type)
				.OrderBy (p => p.MetadataToken)
				.Select (p => p.GetCustomAttribute<RegisterAttribute> ()?.Name)
				.Where (n => n != null)
				.ToList ();
		}

		internal static object StaticField (string cls, string name)
		{
			if (IsEnum (cls))
				return EnumConstant (cls, name);
			lock (gate)
				return Statics (cls).TryGetValue (name, out var v) ? v : null;
		}

		/// <summary>
		/// A call of a Java method: static when target is null.
		/// </summary>
		internal static object Call (string cls, JavaObject target, string name, string signature, object [] args)
		{
			Record (cls, target, name, signature, args);
			bool isStatic = target == null;
			if (isStatic && name == "getInstance" && args.Length == 0) {
				lock (gate) {
					if (!instances.TryGetValue (cls, out var single))
						instances [cls] = single = new JavaObject (cls, null);
					return single;
				}
			}
			if (isStatic && name == "valueOf" && args.Length == 1 && IsEnum (cls)) {
				var wanted = (args [0] as JavaObject)?.Value as string;
				if (wanted == null || !DeclaredConstants (cls).Contains (wanted))
					throw JavaException ("java/lang/IllegalArgumentException", "No enum constant " + cls.Replace ('/', '.') + "." + wanted);
				return EnumConstant (cls, wanted);
			}
			if (isStatic && name == "values" && args.Length == 0 && IsEnum (cls))
				return new JavaObject ("[L" + cls + ";", DeclaredConstants (cls).Select (n => EnumConstant (cls, n)).ToArray ());
			if (isStatic && cls == Cheat && name == "verifyPayment") {
				Answer (args [3], "(Lcom/lansavan/cheat/consts/VerifyStatus;)V", EnumConstant ("com/lansavan/cheat/consts/VerifyStatus", "Invalid"));
				return null;
			}
			if (isStatic && cls == Cheat && name == "verifyTime") {
				var device = DateTime.UtcNow + DeviceClockShift;
				var gap = device - DateTime.UtcNow;
				var status = gap > TimeTolerance ? "Forward" : gap < -TimeTolerance ? "Rewind" : "Valid";
				Answer (args [0], "(Lcom/lansavan/cheat/consts/TimeStatus;)V", EnumConstant ("com/lansavan/cheat/consts/TimeStatus", status));
				return null;
			}
			var store = isStatic ? Statics (cls) : target.Properties;
			if (args.Length == 1 && signature.EndsWith (")V") && Property (name, "set") is string set) {
				lock (gate)
					store [set] = args [0];
				return null;
			}
			if (args.Length == 0 && (Property (name, "get") ?? Property (name, "is")) is string get) {
				lock (gate)
					return store.TryGetValue (get, out var v) ? v : null;
			}
			return null;
		}

		static string Property (string method, string prefix) => method.Length > prefix.Length && method.StartsWith (prefix, StringComparison.Ordinal) && char.IsUpper (method [prefix.Length]) ? method.Substring (prefix.Length) : null;

		static System.Exception JavaException (string cls, string message)
		{
			var o = new JavaObject (cls, null);
			o.Properties ["Message"] = NewString (message);
			return (System.Exception) PeerOf (NewHandle (o), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Throwable));
		}

		/// <summary>
		/// The SDK answering a listener: Java calls its onVerify.
		/// </summary>
		static void Answer (object listener, string signature, JavaObject status)
		{
			if (listener is JavaObject o)
				CallVirtual (o, "onVerify", signature, new object [] { status });
		}

		/// <summary>
		/// A virtual Java call on an object: a managed implementation is reached through the connector its
		/// binding's [Register] names; a Java object follows the plain rules.
		/// </summary>
		internal static object CallVirtual (JavaObject o, string name, string signature, object [] args)
		{
			if (o == null)
				return null;
			if (o.Peer != null && !IsBinding (o.Peer) && Connector (o.Peer.GetType (), name, signature) is MethodInfo handler)
				return CallManaged (o, handler, signature, args);
			return Call (o.Class, o, name, signature, args);
		}

		/// <summary>
		/// The Get...Handler method that a [Register (name, signature, connector)] of the type, its bases
		/// or its interfaces names; the connector's type is looked up in the assembly declaring the member.
		/// </summary>
		static MethodInfo Connector (Type type, string name, string signature)
		{
			var declaring = new List<Type> ();
			for (var t = type; t != null; t = t.BaseType)
				declaring.Add (t);
			declaring.AddRange (type.GetInterfaces ());
			foreach (var t in declaring) {
				foreach (var m in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Name != name || r.Signature != signature || string.IsNullOrEmpty (r.Connector))
						continue;
					var parts = r.Connector.Split (new [] { ':' }, 2);
					var owner = parts.Length == 2 ? t.Assembly.GetType (parts [1].Split (',') [0].Trim ()) : t;
					return owner?.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				}
			}
			return null;
		}

		static object CallManaged (JavaObject o, MethodInfo handler, string signature, object [] args)
		{
			var callback = (Delegate) handler.Invoke (null, null);
			var types = Parameters (signature);
			var locals = new List<IntPtr> ();
			var argv = new object [args.Length + 2];
			argv [0] = IntPtr.Zero;
			argv [1] = NewHandle (o);
			locals.Add ((IntPtr) argv [1]);
			for (int i = 0; i < args.Length; i++) {
				if (types [i] [0] == 'L' || types [i] [0] == '[') {
					var h = NewHandle ((JavaObject) args [i]);
					locals.Add (h);
					argv [i + 2] = h;
				} else
					argv [i + 2] = args [i];
			}
			try {
				var result = callback.DynamicInvoke (argv);
				if (result is IntPtr r) {
					var value = Lookup (r);
					Delete (r);
					return value;
				}
				return result;
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				foreach (var h in locals)
					Delete (h);
			}
		}
	}
}
