// Calls each public part of the library through the stand-in host and prints what came back.
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidHost;
using AndroidX.Camera.Core.Impl.Utils;
using AndroidX.Camera.Core.Impl.Utils.Futures;
using Android.Runtime;
using Google.Common.Util.Concurrent;
using AndroidX.Camera.Core.Impl;
using Java.Lang;

namespace Example;

/// <summary>An executor that runs each command on the caller's thread.</summary>
class DirectExecutor : Java.Lang.Object, Java.Util.Concurrent.IExecutor {
	/// <summary>
	/// The command runs synchronously, so all its work is done before Execute returns; a null
	/// command would throw.
	/// </summary>
	public void Execute (IRunnable? command) => command!.Run ();
}

/// <summary>A matcher that prints each option Java hands it.</summary>
class PrintingMatcher : Java.Lang.Object, IConfigOptionMatcher {
	/// <summary>
	/// Returns true for each option it is handed, after printing its id.
	/// </summary>
	public bool OnOptionMatched (ConfigOption opt) { Console.WriteLine ($"  matcher found {opt.Id}"); return true; }
}

/// <summary>A deferrable surface that provides a surface it holds.</summary>
class PreviewSurface : DeferrableSurface {
	/// <summary>
	/// The surface handed out by every ProvideSurface call on this instance.
	/// </summary>
	readonly Android.Views.Surface held;
	public PreviewSurface (string name) : this (new Android.Views.Surface (name)) {}
	/// <summary>
	/// Passes no existing Java reference to the base constructor and keeps the given surface for
	/// ProvideSurface.
	/// </summary>
	public PreviewSurface (Android.Views.Surface surface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { held = surface; }
	/// <summary>
	/// Returns an already-completed future, so Surface.Get on this object does not wait.
	/// </summary>
	protected override IListenableFuture ProvideSurface () => Futures.ImmediateFuture (held);
}

/// <summary>A capture callback that prints what Java tells it.</summary>
class PrintingCallback : CameraCaptureCallback {
	public PrintingCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}
	/// <summary>
	/// Every field of the result is null-forgiven; the "request" tag comes from the capture config
	/// that produced the result.
	/// </summary>
	public override void OnCaptureCompleted (ICameraCaptureResult? r) => Console.WriteLine ($"  callback: completed at {r!.Timestamp}, AE {r.AeState!.Name ()}, AF {r.AfState!.Name ()} ({r.AfMode!.Name ()}), AWB {r.AwbState!.Name ()}, flash {r.FlashState!.Name ()}, tag {r.TagBundle!.GetTag ("request")}");
	/// <summary>
	/// Prints the failure's reason by its enum name.
	/// </summary>
	public override void OnCaptureFailed (CameraCaptureFailure? failure) => Console.WriteLine ($"  callback: failed, {failure!.GetReason ().Name ()}");
	public override void OnCaptureCancelled () => Console.WriteLine ("  callback: cancelled");
}

class PrintingErrorListener : Java.Lang.Object, SessionConfig.IErrorListener {
	/// <summary>
	/// Prints only the error's enum name; the session config argument is not used.
	/// </summary>
	public void OnError (SessionConfig config, SessionConfig.SessionError error) => Console.WriteLine ($"  error listener heard {error.Name ()}");
}

static partial class Program {
	/// <summary>
	/// Runs each section in a fixed order; each prints a "==" heading before its own lines.
	/// </summary>
	static void Main ()
	{
		Values ();
		Configs ();
		Sessions ();
		Cameras ();
		Images ();
		Requests ();
		UseCases ();
	}

