// Stand-in for Guava's ListenableFuture binding (Google.Common.Util.Concurrent) and the AndroidX
// concurrent-futures ResolvableFuture: a Java-side future that completes once, with a value, a
// failure or a cancellation, and runs its listeners on their executors when it does.
using System;
using System.Collections.Generic;
using Android.Runtime;
using AndroidHost;

namespace Google.Common.Util.Concurrent {

	[Register ("com/google/common/util/concurrent/ListenableFuture", "", "Google.Common.Util.Concurrent.IListenableFutureInvoker")]
	public interface IListenableFuture : IJavaObject, Java.Interop.IJavaPeerable {
		[Register ("addListener", "(Ljava/lang/Runnable;Ljava/util/concurrent/Executor;)V", "")]
		void AddListener (Java.Lang.IRunnable listener, Java.Util.Concurrent.IExecutor executor);
		/// <summary>The value; a failed future throws ExecutionException, a cancelled one CancellationException.</summary>
		[Register ("get", "()Ljava/lang/Object;", "")]
		Java.Lang.Object? Get ();
		bool IsDone { [Register ("isDone", "()Z", "")] get; }
		bool IsCancelled { [Register ("isCancelled", "()Z", "")] get; }
		[Register ("cancel", "(Z)Z", "")]
		bool Cancel (bool mayInterruptIfRunning);
	}

	[Register ("com/google/common/util/concurrent/ListenableFuture", DoNotGenerateAcw = true)]
	public class IListenableFutureInvoker : Java.Lang.Object, IListenableFuture {
		public IListenableFutureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		object? Call (string key, params object? [] args) => Vm.Call (Vm.Get (Handle)!, key, args);

		public void AddListener (Java.Lang.IRunnable listener, Java.Util.Concurrent.IExecutor executor) =>
			Call ("addListener.(Ljava/lang/Runnable;Ljava/util/concurrent/Executor;)V", Vm.Get (listener.Handle), Vm.Get (executor.Handle));
		public Java.Lang.Object? Get () => GetObject<Java.Lang.Object> (Vm.Handle (Call ("get.()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
		public bool IsDone => (bool) Call ("isDone.()Z")!;
		public bool IsCancelled => (bool) Call ("isCancelled.()Z")!;
		public bool Cancel (bool mayInterruptIfRunning) => (bool) Call ("cancel.(Z)Z", mayInterruptIfRunning)!;
	}
}

namespace AndroidX.Concurrent.Futures {

	/// <summary>A future that its maker completes with Set or SetException.</summary>
	[Register ("androidx/concurrent/futures/ResolvableFuture", DoNotGenerateAcw = true)]
	public sealed class ResolvableFuture : Google.Common.Util.Concurrent.IListenableFutureInvoker {
		internal ResolvableFuture (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static ResolvableFuture Create () => GetObject<ResolvableFuture> (new JFuture ().Handle, JniHandleOwnership.TransferLocalRef)!;

		public bool Set (Java.Lang.Object? value) => ((JFuture) Vm.Get (Handle)!).Complete (Vm.Get (value?.Handle ?? IntPtr.Zero), null);
		public bool SetException (Java.Lang.Throwable cause) => ((JFuture) Vm.Get (Handle)!).Complete (null, (JObject) Vm.Get (cause.Handle)!);
	}
}

namespace AndroidHost {

	/// <summary>A Java-side future: done once, with listeners run on their executors.</summary>
	public sealed class JFuture : JObject {
		readonly List<(JObject runnable, JObject executor)> listeners = new ();
		public bool Done { get; private set; }
		public bool Cancelled { get; private set; }
		public object? Value { get; private set; }
		public JObject? Error { get; private set; }

		public JFuture () : base ("androidx/concurrent/futures/ResolvableFuture") {}

		public static JFuture Of (object? value) { var f = new JFuture (); f.Complete (value, null); return f; }

		/// <summary>Completes the future with a value or an error; false if it was already done.</summary>
		public bool Complete (object? value, JObject? error, bool cancel = false)
		{
			List<(JObject, JObject)> run;
			lock (listeners) {
				if (Done)
					return false;
				(Done, Value, Error, Cancelled) = (true, value, error, cancel);
				run = new (listeners);
				listeners.Clear ();
			}
			foreach (var (r, e) in run)
				JavaUtil.Execute (e, () => Vm.Call (r, "run.()V"));
			return true;
		}

		public void AddListener (JObject runnable, JObject executor)
		{
			lock (listeners)
				if (!Done) {
					listeners.Add ((runnable, executor));
					return;
				}
			JavaUtil.Execute (executor, () => Vm.Call (runnable, "run.()V"));
		}

		public object? Get ()
		{
			// Guava's get blocks until the future completes; this stub throws
			// IllegalStateException at once for a future that is not done yet.
			if (!Done)
				throw Vm.Throw ("java/lang/IllegalStateException", "The future is not done yet");
			if (Cancelled)
				throw Vm.Throw ("java/util/concurrent/CancellationException", "The future was cancelled");
			if (Error != null)
				throw Vm.Throw ("java/util/concurrent/ExecutionException", Error is JThrowable t ? $"{t.Class.JavaName}: {t.Message}" : Error.ToString ());
			return Value;
		}

		public static void Define ()
		{
			Vm.Interface ("com/google/common/util/concurrent/ListenableFuture");
			Vm.Define ("androidx/concurrent/futures/ResolvableFuture", "java/lang/Object", "com/google/common/util/concurrent/ListenableFuture")
				.Method ("addListener.(Ljava/lang/Runnable;Ljava/util/concurrent/Executor;)V", (s, a) => { ((JFuture) s).AddListener ((JObject) a [0]!, (JObject) a [1]!); return null; })
				.Method ("get.()Ljava/lang/Object;", (s, a) => ((JFuture) s).Get ())
				.Method ("isDone.()Z", (s, a) => ((JFuture) s).Done)
				.Method ("isCancelled.()Z", (s, a) => ((JFuture) s).Cancelled)
				.Method ("cancel.(Z)Z", (s, a) => ((JFuture) s).Complete (null, null, true));
		}
	}
}
