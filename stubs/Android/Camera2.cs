// Stand-in for the Android framework's camera2 and view classes that the bindings take:
// Android.Views.Surface, CameraDevice.StateCallback, CameraCaptureSession.StateCallback and
// Params.InputConfiguration, as Java-side objects of the in-process VM.
using System;
using Android.Runtime;
using AndroidHost;

namespace Android.Views {

	/// <summary>A surface of the host's compositor; it only knows its name and whether it is valid.</summary>
	[Register ("android/view/Surface", DoNotGenerateAcw = true)]
	public class Surface : Java.Lang.Object {
		protected Surface (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Android has no Surface constructor taking a name; this stub builds a surface from a name
		/// alone and marks it valid.
		/// </summary>
		public Surface (string name) : base (CameraCore.New ("android/view/Surface", ("name", name), ("valid", true)).Handle, JniHandleOwnership.TransferLocalRef) {}

		public bool IsValid => (bool) Vm.Get (Handle)! ["valid"]!;
		/// <summary>
		/// Release here only clears the valid flag that IsValid reads; Android's also lets go of
		/// the native surface.
		/// </summary>
		public void Release () => Vm.Get (Handle)! ["valid"] = false;
		public override string? ToString () => "Surface(" + Vm.Get (Handle)! ["name"] + ")";
	}
}

namespace Android.Hardware.Camera2 {

	[Register ("android/hardware/camera2/CameraDevice", DoNotGenerateAcw = true)]
	public abstract class CameraDevice : Java.Lang.Object {
		protected CameraDevice (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Android's StateCallback declares abstract onOpened, onDisconnected and onError; this
		/// stub declares no callbacks.
		/// </summary>
		[Register ("android/hardware/camera2/CameraDevice$StateCallback", DoNotGenerateAcw = true)]
		public abstract class StateCallback : Java.Lang.Object {
			protected StateCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}
			protected StateCallback (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		}
	}

	[Register ("android/hardware/camera2/CameraCaptureSession", DoNotGenerateAcw = true)]
	public abstract class CameraCaptureSession : Java.Lang.Object {
		protected CameraCaptureSession (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[Register ("android/hardware/camera2/CameraCaptureSession$StateCallback", DoNotGenerateAcw = true)]
		public abstract class StateCallback : Java.Lang.Object {
			protected StateCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}
			protected StateCallback (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		}
	}
}

namespace Android.Hardware.Camera2.Params {

	[Register ("android/hardware/camera2/params/InputConfiguration", DoNotGenerateAcw = true)]
	public sealed class InputConfiguration : Java.Lang.Object {
		internal InputConfiguration (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public InputConfiguration (int width, int height, int format) : base (CameraCore.New ("android/hardware/camera2/params/InputConfiguration", ("width", width), ("height", height), ("format", format)).Handle, JniHandleOwnership.TransferLocalRef) {}

		public int Width => (int) Vm.Get (Handle)! ["width"]!;
		public int Height => (int) Vm.Get (Handle)! ["height"]!;
		public int Format => (int) Vm.Get (Handle)! ["format"]!;
	}
}

namespace AndroidHost {
	public static class Camera2 {
		public static void Define ()
		{
			Vm.Define ("android/view/Surface");
			Vm.Define ("android/hardware/camera2/CameraDevice$StateCallback");
			Vm.Define ("android/hardware/camera2/CameraCaptureSession$StateCallback");
			Vm.Define ("android/hardware/camera2/params/InputConfiguration");
			JFuture.Define ();
			Vm.Interface ("androidx/core/util/Consumer");
		}
	}
}
