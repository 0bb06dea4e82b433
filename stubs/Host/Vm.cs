// Stand-in for the Java VM of the Android runtime: a table of Java-side objects behind IntPtr
// handles, classes by JNI name, method dispatch keyed "name.(signature)return", and the bridge
// that reaches managed overrides through their [Register] connectors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace AndroidHost {

	/// <summary>A Java method body: the receiver and the arguments, converted as <see cref="Vm"/> says.</summary>
	public delegate object? JMethod (JObject self, object?[] args);

	/// <summary>A Java-side object. References arrive as JObject (strings as JString), primitives boxed.</summary>
	public class JObject {
		public JClass Class { get; internal set; }
		public IntPtr Handle { get; }
		/// <summary>The managed object bound to this Java object: a wrapper, or a managed implementation.</summary>
		public IJavaObject? Peer { get; internal set; }
		/// <summary>The object's Java fields, by name.</summary>
		public Dictionary<string, object?> Fields { get; } = new ();

		public object? this [string field] { get => Fields.TryGetValue (field, out var v) ? v : null; set => Fields [field] = value; }

		public JObject (string className) : this (Vm.FindClass (className)) {}

		public JObject (JClass cls)
		{
			Class = cls;
			Handle = Vm.Add (this);
		}

		/// <summary>Calls a method of this object through the VM, so managed overrides are reached.</summary>
		public object? Call (string key, params object?[] args) => Vm.Call (this, key, args);
	}

	public sealed class JString : JObject {
		public string Value { get; }
		public JString (string value) : base ("java/lang/String") { Value = value; }
		public override string ToString () => Value;
	}

	public sealed class JArray : JObject {
		public object?[] Items { get; }
		public JArray (object?[] items) : base ("java/lang/Object[]") { Items = items; }
	}

	/// <summary>A boxed Java value (Integer, Long, Boolean…) or an enum constant.</summary>
	public sealed class JBox : JObject {
		public object Value { get; }
		public int Ordinal { get; }
		public JBox (JClass cls, object value, int ordinal = 0) : base (cls) { Value = value; Ordinal = ordinal; }
		public override string ToString () => Value.ToString ()!;
	}

	public sealed class JThrowable : JObject {
		public string? Message { get; }
		public JThrowable (string className, string? message) : base (className) { Message = message; }
	}

	public class JClass : JObject {
		public string Name { get; }
		public JClass? Super { get; internal set; }
		public List<JClass> Interfaces { get; } = new ();
		public bool IsInterface { get; internal set; }
		/// <summary>A class that Java generates for a managed type: its methods are the managed peer's.</summary>
		public bool IsProxy { get; internal set; }
		public Dictionary<string, JMethod> Methods { get; } = new ();
		public Dictionary<string, Func<object?[], object?>> Statics { get; } = new ();
		public Dictionary<string, object?> StaticFields { get; } = new ();
		/// <summary>Makes a new instance for a managed subclass whose Java peer is first needed.</summary>
		public Func<JClass, JObject>? Factory { get; set; }

		internal JClass (string name, JClass? classClass) : base (classClass ?? (JClass) null!)
		{
			Name = name;
			if (classClass is null)
				Class = this;
		}

		public JClass Method (string key, JMethod body) { Methods [key] = body; return this; }
		public JClass Static (string key, Func<object?[], object?> body) { Statics [key] = body; return this; }
		public JClass Field (string key, object? value) { StaticFields [key] = value; return this; }
		public JClass New (Func<JClass, JObject> factory) { Factory = factory; return this; }
		/// <summary>Getters answering the named fields: ("getId.()Ljava/lang/String;", "id")…</summary>
		public JClass Getters (params (string key, string field) [] getters)
		{
			foreach (var (key, field) in getters)
				Methods [key] = (s, a) => s [field];
			return this;
		}

		public JMethod? FindMethod (string key)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Methods.TryGetValue (key, out var m))
					return m;
			foreach (var i in AllInterfaces ())
				if (i.Methods.TryGetValue (key, out var m))
					return m;
			return null;
		}

		public IEnumerable<JClass> AllInterfaces ()
		{
			for (var c = this; c != null; c = c.Super)
				foreach (var i in c.Interfaces) {
					yield return i;
					foreach (var j in i.AllInterfaces ())
						yield return j;
				}
		}

		public bool IsAssignableTo (JClass other)
		{
			if (other.Name == "java/lang/Object")
				return true;
			for (var c = this; c != null; c = c.Super)
				if (c == other)
					return true;
			return AllInterfaces ().Contains (other);
		}

		public string JavaName => Name.Replace ('/', '.');
	}

	public static class Vm {
		static readonly object gate = new ();
		static readonly Dictionary<IntPtr, JObject> objects = new ();
		static readonly Dictionary<string, JClass> classes = new ();
		static readonly Dictionary<IntPtr, string> members = new ();
		static readonly Dictionary<string, IntPtr> memberIds = new ();
		static readonly Dictionary<(Type, string), MethodInfo?> connectors = new ();
		static long next = 0x10000;

		/// <summary>The JNIEnv pointer handed to connector callbacks.</summary>
		public static readonly IntPtr Env = new IntPtr (0x7e57);

		static Vm ()
		{
			var cls = new JClass ("java/lang/Class", null);
			classes [cls.Name] = cls;
			var obj = Define ("java/lang/Object", null);
			cls.Super = obj;
			obj.Method ("equals.(Ljava/lang/Object;)Z", (s, a) => s == a [0])
				.Method ("hashCode.()I", (s, a) => (int) s.Handle)
				.Method ("toString.()Ljava/lang/String;", (s, a) => s.Class.JavaName + "@" + ((long) s.Handle).ToString ("x"));
			cls.Method ("getName.()Ljava/lang/String;", (s, a) => ((JClass) s).JavaName);
			Define ("java/lang/String").Method ("toString.()Ljava/lang/String;", (s, a) => s)
				.Method ("equals.(Ljava/lang/Object;)Z", (s, a) => a [0] is JString o && o.Value == ((JString) s).Value)
				.Method ("hashCode.()I", (s, a) => ((JString) s).Value.GetHashCode ());
			Define ("java/lang/Object[]");
			JavaLang.Define ();
			JavaUtil.Define ();
			AndroidOs.Define ();
			AndroidUtil.Define ();
			AndroidGraphics.Define ();
			Lifecycle.Define ();
			JavaNio.Define ();
			Camera2.Define ();
			CameraCore.Define ();
		}

		/// <summary>Forces the class table to be built.</summary>
		public static void Boot () {}

		internal static IntPtr Add (JObject o)
		{
			lock (gate) {
				var h = new IntPtr (next += 8);
				objects [h] = o;
				return h;
			}
		}

		public static JObject? Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				if (objects.TryGetValue (handle, out var o))
					return o;
			throw new InvalidOperationException ($"JNI ERROR: invalid reference 0x{(long) handle:x}");
		}

		public static JClass Define (string name, string? super = "java/lang/Object", params string [] interfaces)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var c)) {
					c = new JClass (name, classes ["java/lang/Class"]);
					classes [name] = c;
				}
				c.Super = super is null ? null : FindClass (super);
				foreach (var i in interfaces)
					c.Interfaces.Add (FindClass (i));
				return c;
			}
		}

		public static JClass Interface (string name, params string [] supers)
		{
			var c = Define (name, null, supers);
			c.IsInterface = true;
			return c;
		}

		public static JClass FindClass (string name)
		{
			lock (gate) {
				if (classes.TryGetValue (name, out var c))
					return c;
				if (name.StartsWith ("mono/", StringComparison.Ordinal)) {
					c = Define (name);
					c.IsProxy = true;
					return c;
				}
			}
			throw Throw ("java/lang/NoClassDefFoundError", name);
		}

		public static bool HasClass (string name)
		{
			lock (gate)
				return classes.ContainsKey (name);
		}

		/// <summary>Makes a Java exception and returns its managed peer, ready to throw.</summary>
		public static Exception Throw (string className, string? message)
		{
			var t = new JThrowable (className, message);
			return (Exception) (object) global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (t.Handle, JniHandleOwnership.DoNotTransfer)!;
		}

		// ---- member ids

		public static IntPtr MemberId (string key)
		{
			lock (gate) {
				if (!memberIds.TryGetValue (key, out var id)) {
					id = new IntPtr (members.Count + 1);
					members [id] = key;
					memberIds [key] = id;
				}
				return id;
			}
		}

		public static string MemberKey (IntPtr id)
		{
			lock (gate)
				return members.TryGetValue (id, out var k) ? k : throw Throw ("java/lang/NoSuchMethodError", $"unknown id {id}");
		}

		// ---- signatures and values

		/// <summary>The type letters of a signature's parameters (L for any reference) and its return letter.</summary>
		public static (char [] args, char ret) Parse (string key)
		{
			int open = key.IndexOf ('(');
			if (open < 0)
				return (Array.Empty<char> (), Letter (key.Substring (key.IndexOf ('.') + 1), 0));
			var list = new List<char> ();
			int i = open + 1;
			while (key [i] != ')') {
				list.Add (Letter (key, i));
				i = Skip (key, i);
			}
			return (list.ToArray (), Letter (key, i + 1));
		}

		static char Letter (string s, int i) => s [i] == '[' ? 'L' : s [i];

		static int Skip (string s, int i)
		{
			while (s [i] == '[')
				i++;
			return s [i] == 'L' ? s.IndexOf (';', i) + 1 : i + 1;
		}

		/// <summary>A JNI value (handle or primitive) as the Java side sees it.</summary>
		public static object? In (char type, object? raw) => type switch {
			'L' => Get ((IntPtr) raw!),
			_ => raw,
		};

		/// <summary>A Java-side result as a JNI value: a handle for references.</summary>
		public static object? Out (char type, object? value) => type switch {
			'V' => null,
			'L' => Handle (value),
			'Z' => value is bool b && b,
			'I' => Convert.ToInt32 (value ?? 0),
			'J' => Convert.ToInt64 (value ?? 0L),
			'F' => Convert.ToSingle (value ?? 0f),
			'D' => Convert.ToDouble (value ?? 0d),
			_ => value,
		};

		/// <summary>The handle of a Java-side value: .NET strings become Java strings.</summary>
		public static IntPtr Handle (object? value) => value switch {
			null => IntPtr.Zero,
			JObject o => o.Handle,
			string s => new JString (s).Handle,
			IJavaObject p => p.Handle,
			_ => throw new ArgumentException ($"not a Java reference: {value.GetType ()}"),
		};

		// ---- managed peers

		/// <summary>True for types that bind an existing Java class (their Java peer is not generated).</summary>
		public static bool IsBinding (Type t) => t.GetCustomAttribute<RegisterAttribute> (false) is { DoNotGenerateAcw: true };

		internal static void Bind (IntPtr handle, IJavaObject peer)
		{
			var o = Get (handle)!;
			lock (gate)
				if (o.Peer is null || IsBinding (o.Peer.GetType ()))
					o.Peer = peer;
		}

		internal static void Unbind (IntPtr handle, IJavaObject peer)
		{
			lock (gate)
				if (objects.TryGetValue (handle, out var o) && o.Peer == peer)
					o.Peer = null;
		}

		/// <summary>Gives a managed object with no Java peer yet its peer: an instance of the nearest
		/// bound Java class, or a proxy implementing the Java interfaces that it implements.</summary>
		internal static IntPtr CreatePeer (IJavaObject managed)
		{
			JObject o;
			var bound = BoundClass (managed.GetType ());
			if (bound is { Factory: { } f })
				o = f (bound);
			else if (bound is { Name: not "java/lang/Object", IsInterface: false })
				o = new JObject (bound);
			else {
				var name = "mono/" + managed.GetType ().FullName!.Replace ('.', '/').Replace ('+', '_');
				o = new JObject (FindClass (name));
			}
			lock (gate)
				o.Peer = managed;
			return o.Handle;
		}

		static JClass? BoundClass (Type t)
		{
			for (var b = t; b != null; b = b.BaseType)
				if (b.GetCustomAttribute<RegisterAttribute> (false) is { DoNotGenerateAcw: true } r)
					return FindClass (r.Name);
			return null;
		}

		/// <summary>The Java interfaces and classes that a managed type carries through its bindings.</summary>
		static IEnumerable<string> JavaTypesOf (Type t)
		{
			foreach (var i in t.GetInterfaces ())
				if (i.GetCustomAttribute<RegisterAttribute> (false) is { } r)
					yield return r.Name;
			for (var b = t; b != null; b = b.BaseType)
				if (b.GetCustomAttribute<RegisterAttribute> (false) is { } r)
					yield return r.Name;
		}

		public static bool IsInstanceOf (JObject o, JClass cls)
		{
			if (o.Class.IsAssignableTo (cls))
				return true;
			return o.Peer is { } p && !IsBinding (p.GetType ()) && JavaTypesOf (p.GetType ()).Any (n => n == cls.Name || (HasClass (n) && FindClass (n).IsAssignableTo (cls)));
		}

		// ---- dispatch

		/// <summary>A virtual call: a managed override reached through its connector, else the Java body.</summary>
		public static object? Call (JObject target, string key, params object?[] args)
		{
			if (target.Peer is { } peer && !IsBinding (peer.GetType ()) && Connector (peer.GetType (), key) is { } handler)
				return Invoke (handler, target, key, args);
			var m = target.Class.FindMethod (key) ?? throw Throw ("java/lang/AbstractMethodError", $"{target.Class.JavaName}.{key}");
			return m (target, args);
		}

		/// <summary>A non-virtual call of the body that the given class declares or inherits.</summary>
		public static object? CallNonvirtual (JClass cls, JObject target, string key, object?[] args)
		{
			var m = cls.FindMethod (key) ?? throw Throw ("java/lang/NoSuchMethodError", $"{cls.JavaName}.{key}");
			return m (target, args);
		}

		public static object? CallStatic (JClass cls, string key, object?[] args)
		{
			for (var c = cls; c != null; c = c.Super)
				if (c.Statics.TryGetValue (key, out var m))
					return m (args);
			throw Throw ("java/lang/NoSuchMethodError", $"{cls.JavaName}.{key}");
		}

		public static object? GetStatic (JClass cls, string key)
		{
			string name = key.Substring (0, key.IndexOf ('.'));
			foreach (var k in cls.StaticFields.Keys)
				if (k == name || k == key)
					return cls.StaticFields [k];
			throw Throw ("java/lang/NoSuchFieldError", $"{cls.JavaName}.{name}");
		}

		public static void SetStatic (JClass cls, string key, object? value)
		{
			string name = key.Substring (0, key.IndexOf ('.'));
			if (!cls.StaticFields.ContainsKey (name))
				throw Throw ("java/lang/NoSuchFieldError", $"{cls.JavaName}.{name}");
			cls.StaticFields [name] = value;
		}

		/// <summary>Can the object answer this method, from Java or from its managed peer?</summary>
		public static bool Answers (JClass cls, string key) => cls.FindMethod (key) != null || cls.IsProxy || cls.IsInterface;

		/// <summary>Finds the connector of a Java method that the managed type overrides or implements.</summary>
		static MethodInfo? Connector (Type type, string key)
		{
			lock (gate)
				if (connectors.TryGetValue ((type, key), out var found))
					return found;
			MethodInfo? result = null;
			int dot = key.IndexOf ('.');
			string name = key.Substring (0, dot), sig = key.Substring (dot + 1);
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			foreach (var m in type.GetMethods (all)) {
				if (m.DeclaringType is null || IsBinding (m.DeclaringType))
					continue;
				var b = m.GetBaseDefinition ();
				if (b.GetCustomAttribute<RegisterAttribute> (false) is { } r && r.Name == name && r.Signature == sig && !string.IsNullOrEmpty (r.Connector)) {
					result = Handler (b.DeclaringType!, r.Connector!);
					break;
				}
			}
			if (result is null)
				foreach (var i in type.GetInterfaces ())
					foreach (var m in i.GetMethods ())
						if (m.GetCustomAttribute<RegisterAttribute> (false) is { } r && r.Name == name && r.Signature == sig && !string.IsNullOrEmpty (r.Connector))
							result ??= DerivedHandler (type, i, r.Connector!) ?? Handler (i, r.Connector!);
			lock (gate)
				connectors [(type, key)] = result;
			return result;
		}

		/// <summary>The handler of the same name on the Invoker of the most derived interface that the
		/// managed type implements, so the handler finds the receiver as that interface.</summary>
		static MethodInfo? DerivedHandler (Type type, Type declaring, string connector)
		{
			int colon = connector.IndexOf (':');
			var name = colon < 0 ? connector : connector.Substring (0, colon);
			return type.GetInterfaces ().Where (j => j != declaring && declaring.IsAssignableFrom (j)).OrderByDescending (j => j.GetInterfaces ().Length)
				.Select (j => j.GetCustomAttribute<RegisterAttribute> (false)?.Connector is { Length: > 0 } inv && TypeNamed (inv) is { } t ? t.GetMethod (name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public) : null)
				.FirstOrDefault (h => h != null);
		}

		/// <summary>A type by "Namespace.Name[, Assembly]", searched in every loaded assembly.</summary>
		static Type? TypeNamed (string spec)
		{
			var name = spec.Split (',') [0].Trim ().Replace ('/', '+');
			spec = spec.Replace ('/', '+');
			return Type.GetType (spec, false) ?? AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name, false)).FirstOrDefault (t => t != null);
		}

		static MethodInfo Handler (Type declaring, string connector)
		{
			int colon = connector.IndexOf (':');
			var owner = colon < 0 ? declaring : TypeNamed (connector.Substring (colon + 1)) ?? throw new TypeLoadException (connector);
			var name = colon < 0 ? connector : connector.Substring (0, colon);
			for (var t = owner; t != null; t = t.BaseType)
				if (t.GetMethod (name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic) is { } m)
					return m;
			throw new MissingMethodException (owner.FullName, name);
		}

		static object? Invoke (MethodInfo handler, JObject target, string key, object?[] args)
		{
			var d = (Delegate) handler.Invoke (null, null)!;
			var (types, ret) = Parse (key);
			var call = new object? [args.Length + 2];
			call [0] = Env;
			call [1] = target.Handle;
			for (int i = 0; i < args.Length; i++)
				call [i + 2] = types [i] == 'L' ? Handle (args [i]) : args [i];
			object? r;
			try {
				r = d.DynamicInvoke (call);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			return In (ret, r);
		}
	}
}
