// Stand-in for the AndroidX lifecycle library's LiveData and Observer bindings (AndroidX.Lifecycle):
// a value holder whose observers hear each new value, held by the in-process VM.
using System;
using System.Collections.Generic;
using Android.Runtime;
using AndroidHost;

namespace AndroidX.Lifecycle {

	[Register ("androidx/lifecycle/Observer", "", "AndroidX.Lifecycle.IObserverInvoker")]
	public interface IObserver : IJavaObject, Java.Interop.IJavaPeerable {
		[Register ("onChanged", "(Ljava/lang/Object;)V", "GetOnChanged_Ljava_lang_Object_Handler:AndroidX.Lifecycle.IObserverInvoker, AndroidHost")]
		void OnChanged (Java.Lang.Object? t);
	}

	[Register ("androidx/lifecycle/Observer", DoNotGenerateAcw = true)]
	internal sealed class IObserverInvoker : Java.Lang.Object, IObserver {
		public IObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate GetOnChanged_Ljava_lang_Object_Handler () => new Action<IntPtr, IntPtr, IntPtr> ((env, self, t) =>
			GetObject<IObserver> (self, JniHandleOwnership.DoNotTransfer)!.OnChanged (GetObject<Java.Lang.Object> (t, JniHandleOwnership.DoNotTransfer)));

		public void OnChanged (Java.Lang.Object? t) => Vm.Call (Vm.Get (Handle)!, "onChanged.(Ljava/lang/Object;)V", Vm.Get (t?.Handle ?? IntPtr.Zero));
	}

	[Register ("androidx/lifecycle/LiveData", DoNotGenerateAcw = true)]
	public class LiveData : Java.Lang.Object {
		protected LiveData (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public Java.Lang.Object? Value => GetObject<Java.Lang.Object> (Vm.Handle (Vm.Call (Vm.Get (Handle)!, "getValue.()Ljava/lang/Object;")), JniHandleOwnership.DoNotTransfer);

		public void ObserveForever (IObserver observer) => Vm.Call (Vm.Get (Handle)!, "observeForever.(Landroidx/lifecycle/Observer;)V", Vm.Get (observer.Handle));
	}
}

namespace AndroidHost {
	public static class Lifecycle {
		/// <summary>A LiveData holding the value.</summary>
		public static JObject LiveData (object? value) => CameraCore.New ("androidx/lifecycle/LiveData", ("value", value), ("observers", new List<JObject> ()));

		/// <summary>Sets a LiveData's value; each observer hears it.</summary>
		public static void Post (JObject liveData, object? value)
		{
			liveData ["value"] = value;
			// Observers run at once on the caller's thread; AndroidX's setValue requires the main
			// thread and postValue hands the value to it later.
			foreach (var o in ((List<JObject>) liveData ["observers"]!).ToArray ())
				Vm.Call (o, "onChanged.(Ljava/lang/Object;)V", value);
		}

		public static void Define ()
		{
			Vm.Interface ("androidx/lifecycle/Observer");
			Vm.Define ("androidx/lifecycle/LiveData").Getters (("getValue.()Ljava/lang/Object;", "value"))
				.Method ("observeForever.(Landroidx/lifecycle/Observer;)V", (s, a) => {
					((List<JObject>) s ["observers"]!).Add ((JObject?) a [0] ?? throw Vm.Throw ("java/lang/NullPointerException", "observer"));
					// A null value is not sent to a new observer here, while AndroidX sends any
					// value that has been set, null included.
					if (s ["value"] is { } v)
						Vm.Call ((JObject) a [0]!, "onChanged.(Ljava/lang/Object;)V", v);
					return null;
				});
		}
	}
}
