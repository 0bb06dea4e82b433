// Stand-in for the Android runtime's Java.Lang bindings (Object, Class, Enum, Integer, Throwable,
// IRunnable): managed peers of Java objects held by the in-process VM of AndroidHost.Vm.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using AndroidHost;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		static readonly ConcurrentDictionary<(string, Type), Type> wrappers = new ();
		IntPtr handle;
		bool disposed;

		public Object () {}

		/// <summary>
		/// The transfer argument is ignored here, while Xamarin.Android uses it to decide whether
		/// to delete the incoming local reference after taking its own.
		/// </summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero) {
				this.handle = handle;
				Vm.Bind (handle, this);
			}
		}

		/// <summary>The Java peer's handle; a managed object gets its peer when this is first read.</summary>
		public IntPtr Handle {
			get {
				if (handle == IntPtr.Zero && !disposed)
					handle = Vm.CreatePeer (this);
				return handle;
			}
		}

		/// <summary>Takes the handle of a Java object made for this managed object.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Vm.Bind (value, this);
		}

		public JniObjectReference PeerReference => new JniObjectReference (Handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class =>
			(T?) GetObject (handle, transfer, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class =>
			GetObject<T> (handle, transfer);

		/// <summary>The object's existing peer, else a new wrapper: the bound class of its Java class,
		/// or the Invoker of an abstract class or interface.</summary>
		public static IJavaObject? GetObject (IntPtr handle, JniHandleOwnership transfer, Type? type)
		{
			var o = Vm.Get (handle);
			if (o is null)
				return null;
			type ??= typeof (Object);
			if (o.Peer is { } peer && type.IsInstanceOfType (peer))
				return peer;
			var w = wrappers.GetOrAdd ((o.Class.Name, type), k => WrapperType (o.Class, type));
			return (IJavaObject) Activator.CreateInstance (w, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null)!;
		}

		static Type WrapperType (JClass cls, Type target)
		{
			var bindings = AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic).SelectMany (Types)
				.Where (t => Vm.IsBinding (t) && target.IsAssignableFrom (t)).ToList ();
			Type? Concrete (string name)
			{
				var named = bindings.Where (t => t.GetCustomAttribute<RegisterAttribute> (false)!.Name == name).ToList ();
				return named.FirstOrDefault (t => !t.IsAbstract && !t.IsInterface && named.All (n => n == t || !t.IsAssignableFrom (n)));
			}
			for (var c = cls; c != null; c = c.Super)
				if (Concrete (c.Name) is { } t)
					return t;
			foreach (var i in cls.AllInterfaces ())
				if (Concrete (i.Name) is { } t)
					return t;
			if (target.GetCustomAttribute<RegisterAttribute> (false) is { } r && Concrete (r.Name) is { } invoker)
				return invoker;
			if (!target.IsAbstract && !target.IsInterface)
				return target;
			throw new InvalidCastException ($"No managed type binds {cls.JavaName} as {target}.");
		}

		static Type [] Types (Assembly a)
		{
			try {
				return a.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				return e.Types.Where (t => t != null).ToArray ()!;
			}
		}

		public override bool Equals (object? obj) =>
			ReferenceEquals (this, obj) || (obj is IJavaObject other && (bool) Vm.Call (Vm.Get (Handle)!, "equals.(Ljava/lang/Object;)Z", Vm.Get (other.Handle))!);

		public override int GetHashCode () => (int) Vm.Call (Vm.Get (Handle)!, "hashCode.()I")!;

		public override string? ToString () => Vm.Call (Vm.Get (Handle)!, "toString.()Ljava/lang/String;")?.ToString ();

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle != IntPtr.Zero)
				Vm.Unbind (handle, this);
			handle = IntPtr.Zero;
			disposed = true;
		}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public string Name => ToString ()!.Substring (0);

		/// <summary>
		/// Java's Class.toString puts "class " or "interface " before the name, but this stub
		/// returns the bare name, and Name reuses it.
		/// </summary>
		public override string? ToString () => ((JClass) Vm.Get (Handle)!).JavaName;

		/// <summary>The class of that name (dotted or JNI form); an unknown one throws NoClassDefFoundError.</summary>
		public static Class ForName (string className) => GetObject<Class> (Vm.FindClass (className.Replace ('.', '/')).Handle, JniHandleOwnership.DoNotTransfer)!;
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public string Name () => (string) ((JBox) Vm.Get (Handle)!).Value;
		public int Ordinal () => ((JBox) Vm.Get (Handle)!).Ordinal;
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object {
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public Integer (int value) : base (JavaLang.Box (value).Handle, JniHandleOwnership.TransferLocalRef) {}

		public int IntValue () => (int) ((JBox) Vm.Get (Handle)!).Value;
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object {
		internal String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public String (string value) : base (new JString (value).Handle, JniHandleOwnership.TransferLocalRef) {}
	}

	/// <summary>A Java exception: thrown by calls into Java, and passed to Java as an object.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : Exception, IJavaObject, IJavaPeerable {
		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base (((JThrowable) Vm.Get (handle)!).Message)
		{
			Handle = handle;
			Vm.Bind (handle, this);
		}

		public Throwable (string message) : this (new JThrowable ("java/lang/Throwable", message).Handle, JniHandleOwnership.TransferLocalRef) {}

		public IntPtr Handle { get; }
		public JniObjectReference PeerReference => new JniObjectReference (Handle);
		/// <summary>
		/// Dispose does nothing here, so the handle bound in the constructor stays bound, while in
		/// Xamarin.Android it releases the Java reference.
		/// </summary>
		public void Dispose () {}
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject, IJavaPeerable {
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, AndroidHost")]
		void Run ();
	}

	/// <summary>A managed runnable: Java's run() reaches the action through the connector.</summary>
	public class Runnable : Object, IRunnable {
		readonly Action action;
		public Runnable (Action action) { this.action = action; }
		public void Run () => action ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal sealed class IRunnableInvoker : Object, IRunnable {
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate GetRunHandler () => new Action<IntPtr, IntPtr> ((env, self) => GetObject<IRunnable> (self, JniHandleOwnership.DoNotTransfer)!.Run ());

		public void Run () => Vm.Call (Vm.Get (Handle)!, "run.()V");
	}
}

namespace AndroidHost {
	/// <summary>Java-side java.lang classes: boxes, enums, throwables and runnables.</summary>
	public static class JavaLang {
		public static void Define ()
		{
			// Boolean and Float use .NET's ToString and GetHashCode here, so true prints "True"
			// and a float 1 prints "1", where Java gives "true" and "1.0" and hashes true as 1231.
			// intValue is also defined on Boolean, which Java's Boolean lacks.
			foreach (var (name, type) in new [] { ("java/lang/Integer", typeof (int)), ("java/lang/Long", typeof (long)), ("java/lang/Boolean", typeof (bool)), ("java/lang/Float", typeof (float)) })
				Vm.Define (name)
					.Method ("equals.(Ljava/lang/Object;)Z", (s, a) => a [0] is JBox o && o.Class == s.Class && o.Value.Equals (((JBox) s).Value))
					.Method ("hashCode.()I", (s, a) => ((JBox) s).Value.GetHashCode ())
					.Method ("toString.()Ljava/lang/String;", (s, a) => ((JBox) s).Value.ToString ())
					.Method ("intValue.()I", (s, a) => ((JBox) s).Value);
			Vm.Define ("java/lang/Enum")
				.Method ("name.()Ljava/lang/String;", (s, a) => ((JBox) s).Value)
				.Method ("ordinal.()I", (s, a) => ((JBox) s).Ordinal)
				.Method ("toString.()Ljava/lang/String;", (s, a) => ((JBox) s).Value);
			Vm.Define ("java/lang/Throwable").Method ("getMessage.()Ljava/lang/String;", (s, a) => ((JThrowable) s).Message);
			foreach (var e in new [] { "java/lang/Exception", "java/lang/Error" })
				Vm.Define (e, "java/lang/Throwable");
			foreach (var e in new [] { "java/lang/RuntimeException", "java/util/concurrent/ExecutionException", "java/util/concurrent/TimeoutException" })
				Vm.Define (e, "java/lang/Exception");
			foreach (var e in new [] { "java/lang/IllegalArgumentException", "java/lang/IllegalStateException", "java/lang/NullPointerException", "java/lang/ClassCastException", "java/lang/UnsupportedOperationException", "java/util/concurrent/CancellationException" })
				Vm.Define (e, "java/lang/RuntimeException");
			foreach (var e in new [] { "java/lang/NoClassDefFoundError", "java/lang/NoSuchMethodError", "java/lang/NoSuchFieldError", "java/lang/AbstractMethodError" })
				Vm.Define (e, "java/lang/Error");
			Vm.Interface ("java/lang/Runnable");
			Vm.Define ("java/lang/Runnable$Lambda", "java/lang/Object", "java/lang/Runnable")
				.Method ("run.()V", (s, a) => { ((JRunnable) s).Body (); return null; });
		}

		public static JBox Box (int value) => new JBox (Vm.FindClass ("java/lang/Integer"), value);
		public static JBox Box (long value) => new JBox (Vm.FindClass ("java/lang/Long"), value);
		public static JBox Box (bool value) => new JBox (Vm.FindClass ("java/lang/Boolean"), value);
		public static JBox Box (float value) => new JBox (Vm.FindClass ("java/lang/Float"), value);

		/// <summary>Defines an enum class with its constants as static fields, values and valueOf.</summary>
		public static JClass Enum (string name, params string [] constants)
		{
			var cls = Vm.Define (name, "java/lang/Enum");
			var all = constants.Select ((c, i) => new JBox (cls, c, i)).ToArray ();
			foreach (var c in all)
				cls.Field ((string) c.Value, c);
			var sig = "L" + name + ";";
			// valueOf with a null name throws IllegalArgumentException here, while Java's
			// Enum.valueOf throws NullPointerException.
			return cls.Static ("values.()[" + sig, a => new JArray (all.ToArray<object?> ()))
				.Static ("valueOf.(Ljava/lang/String;)" + sig, a => all.FirstOrDefault (c => (string) c.Value == ((JString?) a [0])?.Value)
					?? throw Vm.Throw ("java/lang/IllegalArgumentException", $"No enum constant {cls.JavaName}.{a [0]}"));
		}

		public static JBox Constant (string enumClass, string name) => (JBox) Vm.FindClass (enumClass).StaticFields [name]!;

		public static string? Str (object? value) => value is string s ? s : ((JString?) value)?.Value;
	}

	public sealed class JRunnable : JObject {
		public Action Body { get; }
		public JRunnable (Action body) : base ("java/lang/Runnable$Lambda") { Body = body; }
	}
}