	static void Values ()
	{
		Console.WriteLine ("== Config options, identifiers, thread config, camcorder profiles");
		var name = ConfigOption.Create ("camerax.core.target.name", Class.ForName ("java.lang.String"));
		// Unlike the name option, this one is created with a token of 90, so the next two lines
		// print "none" for the first and a token for the second.
		var rotation = ConfigOption.Create ("camerax.core.rotation", Class.ForName ("java.lang.Integer"), new Integer (90));
		Console.WriteLine ($"option {name.Id} of {name.ValueClass.Name}, token {name.Token?.ToString () ?? "none"}");
		Console.WriteLine ($"option {rotation.Id} of {rotation.ValueClass.Name}, token {rotation.Token}");
		// Lists every priority by name and looks one up again through ValueOf.
		Console.WriteLine ($"priorities: {string.Join (", ", ConfigOptionPriority.Values ().Select (p => p.Name ()))}; valueOf(\"OPTIONAL\") = {ConfigOptionPriority.ValueOf ("OPTIONAL")!.Name ()}");
		var id = Identifier.Create (new Integer (42))!;
		// Compares against fresh identifiers of 42 and 43 to show whether equality follows the
		// wrapped value.
		Console.WriteLine ($"identifier value {id.Value}, equal to another of 42: {id.Equals (Identifier.Create (new Integer (42)))}, of 43: {id.Equals (Identifier.Create (new Integer (43)))}");
		var executor = new DirectExecutor ();
		var handler = new Android.OS.Handler ();
		var threads = CameraThreadConfig.Create (executor, handler);
		// ReferenceEquals checks that the config returns the same managed objects, not copies.
		Console.WriteLine ($"thread config gives back its executor: {ReferenceEquals (threads.CameraExecutor, executor)}, its handler: {ReferenceEquals (threads.SchedulerHandler, handler)}");
		var proxy = CamcorderProfileProxy.Create (30, 5, 2, 2, 6912000, 30, 1280, 720, 3, 96000, 48000, 2);
		Console.WriteLine ($"profile {proxy.VideoFrameWidth}x{proxy.VideoFrameHeight}@{proxy.VideoFrameRate} {proxy.VideoCodecMimeType} {proxy.VideoBitRate} b/s, {proxy.AudioCodecMimeType} {proxy.AudioSampleRate} Hz x{proxy.AudioChannels}, AAC profile {proxy.RequiredAudioProfile}, {proxy.Duration} s, quality {proxy.Quality}, format {proxy.FileFormat}");
		// Reads the platform's 1080p profile for camera 0 and wraps it in a proxy.
		var host = CamcorderProfileProxy.FromCamcorderProfile (Android.Media.CamcorderProfile.Get (0, Android.Media.CamcorderProfile.Quality1080p)!);
		Console.WriteLine ($"host 1080p profile: {host.VideoFrameWidth}x{host.VideoFrameHeight} {host.VideoCodecMimeType}; no-profile marker {CamcorderProfileProxy.CodecProfileNone}");
	}

	static void Configs ()
	{
		Console.WriteLine ("== Config bundles, video capture config, EXIF data");
		var config = Host.New<IMutableConfig> ("androidx/camera/core/impl/MutableOptionsBundle");
		var name = ConfigOption.Create ("camerax.core.target.name", Class.ForName ("java.lang.String"));
		var rotation = ConfigOption.Create ("camerax.core.imageOutput.targetRotation", Class.ForName ("java.lang.Integer"));
		config.InsertOption (name, ConfigOptionPriority.Optional, new Java.Lang.String ("example"));
		// The rotation option gets two values, 0 at Optional and 90 at Required, so the print
		// shows which value RetrieveOption gives and which priorities GetPriorities lists.
		config.InsertOption (rotation, ConfigOptionPriority.Optional, new Integer (0));
		config.InsertOption (rotation, ConfigOptionPriority.Required, new Integer (90));
		Console.WriteLine ($"rotation {config.RetrieveOption (rotation)} at {config.GetOptionPriority (rotation).Name ()}, held at {string.Join ("+", config.GetPriorities (rotation).Select (p => p!.Name ()))}; name {config.RetrieveOption (name)}");
		// Both options start with the "camerax.core." prefix, so the matcher can be handed each of
		// them.
		config.FindOptions ("camerax.core.", new PrintingMatcher ());
		// A second Required value for the same option is caught and printed if the bundle refuses
		// it.
		try {
			config.InsertOption (rotation, ConfigOptionPriority.Required, new Integer (270));
		} catch (Throwable e) {
			Console.WriteLine ($"second REQUIRED rotation refused: {e.Message}");
		}
		var missing = ConfigOption.Create ("camerax.core.missing", Class.ForName ("java.lang.Integer"));
		// The missing option was never inserted, so the printed value shows whether the default of
		// -1 comes back.
		Console.WriteLine ($"missing option with default: {config.RetrieveOption (missing, new Integer (-1))}");

		var bundle = Host.New<IMutableConfig> ("androidx/camera/core/impl/MutableOptionsBundle");
		bundle.InsertOption (VideoCaptureConfig.OptionVideoFrameRate, new Integer (30));
		bundle.InsertOption (VideoCaptureConfig.OptionBitRate, new Integer (8_000_000));
		bundle.InsertOption (VideoCaptureConfig.OptionAudioSampleRate, new Integer (48_000));
		var video = Host.New<VideoCaptureConfig> ("androidx/camera/core/impl/VideoCaptureConfig", bundle);
		// GetAudioChannelCount(1) passes 1 as the default, since the bundle sets no channel count.
		Console.WriteLine ($"video config: {video.VideoFrameRate} fps, {video.BitRate} b/s, audio {video.AudioSampleRate} Hz, channels {video.GetAudioChannelCount (1)} (default)");

		// Builds EXIF data for a 4032x3024 image rotated 90°, with an 8 ms exposure (8,000,000 ns)
		// at ISO 200 and a UTC timestamp in the EXIF "yyyy:MM:dd HH:mm:ss" form.
		var exif = ExifData.BuilderForDevice ()
			.SetImageWidth (4032).SetImageHeight (3024).SetOrientationDegrees (90)
			.SetFlashState (CameraCaptureMetaData.FlashState.Fired).SetExposureTimeNanos (8_000_000).SetIso (200)
			.SetWhiteBalanceMode (ExifData.WhiteBalanceMode.Auto)
			.SetAttribute ("DateTime", DateTime.UtcNow.ToString ("yyyy:MM:dd HH:mm:ss"))!
			.Build ();
		// Reads each tag back by its EXIF name; "ImageLength" is the EXIF name for image height.
		foreach (var tag in new [] { "Make", "Model", "ImageWidth", "ImageLength", "Orientation", "Flash", "ExposureTime", "PhotographicSensitivity", "DateTime", "WhiteBalance" })
			Console.WriteLine ($"  exif {tag} = {exif.GetAttribute (tag)}");
		Console.WriteLine ($"  exif byte order {exif.ByteOrder}");
	}

