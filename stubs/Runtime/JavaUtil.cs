// Stand-in for java.util collections and java.util.concurrent.Executor of the Android runtime:
// Java-side lists, sets and maps held by the in-process VM, and the IExecutor binding.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using AndroidHost;

namespace Java.Util.Concurrent {

	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject, Java.Interop.IJavaPeerable {
		[Register ("execute", "(Ljava/lang/Runnable;)V", "GetExecute_Ljava_lang_Runnable_Handler:Java.Util.Concurrent.IExecutorInvoker, AndroidHost")]
		void Execute (Java.Lang.IRunnable? command);
	}

	[Register ("java/util/concurrent/Executor", DoNotGenerateAcw = true)]
	internal sealed class IExecutorInvoker : Java.Lang.Object, IExecutor {
		public IExecutorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate GetExecute_Ljava_lang_Runnable_Handler () => new Action<IntPtr, IntPtr, IntPtr> ((env, self, command) =>
			GetObject<IExecutor> (self, JniHandleOwnership.DoNotTransfer)!.Execute (GetObject<Java.Lang.IRunnable> (command, JniHandleOwnership.DoNotTransfer)));

		public void Execute (Java.Lang.IRunnable? command) => Vm.Call (Vm.Get (Handle)!, "execute.(Ljava/lang/Runnable;)V", Vm.Get (command?.Handle ?? IntPtr.Zero));
	}
}

namespace Java.Util {

	/// <summary>A set keeping its insertion order.</summary>
	[Register ("java/util/LinkedHashSet", DoNotGenerateAcw = true)]
	public class LinkedHashSet : Java.Lang.Object {
		protected LinkedHashSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public int Size () => ((JList) Vm.Get (Handle)!).Items.Count;
	}
}

namespace AndroidHost {

	/// <summary>A java.util.List or Set: its items in order.</summary>
	public sealed class JList : JObject {
		public List<object?> Items { get; }
		public JList (string className, IEnumerable<object?> items) : base (className) { Items = items.ToList (); }
	}

	/// <summary>A java.util.Map keeping its insertion order; keys compare by Java equals.</summary>
	public sealed class JMap : JObject {
		public List<(object? key, object? value)> Entries { get; } = new ();
		/// <summary>
		/// It is registered as HashMap yet keeps insertion order, which Java's HashMap does not
		/// promise, and each lookup scans the entries one by one.
		/// </summary>
		public JMap () : base ("java/util/HashMap") {}

		public int IndexOf (object? key) => Entries.FindIndex (e => JavaUtil.Same (e.key, key));

		public object? Get (object? key) => IndexOf (key) is var i and >= 0 ? Entries [i].value : null;

		public void Put (object? key, object? value)
		{
			int i = IndexOf (key);
			if (i >= 0)
				Entries [i] = (key, value);
			else
				Entries.Add ((key, value));
		}

		public void Remove (object? key)
		{
			int i = IndexOf (key);
			if (i >= 0)
				Entries.RemoveAt (i);
		}
	}

	public static class JavaUtil {
		public static void Define ()
		{
			Vm.Interface ("java/util/Collection");
			Vm.Interface ("java/util/List", "java/util/Collection");
			Vm.Interface ("java/util/Set", "java/util/Collection");
			Vm.Interface ("java/util/Map");
			// Only size() is defined on these classes here, while Java's ArrayList, LinkedHashSet
			// and HashMap implement their whole List, Set and Map interfaces.
			Vm.Define ("java/util/ArrayList", "java/lang/Object", "java/util/List")
				.Method ("size.()I", (s, a) => ((JList) s).Items.Count);
			Vm.Define ("java/util/LinkedHashSet", "java/lang/Object", "java/util/Set")
				.Method ("size.()I", (s, a) => ((JList) s).Items.Count);
			Vm.Define ("java/util/HashMap", "java/lang/Object", "java/util/Map")
				.Method ("size.()I", (s, a) => ((JMap) s).Entries.Count);
			Vm.Interface ("java/util/concurrent/Executor");
		}

		/// <summary>Java's Objects.equals, through the VM so managed equals are reached.</summary>
		public static bool Same (object? a, object? b) => a is null ? b is null : b is not null && (a == b || (a is JObject o ? (bool) Vm.Call (o, "equals.(Ljava/lang/Object;)Z", b)! : a.Equals (b)));

		public static int Hash (object? a) => a is JObject o ? (int) Vm.Call (o, "hashCode.()I")! : a?.GetHashCode () ?? 0;

		public static IEnumerable<object?> Items (JObject o) => o switch {
			JList l => l.Items,
			JArray a => a.Items,
			JMap m => m.Entries.Select (e => e.key),
			_ => throw Vm.Throw ("java/lang/ClassCastException", $"{o.Class.JavaName} is not a collection"),
		};

		public static JList NewList (IEnumerable<object?> items) => new JList ("java/util/ArrayList", items);

		public static JList NewSet (IEnumerable<object?> items)
		{
			var set = new JList ("java/util/LinkedHashSet", Array.Empty<object?> ());
			foreach (var i in items)
				if (!set.Items.Any (x => Same (x, i)))
					set.Items.Add (i);
			return set;
		}

		/// <summary>Runs the action on a Java executor, as Java's executor.execute(runnable).</summary>
		public static void Execute (object? executor, Action action)
		{
			if (executor is null)
				throw Vm.Throw ("java/lang/NullPointerException", "executor");
			Vm.Call ((JObject) executor, "execute.(Ljava/lang/Runnable;)V", new JRunnable (action));
		}
	}
}
