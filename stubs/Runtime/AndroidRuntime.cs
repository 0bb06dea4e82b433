// Stand-in for the Android runtime's Android.Runtime surface (RegisterAttribute, JNIEnv, JValue,
// JNINativeWrapper, XAPeerMembers, the Java collection wrappers), over the in-process VM of
// AndroidHost.Vm.
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidHost;
using Java.Interop;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>One JNI argument: a reference or a primitive, read by the type letter of its signature.</summary>
	public struct JValue {
		long bits;
		double real;
		public JValue (IntPtr handle) { bits = (long) handle; real = 0; }
		public JValue (IJavaObject? obj) : this (obj?.Handle ?? IntPtr.Zero) {}
		public JValue (bool v) { bits = v ? 1 : 0; real = 0; }
		public JValue (int v) { bits = v; real = 0; }
		public JValue (long v) { bits = v; real = 0; }
		public JValue (float v) { bits = 0; real = v; }
		public JValue (double v) { bits = 0; real = v; }

		internal static object? Read (char type, long bits, double real) => type switch {
			'L' => (IntPtr) bits,
			'Z' => bits != 0,
			'I' => (int) bits,
			'J' => bits,
			'F' => (float) real,
			'D' => real,
			_ => (int) bits,
		};

		internal object? Read (char type) => Read (type, bits, real);
	}

	public static class JNINativeWrapper {
		/// <summary>The VM calls the delegate itself; exceptions reach the Java caller as thrown.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	public static class JNIEnv {
		static JObject Obj (IntPtr handle) => Vm.Get (handle) ?? throw Vm.Throw ("java/lang/NullPointerException", "null receiver");

		static unsafe object? Call (IntPtr obj, IntPtr id, JValue* args, char ret)
		{
			var key = Vm.MemberKey (id);
			var (types, _) = Vm.Parse (key);
			var a = new object? [types.Length];
			for (int i = 0; i < types.Length; i++)
				a [i] = Vm.In (types [i], args [i].Read (types [i]));
			return Vm.Out (ret, Vm.Call (Obj (obj), key, a));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			var cls = (JClass) Obj (kls);
			var key = name + "." + signature;
			if (!Vm.Answers (cls, key))
				throw Vm.Throw ("java/lang/NoSuchMethodError", $"{cls.JavaName}.{key}");
			return Vm.MemberId (key);
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr obj, IntPtr id, JValue* args) => (IntPtr) Call (obj, id, args, 'L')!;
		public static unsafe IntPtr CallObjectMethod (IntPtr obj, IntPtr id) => CallObjectMethod (obj, id, null);
		public static unsafe void CallVoidMethod (IntPtr obj, IntPtr id, JValue* args) => Call (obj, id, args, 'V');
		public static unsafe void CallVoidMethod (IntPtr obj, IntPtr id) => CallVoidMethod (obj, id, null);
		public static unsafe bool CallBooleanMethod (IntPtr obj, IntPtr id, JValue* args) => (bool) Call (obj, id, args, 'Z')!;
		public static unsafe bool CallBooleanMethod (IntPtr obj, IntPtr id) => CallBooleanMethod (obj, id, null);
		public static unsafe int CallIntMethod (IntPtr obj, IntPtr id, JValue* args) => (int) Call (obj, id, args, 'I')!;
		public static unsafe int CallIntMethod (IntPtr obj, IntPtr id) => CallIntMethod (obj, id, null);
		public static unsafe long CallLongMethod (IntPtr obj, IntPtr id, JValue* args) => (long) Call (obj, id, args, 'J')!;
		public static unsafe long CallLongMethod (IntPtr obj, IntPtr id) => CallLongMethod (obj, id, null);

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			Vm.GetStatic ((JClass) Obj (kls), name + "." + signature);
			return Vm.MemberId (name + "." + signature);
		}

		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr id) => Vm.Handle (Vm.GetStatic ((JClass) Obj (kls), Vm.MemberKey (id)));

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value?.Handle ?? IntPtr.Zero;
		/// <summary>
		/// The Android runtime frees local and global references and gives each new global
		/// reference its own handle. Here deleting does nothing, and NewGlobalRef returns the
		/// handle it is given.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) {}
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static void DeleteGlobalRef (IntPtr handle) {}

		public static bool IsInstanceOf (IntPtr obj, IntPtr kls) => Vm.IsInstanceOf (Obj (obj), (JClass) Obj (kls));
		public static IntPtr GetObjectClass (IntPtr obj) => Obj (obj).Class.Handle;
		public static string GetClassNameFromInstance (IntPtr obj) => Obj (obj).Class.JavaName;

		public static IntPtr NewString (string? text) => text is null ? IntPtr.Zero : new JString (text).Handle;

		public static string? GetString (IntPtr handle, JniHandleOwnership transfer) => Vm.Get (handle) switch {
			null => null,
			JString s => s.Value,
			var o => throw new InvalidCastException ($"{o.Class.JavaName} is not a java.lang.String"),
		};

		public static Array? GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (Vm.Get (handle) is not JArray a)
				return null;
			var r = Array.CreateInstance (elementType, a.Items.Length);
			for (int i = 0; i < a.Items.Length; i++)
				r.SetValue (JavaConvert.ToManaged (a.Items [i], elementType), i);
			return r;
		}

		public static IntPtr NewArray<T> (T []? array) => array is null ? IntPtr.Zero : new JArray (array.Select (x => JavaConvert.ToJava (x)).ToArray ()).Handle;

		/// <summary>A new instance made by the class's constructor of that signature, if it declares one.</summary>
		public static unsafe IntPtr StartCreateInstance (string jniClassName, string signature, JValue* args)
		{
			var cls = Vm.FindClass (jniClassName);
			var key = "<init>." + signature;
			// Where the class has no constructor of that signature, this stub makes an object
			// without one instead of failing, as JNI's method lookup does.
			if (!cls.Statics.ContainsKey (key))
				return StartCreateInstance (jniClassName, signature);
			var (types, _) = Vm.Parse (key);
			var a = new object? [types.Length];
			for (int i = 0; i < types.Length; i++)
				a [i] = Vm.In (types [i], args [i].Read (types [i]));
			return Vm.Handle (Vm.CallStatic (cls, key, a));
		}

		public static IntPtr StartCreateInstance (string jniClassName, string signature)
		{
			var cls = Vm.FindClass (jniClassName);
			return (cls.Factory?.Invoke (cls) ?? new JObject (cls)).Handle;
		}

		/// <summary>
		/// The Android runtime runs the constructor here, on the object StartCreateInstance
		/// allocated. In this stub StartCreateInstance has already built the object, so both
		/// overloads do nothing.
		/// </summary>
		public static void FinishCreateInstance (IntPtr handle, string signature) {}
		public static unsafe void FinishCreateInstance (IntPtr handle, string signature, JValue* args) {}
	}

	/// <summary>Converts values between the managed side and the VM's Java side.</summary>
	public static class JavaConvert {
		/// <summary>
		/// Only null, strings, Java objects and ints convert; any other value throws, whereas the
		/// Android runtime also converts the other primitive types.
		/// </summary>
		public static object? ToJava (object? value) => value switch {
			null => null,
			string s => new JString (s),
			IJavaObject o => Vm.Get (o.Handle),
			int i => JavaLang.Box (i),
			_ => throw new ArgumentException ($"no Java form for {value.GetType ()}"),
		};

		public static object? ToManaged (object? value, Type type)
		{
			if (value is null)
				return null;
			if (type == typeof (string))
				return ((JString) value).Value;
			return global::Java.Lang.Object.GetObject (((JObject) value).Handle, JniHandleOwnership.DoNotTransfer, type);
		}
	}

	/// <summary>A copy of a java.util.List as a managed list, and back.</summary>
	public class JavaList<T> : List<T> {
		public JavaList (IEnumerable<T> items) : base (items) {}

		/// <summary>
		/// Unlike the Android runtime's JavaList, which works on the Java list in place, the
		/// managed copy made here does not pass later changes back.
		/// </summary>
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			Vm.Get (handle) is { } o ? new JavaList<T> (JavaUtil.Items (o).Select (i => (T) JavaConvert.ToManaged (i, typeof (T))!)) : null;

		public static IntPtr ToLocalJniHandle (IList<T>? items) => items is null ? IntPtr.Zero : JavaUtil.NewList (items.Cast<object?> ().Select (JavaConvert.ToJava)).Handle;
	}

	public class JavaCollection<T> : JavaList<T> {
		public JavaCollection (IEnumerable<T> items) : base (items) {}

		public static new ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList<T>.FromJniHandle (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T>? items) => items is null ? IntPtr.Zero : JavaUtil.NewList (items.Cast<object?> ().Select (JavaConvert.ToJava)).Handle;
	}

	/// <summary>A copy of a java.util.Set as a managed collection, and back.</summary>
	public class JavaSet<T> : JavaList<T> {
		public JavaSet (IEnumerable<T> items) : base (items) {}

		public static new ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			Vm.Get (handle) is { } o ? new JavaSet<T> (JavaUtil.Items (o).Select (i => (T) JavaConvert.ToManaged (i, typeof (T))!)) : null;

		public static IntPtr ToLocalJniHandle (ICollection<T>? items) => items is null ? IntPtr.Zero : JavaUtil.NewSet (items.Cast<object?> ().Select (JavaConvert.ToJava)).Handle;
	}

	public class JavaDictionary<K, V> : Dictionary<K, V> where K : notnull {
		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (Vm.Get (handle) is not JMap m)
				return null;
			var d = new JavaDictionary<K, V> ();
			foreach (var (k, v) in m.Entries)
				d [(K) JavaConvert.ToManaged (k, typeof (K))!] = (V) JavaConvert.ToManaged (v, typeof (V))!;
			return d;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? items)
		{
			if (items is null)
				return IntPtr.Zero;
			var m = new JMap ();
			foreach (var kv in items)
				m.Put (JavaConvert.ToJava (kv.Key), JavaConvert.ToJava (kv.Value));
			return m.Handle;
		}
	}
}
