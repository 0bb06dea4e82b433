// Calls each job of the library through the stand-in host and prints what came back.
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidHost;
using AndroidX.Camera.Core.Impl.Utils;
using AndroidX.Camera.Core.Impl;
using Java.Lang;

namespace Example;

/// <summary>An executor that runs each command on the caller's thread.</summary>
class DirectExecutor : Java.Lang.Object, Java.Util.Concurrent.IExecutor {
	public void Execute (IRunnable? command) => command!.Run ();
}

/// <summary>A matcher that prints each option Java hands it.</summary>
class PrintingMatcher : Java.Lang.Object, IConfigOptionMatcher {
	public bool OnOptionMatched (ConfigOption opt) { Console.WriteLine ($"  matcher found {opt.Id}"); return true; }
}

static partial class Program {
	static void Main ()
	{
		Values ();
		Configs ();
	}

	static void Values ()
	{
		Console.WriteLine ("== Config options, identifiers, thread config, camcorder profiles");
		var name = ConfigOption.Create ("camerax.core.target.name", Class.ForName ("java.lang.String"));
		var rotation = ConfigOption.Create ("camerax.core.rotation", Class.ForName ("java.lang.Integer"), new Integer (90));
		Console.WriteLine ($"option {name.Id} of {name.ValueClass.Name}, token {name.Token?.ToString () ?? "none"}");
		Console.WriteLine ($"option {rotation.Id} of {rotation.ValueClass.Name}, token {rotation.Token}");
		Console.WriteLine ($"priorities: {string.Join (", ", ConfigOptionPriority.Values ().Select (p => p.Name ()))}; valueOf(\"OPTIONAL\") = {ConfigOptionPriority.ValueOf ("OPTIONAL")!.Name ()}");
		var id = Identifier.Create (new Integer (42))!;
		Console.WriteLine ($"identifier value {id.Value}, equal to another of 42: {id.Equals (Identifier.Create (new Integer (42)))}, of 43: {id.Equals (Identifier.Create (new Integer (43)))}");
		var executor = new DirectExecutor ();
		var handler = new Android.OS.Handler ();
		var threads = CameraThreadConfig.Create (executor, handler);
		Console.WriteLine ($"thread config gives back its executor: {ReferenceEquals (threads.CameraExecutor, executor)}, its handler: {ReferenceEquals (threads.SchedulerHandler, handler)}");
		var proxy = CamcorderProfileProxy.Create (30, 5, 2, 2, 6912000, 30, 1280, 720, 3, 96000, 48000, 2);
		Console.WriteLine ($"profile {proxy.VideoFrameWidth}x{proxy.VideoFrameHeight}@{proxy.VideoFrameRate} {proxy.VideoCodecMimeType} {proxy.VideoBitRate} b/s, {proxy.AudioCodecMimeType} {proxy.AudioSampleRate} Hz x{proxy.AudioChannels}, AAC profile {proxy.RequiredAudioProfile}, {proxy.Duration} s, quality {proxy.Quality}, format {proxy.FileFormat}");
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
		config.InsertOption (rotation, ConfigOptionPriority.Optional, new Integer (0));
		config.InsertOption (rotation, ConfigOptionPriority.Required, new Integer (90));
		Console.WriteLine ($"rotation {config.RetrieveOption (rotation)} at {config.GetOptionPriority (rotation).Name ()}, held at {string.Join ("+", config.GetPriorities (rotation).Select (p => p!.Name ()))}; name {config.RetrieveOption (name)}");
		config.FindOptions ("camerax.core.", new PrintingMatcher ());
		try {
			config.InsertOption (rotation, ConfigOptionPriority.Required, new Integer (270));
		} catch (Throwable e) {
			Console.WriteLine ($"second REQUIRED rotation refused: {e.Message}");
		}
		var missing = ConfigOption.Create ("camerax.core.missing", Class.ForName ("java.lang.Integer"));
		Console.WriteLine ($"missing option with default: {config.RetrieveOption (missing, new Integer (-1))}");

		var bundle = Host.New<IMutableConfig> ("androidx/camera/core/impl/MutableOptionsBundle");
		bundle.InsertOption (VideoCaptureConfig.OptionVideoFrameRate, new Integer (30));
		bundle.InsertOption (VideoCaptureConfig.OptionBitRate, new Integer (8_000_000));
		bundle.InsertOption (VideoCaptureConfig.OptionAudioSampleRate, new Integer (48_000));
		var video = Host.New<VideoCaptureConfig> ("androidx/camera/core/impl/VideoCaptureConfig", bundle);
		Console.WriteLine ($"video config: {video.VideoFrameRate} fps, {video.BitRate} b/s, audio {video.AudioSampleRate} Hz, channels {video.GetAudioChannelCount (1)} (default)");

		var exif = ExifData.BuilderForDevice ()
			.SetImageWidth (4032).SetImageHeight (3024).SetOrientationDegrees (90)
			.SetFlashState (CameraCaptureMetaData.FlashState.Fired).SetExposureTimeNanos (8_000_000).SetIso (200)
			.SetWhiteBalanceMode (ExifData.WhiteBalanceMode.Auto)
			.SetAttribute ("DateTime", DateTime.UtcNow.ToString ("yyyy:MM:dd HH:mm:ss"))!
			.Build ();
		foreach (var tag in new [] { "Make", "Model", "ImageWidth", "ImageLength", "Orientation", "Flash", "ExposureTime", "PhotographicSensitivity", "DateTime", "WhiteBalance" })
			Console.WriteLine ($"  exif {tag} = {exif.GetAttribute (tag)}");
		Console.WriteLine ($"  exif byte order {exif.ByteOrder}");
	}
}
