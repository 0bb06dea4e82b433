/*
 * xUnit tests that build camera factories through the in-process VM and check the results end to
 * end. They cover the id list and lens limiter, state observers, sensor rotation, torch, zoom and
 * exposure controls, focus metering, still-capture callbacks, the surface manager and quirk
 * lookup. Each test calls Factory for a new factory, and Manager needs that factory's camera
 * manager and ids. Asynchronous results are taken with Get before asserting. Managed classes such
 * as RecordingObserver and ManagedQuirk are handed to Java to check that calls come back to
 * managed code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using AndroidHost;
using AndroidX.Camera.Core.Impl;
using Java.Lang;
using Xunit;

namespace AndroidX.Camera.Core.Tests;

/// <summary>
/// Keeps, in order, the text of each value it is given and "error" for each error, so a test can
/// compare the whole sequence.
/// </summary>
class RecordingObserver : Java.Lang.Object, IObservableObserver {
	public readonly List<string> Heard = new ();
	public void OnNewData (Java.Lang.Object? data) => Heard.Add (data!.ToString ()!);
	public void OnError (Throwable? t) => Heard.Add ("error");
}

/// <summary>
/// A managed quirk with no members of its own; JavaReachesManagedQuirk checks that Java hands back
/// this very instance.
/// </summary>
class ManagedQuirk : Java.Lang.Object, IQuirk {}

public class CameraTests {
	/// <summary>
	/// A null limit passes through the null-forgiving operator, and the first test shows that
	/// without one both cameras, "0" and "1", are listed.
	/// </summary>
	internal static ICameraFactory Factory (CameraSelector? limit = null) => Host.New<ICameraFactoryProvider> (CameraCore.CameraFactoryProvider)
		.NewInstance (new Android.Content.Context (), CameraThreadConfig.Create (new DirectExecutor (), new Android.OS.Handler ()), limit!);

	static ICameraDeviceSurfaceManager Manager (ICameraFactory f) => Host.New<ICameraDeviceSurfaceManagerProvider> ("androidx/camera/core/impl/CameraDeviceSurfaceManager$Provider$Device")
		.NewInstance (new Android.Content.Context (), f.CameraManager, f.AvailableCameraIds);

	[Fact]
	public void FactoryListsCamerasAndLimiterKeepsMatchingLens ()
	{
		Assert.Equal (new [] { "0", "1" }, Factory ().AvailableCameraIds);
		var front = Factory (CameraSelector.DefaultFrontCamera);
		Assert.Equal (new [] { "1" }, front.AvailableCameraIds);
		// Camera "1", the only one the front selector kept, must report the front lens facing.
		Assert.Equal (CameraSelector.LensFacingFront, front.GetCamera ("1").CameraInfoInternal!.LensFacing!.IntValue ());
	}

	[Fact]
	public void UnknownCameraIdIsRefused () =>
		Assert.Contains ("Unknown camera id", Assert.ThrowsAny<Throwable> (() => Factory ().GetCamera ("7")).Message);

	[Fact]
	public void ObserverHearsOpenAndCloseOnItsExecutor ()
	{
		var camera = Factory ().GetCamera ("0");
		var observer = new RecordingObserver ();
		camera.CameraState!.AddObserver (new DirectExecutor (), observer);
		camera.Open ();
		camera.Close ();
		camera.CameraState.RemoveObserver (observer);
		camera.Release ();
		// The first "CLOSED" is heard when the observer is added, before Open. The observer is
		// removed before Release, so the release adds nothing here, while the info still reports
		// Released.
		Assert.Equal (new [] { "CLOSED", "OPENING", "OPEN", "CLOSING", "CLOSED" }, observer.Heard);
		Assert.Equal (CameraInternalState.Released, camera.CameraInfoInternal!.CameraState!.Value);
	}

	[Fact]
	public void InfoGivesSensorRotationRelativeToDisplayByLensFacing ()
	{
		var f = Factory ();
		ICameraInfo back = f.GetCamera ("0").CameraInfoInternal!, front = f.GetCamera ("1").CameraInfoInternal!;
		// The expected values match 90 − 90 and 90 − 270 + 360 for the back lens at rotations 1
		// and 3, and (270 + 90) mod 360 for the front lens at rotation 1.
		Assert.Equal ((90, 0, 180), (back.SensorRotationDegrees, back.GetSensorRotationDegrees (1), back.GetSensorRotationDegrees (3)));
		Assert.Equal ((270, 0), (front.SensorRotationDegrees, front.GetSensorRotationDegrees (1)));
		Assert.True (back.HasFlashUnit);
		Assert.True (f.GetCamera ("0").CameraInfoInternal!.CamcorderProfileProvider!.HasProfile (Android.Media.CamcorderProfile.Quality1080p));
	}

	[Fact]
	public void TorchAndZoomChangeTheirLiveData ()
	{
		var f = Factory ();
		var camera = f.GetCamera ("0");
		// Each control's future is taken with Get before the live data is read, so a failed
		// control surfaces here as a thrown Throwable.
		camera.CameraControlInternal!.EnableTorch (true).Get ();
		camera.CameraControlInternal.SetLinearZoom (0.5f).Get ();
		Assert.Equal ("1", camera.CameraInfoInternal!.TorchState!.Value!.ToString ());
		Assert.StartsWith ("ZoomState{ratio=4.5", camera.CameraInfoInternal.ZoomState!.Value!.ToString ());
		// A ratio of 9 is expected to be refused, and so is torch on camera "1", both as Java
		// exceptions raised from Get.
		Assert.ThrowsAny<Throwable> (() => camera.CameraControlInternal.SetZoomRatio (9f).Get ());
		Assert.ThrowsAny<Throwable> (() => f.GetCamera ("1").CameraControlInternal!.EnableTorch (true).Get ());
	}

	[Fact]
	public void ExposureIndexInsideRangeIsKeptOutsideIsRefused ()
	{
		var camera = Factory ().GetCamera ("0");
		camera.CameraControl!.SetExposureCompensationIndex (-12).Get ();
		// 13 must be refused while -12 is accepted, and the refused call must leave the earlier
		// index of -12 in place.
		var e = Assert.ThrowsAny<Throwable> (() => camera.CameraControl.SetExposureCompensationIndex (13).Get ());
		Assert.Contains ("IllegalArgumentException", e.Message);
		Assert.Equal (-12, camera.CameraInfo!.ExposureState!.ExposureCompensationIndex);
	}

	[Fact]
	public void FocusMeteringReportsWhetherFocusWasMetered ()
	{
		var control = Factory ().GetCamera ("0").CameraControl!;
		// An action with only the autofocus flag is expected to report True, and one with only the
		// auto-exposure flag False.
		Assert.Contains ("True", control.StartFocusAndMetering (Host.New<FocusMeteringAction> ("androidx/camera/core/FocusMeteringAction", FocusMeteringAction.FlagAf)).Get ()!.ToString ());
		Assert.Contains ("False", control.StartFocusAndMetering (Host.New<FocusMeteringAction> ("androidx/camera/core/FocusMeteringAction", FocusMeteringAction.FlagAe)).Get ()!.ToString ());
	}

	[Fact]
	public void StillCaptureCallsEachRequestsCallbacks ()
	{
		var camera = Factory ().GetCamera ("0");
		var session = new RecordingCallback ();
		camera.CameraInfoInternal!.AddSessionCaptureCallback (new DirectExecutor (), session);
		var callback = new RecordingCallback ();
		var request = new CaptureConfig.Builder ();
		// The request callback and the session callback on the camera info must each hear a single
		// "completed", and the tag "shot" must come back in the result's tag bundle. FlashMode,
		// set to 0 before the capture, must still read 0 after it.
		request.AddCameraCaptureCallback (callback);
		request.AddTag ("shot", new Integer (3));
		camera.CameraControlInternal!.FlashMode = 0;
		camera.CameraControlInternal.SubmitStillCaptureRequests (new [] { request.Build () }, 0, 0).Get ();
		Assert.Equal (new [] { "completed" }, callback.Heard);
		Assert.Equal ("3", callback.Result!.TagBundle!.GetTag ("shot")!.ToString ());
		Assert.Equal (new [] { "completed" }, session.Heard);
		Assert.Equal (0, camera.CameraControlInternal.FlashMode);
	}

	[Fact]
	public void SurfaceManagerSortsChecksAndSuggests ()
	{
		var f = Factory ();
		var manager = Manager (f);
		// max is a large configuration. Two of them together are not supported on camera "0", and
		// three make GetSuggestedResolutions throw.
		var max = manager.TransformSurfaceConfig ("0", 256, new Android.Util.Size (4032, 3024));
		Assert.Equal ("SurfaceConfig{configType=YUV, configSize=VGA}", manager.TransformSurfaceConfig ("0", 35, new Android.Util.Size (640, 480)).ToString ());
		Assert.False (manager.CheckSupported ("0", new [] { max, max }));
		// The video config is wrapped again as IUseCaseConfig through its handle, the type
		// GetSuggestedResolutions takes.
		var video = Java.Lang.Object.GetObject<IUseCaseConfig> (Host.New<VideoCaptureConfig> ("androidx/camera/core/impl/VideoCaptureConfig", Host.New<IMutableConfig> ("androidx/camera/core/impl/MutableOptionsBundle")).Handle, JniHandleOwnership.DoNotTransfer)!;
		// With one max surface on camera "1", the video use case is expected to get a resolution
		// 1280 wide.
		Assert.Equal (1280, manager.GetSuggestedResolutions ("1", new [] { max }, new [] { video }).Single ().Value.Width);
		Assert.ThrowsAny<Throwable> (() => manager.GetSuggestedResolutions ("0", new [] { max, max, max }, new [] { video }));
	}

	[Fact]
	public void JavaReachesManagedQuirk ()
	{
		var quirk = new ManagedQuirk ();
		var quirks = new Quirks (new IQuirk [] { quirk });
		// Lookup by the Java Quirk class must return the very managed object passed in, and an
		// empty Quirks must contain no quirk of that class.
		Assert.Same (quirk, quirks.Get (Class.ForName ("androidx.camera.core.impl.Quirk")));
		Assert.False (new Quirks (new IQuirk [0]).Contains (Class.ForName ("androidx.camera.core.impl.Quirk")));
	}
}
