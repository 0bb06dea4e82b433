// Calls each job of the library through the stand-in host and prints what came back.
using System;
using System.Linq;
using AndroidX.Camera.Core.Impl;
using Java.Lang;

namespace Example;

/// <summary>An executor that runs each command on the caller's thread.</summary>
class DirectExecutor : Java.Lang.Object, Java.Util.Concurrent.IExecutor {
	public void Execute (IRunnable? command) => command!.Run ();
}

static partial class Program {
	static void Main ()
	{
		Values ();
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
}
