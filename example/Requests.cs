// The surface request: a request for a camera's surface served with a surface, one refused,
// one cancelled, with the transformation info each listener hears.
using System;
using AndroidHost;
using AndroidX.Camera.Core;
using AndroidX.Camera.Core.Impl;
using AndroidX.Core.Util;
using Java.Lang;

namespace Example;

/// <summary>
/// Prints each value it accepts under a fixed label, so each ProvideSurface call can be told apart.
/// </summary>
class PrintingConsumer : Java.Lang.Object, IConsumer {
	readonly string what;
	public PrintingConsumer (string what) { this.what = what; }
	public void Accept (Java.Lang.Object? t) => Console.WriteLine ($"  {what}: {t}");
}

class PrintingInfoListener : Java.Lang.Object, SurfaceRequest.ITransformationInfoListener {
	public void OnTransformationInfoUpdate (SurfaceRequest.TransformationInfo? info) =>
		Console.WriteLine ($"  transformation info: crop {info!.CropRect}, rotation {info.RotationDegrees}°, target rotation {info.TargetRotation}");
}

class PrintingRunnable : Java.Lang.Object, IRunnable {
	readonly string what;
	public PrintingRunnable (string what) { this.what = what; }
	public void Run () => Console.WriteLine ($"  {what}");
}

static partial class Program {
	/// <summary>
	/// Makes three requests on one back camera: one given surfaces, one refused, one cancelled.
	/// </summary>
	static void Requests ()
	{
		Console.WriteLine ("== Surface requests");
		var executor = new DirectExecutor ();
		var camera = BackCamera ();

		var request = Host.New<SurfaceRequest> (CameraCore.SurfaceRequest, new Android.Util.Size (1280, 720), camera);
		// The listener is set before the update, and the direct executor makes it print inline.
		request.SetTransformationInfoListener (executor, new PrintingInfoListener ());
		// Crop covers the full 1280x720 frame, with rotation 90 and target rotation 0.
		request.UpdateTransformationInfo (SurfaceRequest.TransformationInfo.Of (new Android.Graphics.Rect (0, 0, 1280, 720), 90, 0));
		Console.WriteLine ($"request for {request.Resolution!.Width}x{request.Resolution.Height} on camera {camera.CameraInfoInternal!.CameraId}, RGBA8888 required {request.IsRGBA8888Required}");
		request.ProvideSurface (new Android.Views.Surface ("preview"), executor, new PrintingConsumer ("result"));
		// A second surface on the same request; its own consumer prints what comes back for it.
		request.ProvideSurface (new Android.Views.Surface ("second"), executor, new PrintingConsumer ("second surface"));
		var deferrable = request.DeferrableSurface!;
		// The camera side reads the provided surface through the request's deferrable surface
		// future.
		Console.WriteLine ($"the camera gets {deferrable.Surface.Get ()} from the request's surface");
		deferrable.Close ();

		var refused = Host.New<SurfaceRequest> (CameraCore.SurfaceRequest, new Android.Util.Size (640, 480), camera);
		// Prints WillNotProvideSurface's result; the late surface after it shows what its consumer
		// hears.
		Console.WriteLine ($"will not provide: {refused.WillNotProvideSurface ()}");
		refused.ProvideSurface (new Android.Views.Surface ("late"), executor, new PrintingConsumer ("late surface"));

		var cancelled = Host.New<SurfaceRequest> (CameraCore.SurfaceRequest, new Android.Util.Size (640, 480), camera);
		cancelled.AddRequestCancellationListener (executor, new PrintingRunnable ("request cancelled"));
		// Closing the deferrable surface comes before the provide call, so the cancellation
		// listener and the "after cancel" consumer show the order of events.
		cancelled.DeferrableSurface!.Close ();
		cancelled.ProvideSurface (new Android.Views.Surface ("too late"), executor, new PrintingConsumer ("after cancel"));
	}
}
