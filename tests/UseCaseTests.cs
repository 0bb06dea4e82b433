/*
 * Drives a managed UseCase subclass through attach, resolution updates, activity notifications and
 * detach against camera "0". The tests check both what Java calls back on it and what the camera
 * does with its session surfaces. RecordingUseCase logs each override and puts its event callback
 * into the merged config. On a resolution update it publishes a session holding its current
 * HeldSurface and asks for half the suggested size. Notify and Rotate expose protected members to
 * the tests. The last test reads the session template carried by the backend's default video
 * config.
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

class RecordingEventCallback : Java.Lang.Object, UseCase.IEventCallback {
	public readonly List<string> Heard = new ();
	/// <summary>
	/// The cast to ICameraInfoInternal gives access to the camera id, which the tests expect to be
	/// "0".
	/// </summary>
	public void OnAttach (ICameraInfo? info) => Heard.Add ("attach " + ((ICameraInfoInternal) info!).CameraId);
	public void OnDetach () => Heard.Add ("detach");
}

/// <summary>A use case that records what Java calls on it, asks for half the suggested size and holds one surface.</summary>
class RecordingUseCase : UseCase {
	public readonly List<string> Heard = new ();
	public readonly RecordingEventCallback Events = new ();
	/// <summary>
	/// Settable so a test can swap in a new surface before the next resolution update publishes it.
	/// </summary>
	public HeldSurface Surface = new ("use case");
	public RecordingUseCase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

	/// <summary>
	/// Wraps an optional starting config in a use-case config builder; Config then views the
	/// builder's result as IUseCaseConfig through its handle.
	/// </summary>
	public static IUseCaseConfigBuilder Builder (IConfig? config) => Host.New<IUseCaseConfigBuilder> (CameraCore.UseCaseConfigBuilder, config);
	public static IUseCaseConfig Config (IUseCaseConfigBuilder builder) => Java.Lang.Object.GetObject<IUseCaseConfig> (builder.UseCaseConfig.Handle, JniHandleOwnership.DoNotTransfer)!;

	public override IUseCaseConfig? GetDefaultConfig (bool applyDefaultConfig, IUseCaseConfigFactory? factory) => null;
	public override IUseCaseConfigBuilder? GetUseCaseConfigBuilder (IConfig? config) { Heard.Add ("builder"); return Builder (config); }
	protected override IUseCaseConfig? OnMergeConfig (ICameraInfoInternal? info, IUseCaseConfigBuilder? builder)
	{
		Heard.Add ("merge " + info!.CameraId);
		// Events is set on the builder before the base merge, which is how the attach call later
		// reaches Events with the camera id.
		builder!.SetUseCaseEventCallback (Events);
		return base.OnMergeConfig (info, builder);
	}
	protected override Android.Util.Size? OnSuggestedResolutionUpdated (Android.Util.Size? suggested)
	{
		var session = new SessionConfig.Builder ();
		session.AddSurface (Surface);
		// The session published here is what the camera reads once the use case turns active.
		UpdateSessionConfig (session.Build ());
		// Half the suggested size: 1920 by 1080 becomes 960 by 540.
		return new Android.Util.Size (suggested!.Width / 2, suggested.Height / 2);
	}
	public override void OnAttached () => Heard.Add ("attached");
	public override void OnStateAttached () => Heard.Add ("state attached");
	public override void OnStateDetached () => Heard.Add ("state detached");
	/// <summary>
	/// Any text other than "active" or "inactive" is treated as an update.
	/// </summary>
	public void Notify (string what)
	{
		switch (what) {
		case "active": NotifyActive (); break;
		case "inactive": NotifyInactive (); break;
		default: NotifyUpdated (); break;
		}
	}
	/// <summary>
	/// Returns whether the target rotation changed, so setting the same value twice gives true and
	/// then false.
	/// </summary>
	public bool Rotate (int rotation) => SetTargetRotationInternal (rotation);
	public string? Id => CameraId;
}

public class UseCaseTests {
	static ICameraInternal Camera () => CameraTests.Factory ().GetCamera ("0");

	static IUseCaseConfig Named (string name, int priority)
	{
		// The builder is also viewed as IImageOutputConfigBuilder through its handle to reach
		// SetTargetRotation, so each default config carries a name, a priority and target rotation
		// 1.
		var b = RecordingUseCase.Builder (null);
		b.SetTargetName (name);
		b.SetSurfaceOccupancyPriority (priority);
		Java.Lang.Object.GetObject<IImageOutputConfigBuilder> (b.Handle, JniHandleOwnership.DoNotTransfer)!.SetTargetRotation (1);
		return RecordingUseCase.Config (b);
	}

	[Fact]
	public void AttachMergesTheExtendedConfigOverTheCameraDefaultsThroughTheSubclass ()
	{
		var camera = Camera ();
		var useCase = new RecordingUseCase ();
		var extended = RecordingUseCase.Builder (null);
		extended.SetTargetName ("extended");
		// The merge yields four options: the extended name overriding "default", the default's
		// priority and rotation, and the event callback added in OnMergeConfig.
		useCase.OnAttach (camera, RecordingUseCase.Config (extended), Named ("default", 3));
		camera.AttachUseCases (new UseCase? [] { useCase });
		// Java asks for the builder, merges, and then reports attach and, after AttachUseCases,
		// the attached state.
		Assert.Equal (new [] { "builder", "merge 0", "attached", "state attached" }, useCase.Heard);
		Assert.Equal (new [] { "attach 0" }, useCase.Events.Heard);
		Assert.Equal ("extended", useCase.Name);
		Assert.Equal (4, useCase.CurrentConfig!.ListOptions ().Count);
		Assert.Equal ("0", useCase.Id);
		// The default config already carries rotation 1, so asking for 1 changes nothing.
		Assert.False (useCase.Rotate (1));
	}

	[Fact]
	public void SubclassChoosesTheResolutionAndInfoFollowsCropAndRotation ()
	{
		var useCase = new RecordingUseCase ();
		useCase.UpdateSuggestedResolution (new Android.Util.Size (1920, 1080));
		// Before attach, the update leaves ResolutionInfo null and reading the camera id throws.
		Assert.Null (useCase.ResolutionInfo);
		Assert.ThrowsAny<Throwable> (() => useCase.Id);
		useCase.OnAttach (Camera (), null, null);
		useCase.UpdateSuggestedResolution (new Android.Util.Size (1920, 1080));
		var info = useCase.ResolutionInfo!;
		// Attached with no configs, the 1920 by 1080 suggestion becomes 960 by 540, with crop
		// width 960 and rotation 90.
		Assert.Equal ((960, 540, 960, 90), (info.Resolution.Width, info.Resolution.Height, info.CropRect.Width (), info.RotationDegrees));
		Assert.True (useCase.Rotate (1));
		Assert.False (useCase.Rotate (1));
		// The viewport crop moves the crop top to 60, and with target rotation 1 the rotation now
		// reads 0.
		useCase.ViewPortCropRect = new Android.Graphics.Rect (0, 60, 960, 480);
		info = useCase.ResolutionInfo!;
		Assert.Equal ((60, 0), (info.CropRect.Top, info.RotationDegrees));
	}

	[Fact]
	public void CameraUsesTheActiveSessionSurfacesUntilInactiveOrDetached ()
	{
		var camera = Camera ();
		var useCase = new RecordingUseCase ();
		useCase.OnAttach (camera, null, null);
		camera.AttachUseCases (new UseCase? [] { useCase });
		useCase.UpdateSuggestedResolution (new Android.Util.Size (640, 480));
		var first = useCase.Surface;
		// Turning active makes the camera count one use of the published surface.
		useCase.Notify ("active");
		Assert.Equal (1, first.UseCount);
		useCase.Surface = new HeldSurface ("second");
		useCase.UpdateSuggestedResolution (new Android.Util.Size (640, 480));
		// After a new surface is published and an update is notified, the camera releases the old
		// surface and uses the new one.
		useCase.Notify ("updated");
		Assert.Equal ((0, 1), (first.UseCount, useCase.Surface.UseCount));
		useCase.Notify ("inactive");
		Assert.Equal (0, useCase.Surface.UseCount);
		useCase.Notify ("active");
		// Detaching while active releases the surface; after OnDetach the callback hears detach,
		// Camera is null, and later notifications no longer reach a camera.
		camera.DetachUseCases (new UseCase? [] { useCase });
		Assert.Equal (0, useCase.Surface.UseCount);
		useCase.OnDetach (camera);
		Assert.Equal (new [] { "attach 0", "detach" }, useCase.Events.Heard);
		Assert.Contains ("state detached", useCase.Heard);
		Assert.Null (useCase.Camera);
		useCase.Notify ("active");
		Assert.Equal (0, useCase.Surface.UseCount);
	}

	[Fact]
	public void BackendDefaultsCarryTheSessionTemplateOfTheCaptureType ()
	{
		// The backend's default VideoCapture config carries a session under
		// "camerax.core.useCase.defaultSessionConfig", whose template type is expected to be 3.
		var factory = Host.New<IUseCaseConfigFactoryProvider> (CameraCore.UseCaseConfigFactoryProvider).NewInstance (new Android.Content.Context ());
		var config = factory.GetConfig (UseCaseConfigFactoryCaptureType.VideoCapture, 0);
		var option = config.ListOptions ().Single (o => o.Id == "camerax.core.useCase.defaultSessionConfig");
		Assert.Equal (3, Java.Lang.Object.GetObject<SessionConfig> (config.RetrieveOption (option)!.Handle, JniHandleOwnership.DoNotTransfer)!.TemplateType);
	}
}
