// The use case: a use case written in C# attached to the stand-in camera, its config merged
// through its overrides from the backend's defaults and its builders (a target rotation of 90°), a
// suggested resolution, its state going active and inactive (the camera taking and releasing its
// session surface), rotation, crop rect and matrix, and its detach.
using System;
using System.Linq;
using AndroidHost;
using Android.Runtime;
using AndroidX.Camera.Core;
using AndroidX.Camera.Core.Impl;

namespace Example;

class PrintingEventCallback : Java.Lang.Object, UseCase.IEventCallback {
	/// <summary>
	/// The camera info is null-forgiven and its sensor rotation printed.
	/// </summary>
	public void OnAttach (ICameraInfo? info) => Console.WriteLine ($"  event callback: attached, camera sensor at {info!.SensorRotationDegrees}°");
	public void OnDetach () => Console.WriteLine ("  event callback: detached");
}

/// <summary>A stream whose session holds one surface; it names itself and asks for an event callback.</summary>
class StreamUseCase : UseCase {
	/// <summary>
	/// The single surface the session holds; its UseCount shows whether the camera is using it.
	/// </summary>
	public readonly PreviewSurface Stream = new ("stream");
	public StreamUseCase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

	public override IUseCaseConfig? GetDefaultConfig (bool applyDefaultConfig, IUseCaseConfigFactory? factory)
	{
		// With applyDefaultConfig the factory's Preview config for 0 is the base; otherwise the
		// builder starts from null and the factory is not touched.
		var builder = GetUseCaseConfigBuilder (applyDefaultConfig ? factory!.GetConfig (UseCaseConfigFactoryCaptureType.Preview, 0) : null)!;
		builder.SetTargetName ("Stream");
		// Rewraps the same Java builder as IImageOutputConfigBuilder with DoNotTransfer; 1 is the
		// Android Surface rotation value for 90°.
		Java.Lang.Object.GetObject<IImageOutputConfigBuilder> (builder.Handle, JniHandleOwnership.DoNotTransfer)!.SetTargetRotation (1);
		return Java.Lang.Object.GetObject<IUseCaseConfig> (builder.UseCaseConfig.Handle, JniHandleOwnership.DoNotTransfer);
	}

	/// <summary>
	/// Every builder for this use case comes from Host.New, with the given config as its starting
	/// point.
	/// </summary>
	public override IUseCaseConfigBuilder? GetUseCaseConfigBuilder (IConfig? config) => Host.New<IUseCaseConfigBuilder> (CameraCore.UseCaseConfigBuilder, config);

	protected override IUseCaseConfig? OnMergeConfig (ICameraInfoInternal? info, IUseCaseConfigBuilder? builder)
	{
		Console.WriteLine ($"  merging the config for camera {info!.CameraId}");
		// The event callback is set on the builder before the base merge, so the merged config
		// carries it.
		builder!.SetUseCaseEventCallback (new PrintingEventCallback ());
		return base.OnMergeConfig (info, builder);
	}

	protected override Android.Util.Size? OnSuggestedResolutionUpdated (Android.Util.Size? suggested)
	{
		// Rebuilds the session around Stream on each resolution update and hands the suggested
		// size back unchanged.
		var session = new SessionConfig.Builder ();
		session.AddSurface (Stream);
		UpdateSessionConfig (session.Build ());
		return suggested;
	}

	public override void OnStateAttached () => Console.WriteLine ("  state: attached to the camera");
	public override void OnStateDetached () => Console.WriteLine ("  state: detached from the camera");
	public void Start () => NotifyActive ();
	public void Stop () => NotifyInactive ();
	public bool Rotate (int rotation) => SetTargetRotationInternal (rotation);
}

static partial class Program {
	static void UseCases ()
	{
		Console.WriteLine ("== Use cases");
		var camera = BackCamera ();
		var useCase = new StreamUseCase ();
		var defaults = Host.New<IUseCaseConfigFactoryProvider> (CameraCore.UseCaseConfigFactoryProvider).NewInstance (new Android.Content.Context ());
		// OnAttach gets the factory-based default config before the camera attaches the use case.
		useCase.OnAttach (camera, null, useCase.GetDefaultConfig (true, defaults));
		camera.AttachUseCases (new UseCase? [] { useCase });
		Console.WriteLine ($"use case {useCase.Name} on camera {useCase.Camera!.CameraInfoInternal!.CameraId}, its merged config holds {string.Join (", ", useCase.CurrentConfig!.ListOptions ().Select (o => o.Id))}");
		useCase.UpdateSuggestedResolution (new Android.Util.Size (1920, 1080));
		Console.WriteLine ($"resolution {useCase.AttachedSurfaceResolution!.Width}x{useCase.AttachedSurfaceResolution.Height}; {useCase.ResolutionInfo}");
		// Prints both results; on the second call the target rotation is already 0.
		Console.WriteLine ($"rotation 0 set: {useCase.Rotate (0)}, again: {useCase.Rotate (0)}");
		// 1080 - 940 = 140, so the 1920x800 crop leaves 140 rows above and below.
		useCase.ViewPortCropRect = new Android.Graphics.Rect (0, 140, 1920, 940);
		useCase.SetSensorToBufferTransformMatrix (new Android.Graphics.Matrix ());
		Console.WriteLine ($"with a view port: {useCase.ResolutionInfo}");
		useCase.Start ();
		Console.WriteLine ($"active: the camera uses its surface {useCase.Stream.UseCount} time(s)");
		useCase.Stop ();
		Console.WriteLine ($"inactive: {useCase.Stream.UseCount}");
		// The camera detaches the use case before the use case's own OnDetach, the reverse of the
		// attach order.
		camera.DetachUseCases (new UseCase? [] { useCase });
		useCase.OnDetach (camera);
		Console.WriteLine ($"after detach: camera {(useCase.Camera is null ? "none" : "still set")}, resolution {(useCase.AttachedSurfaceResolution is null ? "none" : "kept")}");
	}
}
