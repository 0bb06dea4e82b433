// The camera calls: the stand-in device's factory, a camera's state, info and control, still
// captures and the surface manager.
using System;
using System.Linq;
using AndroidHost;
using Android.Runtime;
using AndroidX.Camera.Core;
using AndroidX.Camera.Core.Impl;
using Java.Lang;

namespace Example;

/// <summary>Prints each state that a camera's observable reports.</summary>
class PrintingObserver : Java.Lang.Object, IObservableObserver {
	/// <summary>
	/// Called with each value the observable pushes; the value prints through its ToString, and a
	/// null value prints as empty text.
	/// </summary>
	public void OnNewData (Java.Lang.Object? value) => Console.WriteLine ($"  observer: {value}");
	/// <summary>
	/// The null-conditional makes a null throwable print an empty message instead of throwing
	/// inside the callback.
	/// </summary>
	public void OnError (Throwable? t) => Console.WriteLine ($"  observer error: {t?.Message}");
}

/// <summary>A device quirk written in C#.</summary>
class SlowFlashQuirk : Java.Lang.Object, IQuirk {
	/// <summary>
	/// The quirk carries no data, so ToString is what makes it recognizable when the quirks list
	/// hands it back below.
	/// </summary>
	public override string ToString () => "SlowFlashQuirk";
}

static partial class Program {
	/// <summary>
	/// Uses one factory and its camera "0" for every step, so the state, info, control and surface
	/// manager calls all act on the same camera object.
	/// </summary>
	static void Cameras ()
	{
		Console.WriteLine ("== Cameras");
		// DirectExecutor runs each command on the calling thread, so observer callbacks print
		// inline, in the order the calls that trigger them are made.
		var executor = new DirectExecutor ();
		var provider = Host.New<ICameraFactoryProvider> (CameraCore.CameraFactoryProvider);
		// The factory gets the same executor as the observer; the third argument is passed as null
		// and silenced with the null-forgiving operator.
		var factory = provider.NewInstance (new Android.Content.Context (), CameraThreadConfig.Create (executor, new Android.OS.Handler ()), null!);
		Console.WriteLine ($"cameras: {string.Join (", ", factory.AvailableCameraIds)}");
		var camera = factory.GetCamera ("0");
		var observer = new PrintingObserver ();
		// The observer is added before Open and removed only after Close, so state changes from
		// both calls can reach it.
		camera.CameraState!.AddObserver (executor, observer);
		camera.Open ();
		camera.Close ();
		camera.CameraState.RemoveObserver (observer);

		var info = camera.CameraInfoInternal!;
		Console.WriteLine ($"camera {info.CameraId}: lens facing {info.LensFacing}, {info.CameraSelector}, sensor {info.SensorRotationDegrees}°, {info.GetSensorRotationDegrees (1)}° at rotation 90, flash {info.HasFlashUnit}, {info.ImplementationType}");
		Console.WriteLine ($"exposure index {info.ExposureState!.ExposureCompensationIndex} in {info.ExposureState.ExposureCompensationRange}, step {info.ExposureState.ExposureCompensationStep}; 1080p profile {info.CamcorderProfileProvider!.HasProfile (Android.Media.CamcorderProfile.Quality1080p)}");

		var control = camera.CameraControlInternal!;
		// Each Get blocks until the control's future completes, so the state read on the next line
		// is taken after the change.
		control.EnableTorch (true).Get ();
		Console.WriteLine ($"torch state {info.TorchState!.Value}");
		control.SetZoomRatio (2.5f).Get ();
		Console.WriteLine ($"zoom {info.ZoomState!.Value}");
		// The flags are combined with OR: FlagAf 1 | FlagAe 2 = 3, which asks for focus and
		// exposure but leaves out FlagAwb 4.
		Console.WriteLine ($"focus: {control.StartFocusAndMetering (Host.New<FocusMeteringAction> ("androidx/camera/core/FocusMeteringAction", FocusMeteringAction.FlagAf | FocusMeteringAction.FlagAe)).Get ()}");
		Console.WriteLine ($"exposure index 3 → {control.SetExposureCompensationIndex (3).Get ()}, now {info.ExposureState.ExposureCompensationIndex}");
		// Get rethrows a failed future's error as a Java Throwable; catching it here lets the rest
		// of the method run if index 20 is refused.
		try {
			control.SetExposureCompensationIndex (20).Get ();
		} catch (Throwable e) {
			Console.WriteLine ($"exposure index 20 refused: {e.Message}");
		}
		control.FlashMode = 1;
		Console.WriteLine ($"flash mode {control.FlashMode}");

		// The "request" tag of 7 is what PrintingCallback reads back from the capture result's tag
		// bundle.
		var request = new CaptureConfig.Builder ();
		request.AddCameraCaptureCallback (new PrintingCallback ());
		request.AddTag ("request", new Integer (7));
		control.SubmitStillCaptureRequests (new [] { request.Build () }, 0, 0).Get ();

		// The manager is built from the factory's own camera manager and id list, so it knows the
		// same camera "0" used below.
		var manager = Host.New<ICameraDeviceSurfaceManagerProvider> ("androidx/camera/core/impl/CameraDeviceSurfaceManager$Provider$Device")
			.NewInstance (new Android.Content.Context (), factory.CameraManager, factory.AvailableCameraIds);
		// 35 and 256 are the Android ImageFormat values for YUV_420_888 and JPEG, matching the
		// variable names.
		var yuv = manager.TransformSurfaceConfig ("0", 35, new Android.Util.Size (1920, 1080));
		var jpeg = manager.TransformSurfaceConfig ("0", 256, new Android.Util.Size (4032, 3024));
		Console.WriteLine ($"surface configs: {yuv}, {jpeg}; supported together {manager.CheckSupported ("0", new [] { yuv, jpeg })}");
		// GetObject rewraps the video config's handle as IUseCaseConfig with DoNotTransfer, since
		// the handle stays owned by the video wrapper.
		var video = Host.New<VideoCaptureConfig> ("androidx/camera/core/impl/VideoCaptureConfig", Host.New<IMutableConfig> ("androidx/camera/core/impl/MutableOptionsBundle"));
		foreach (var (config, size) in manager.GetSuggestedResolutions ("0", new [] { jpeg }, new [] { Java.Lang.Object.GetObject<IUseCaseConfig> (video.Handle, JniHandleOwnership.DoNotTransfer)! }))
			Console.WriteLine ($"suggested {size.Width}x{size.Height} for the video config");

		var quirks = new Quirks (new IQuirk [] { new SlowFlashQuirk () });
		// Class.ForName takes the dotted Java name, unlike the slash-separated names passed to
		// Host.New.
		var quirkClass = Class.ForName ("androidx.camera.core.impl.Quirk");
		Console.WriteLine ($"quirks contain a Quirk: {quirks.Contains (quirkClass)}; Java hands back {quirks.Get (quirkClass)}");
	}
}