	static void Sessions ()
	{
		Console.WriteLine ("== Session configs, capture callbacks, deferrable surfaces");
		var preview = new PreviewSurface ("preview");
		var video = new PreviewSurface ("video");
		var builder = new SessionConfig.Builder ();
		builder.AddSurface (preview);
		builder.AddSurface (video);
		builder.AddCameraCaptureCallback (new PrintingCallback ());
		builder.AddErrorListener (new PrintingErrorListener ());
		// Adds a handler to the builder's Error event beside the listener; P1 is the SessionError
		// argument.
		builder.Error += (sender, e) => Console.WriteLine ($"  Error event heard {e.P1.Name ()}");
		builder.SetTemplateType (1);
		builder.AddTag ("session", new Java.Lang.String ("example"));
		var session = builder.Build ();
		Console.WriteLine ($"session: {session.Surfaces.Count} surfaces, template {session.TemplateType}, {session.RepeatingCameraCaptureCallbacks.Count} callback, {session.ErrorListeners.Count} error listeners, tag {session.RepeatingCaptureConfig.TagBundle.GetTag ("session")}");
		// Calls each registered listener directly with a surface-reset error.
		foreach (var listener in session.ErrorListeners)
			listener.OnError (session, SessionConfig.SessionError.SessionErrorSurfaceNeedsReset);

		var request = new CaptureConfig.Builder ();
		request.AddCameraCaptureCallback (new PrintingCallback ());
		request.AddTag ("request", new Integer (1));
		var capture = request.Build ();
		// Delivers a result with a timestamp of 1,000,000 and the capture's own tag bundle, then a
		// failure, to the capture's callback.
		Host.Deliver (capture, Host.New<ICameraCaptureResult> ("androidx/camera/core/impl/CameraCaptureResult$Frame", 1_000_000L, capture.TagBundle), null);
		Host.Deliver (capture, null, new CameraCaptureFailure (CameraCaptureFailure.Reason.Error));

		Console.WriteLine ($"surface provides {preview.Surface.Get ()}");
		// Raises the use count before Close, so the surface is closed while still in use.
		preview.IncrementUseCount ();
		Console.WriteLine ($"use count {preview.UseCount}; closing");
		preview.Close ();
		try {
			preview.Surface.Get ();
		} catch (Throwable e) {
			Console.WriteLine ($"getting a closed surface fails: {e.Message}");
		}
		// Checked once while the surface is still counted as in use and again after the count
		// drops, to show when termination completes.
		Console.WriteLine ($"terminated while in use: {preview.TerminationFuture.IsDone}");
		preview.DecrementUseCount ();
		Console.WriteLine ($"terminated once unused: {preview.TerminationFuture.IsDone}");
	}
}
