// Stand-in for the host's entry point: where an app on a phone gets its Java objects from the
// Android runtime (a camera backend, a library's constructors), here from the in-process VM.
using System;
using System.Linq;
using Android.Runtime;

namespace AndroidHost {
	public static class Host {
		/// <summary>A new object of the Java class, made by its constructor with these arguments
		/// (Java objects, strings or ints), as the managed type T.</summary>
		public static T New<T> (string jniClassName, params object? [] args) where T : class
		{
			var cls = Vm.FindClass (jniClassName);
			var ctor = cls.Statics.Keys.FirstOrDefault (k => k.StartsWith ("<init>.", StringComparison.Ordinal) && Vm.Parse (k).args.Length == args.Length)
				?? throw Vm.Throw ("java/lang/NoSuchMethodError", $"{cls.JavaName}.<init> with {args.Length} arguments");
			var made = Vm.CallStatic (cls, ctor, args.Select (a => a is IJavaObject or string ? JavaConvert.ToJava (a) : a).ToArray ());
			return Java.Lang.Object.GetObject<T> (Vm.Handle (made), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>Ends a capture request as the camera would: its callbacks hear the result, or the
		/// failure, or a cancellation when both are null.</summary>
		public static void Deliver (IJavaObject captureConfig, IJavaObject? result, IJavaObject? failure) =>
			CameraCore.Deliver (Vm.Get (captureConfig.Handle)!, Vm.Get (result?.Handle ?? IntPtr.Zero), Vm.Get (failure?.Handle ?? IntPtr.Zero));
	}
}
