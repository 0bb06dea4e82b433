/*
 * xUnit tests check that the bound CameraX value types give back exactly what they were built
 * from: config options, the priority enum, identifiers, the camera thread config and camcorder
 * profile proxies. DirectExecutor supplies a Java-visible executor that runs each command inline.
 * The nested Fixed subclass lets a Java-side equality check compare against a managed Value
 * override.
 */
using System;
using System.Linq;
using Android.Runtime;
using AndroidX.Camera.Core.Impl;
using Java.Lang;
using Xunit;

namespace AndroidX.Camera.Core.Tests;

/// <summary>A managed executor that runs each command at once and counts them.</summary>
public class DirectExecutor : Java.Lang.Object, Java.Util.Concurrent.IExecutor {
	/// <summary>
	/// Incremented once per Execute call, before the command runs.
	/// </summary>
	public int Runs;
	/// <summary>
	/// Runs the command synchronously on the calling thread, so work handed to this executor has
	/// finished when Execute returns.
	/// </summary>
	public void Execute (IRunnable? command) { Runs++; command!.Run (); }
}

public class ValueTests {
	[Fact]
	public void OptionsKeepIdClassAndToken ()
	{
		var plain = ConfigOption.Create ("camerax.core.name", Class.ForName ("java.lang.String"));
		var token = new Integer (7);
		var tokened = ConfigOption.Create ("camerax.core.rotation", Class.ForName ("java.lang.Integer"), token);
		Assert.Equal ("camerax.core.name", plain.Id);
		Assert.Equal ("java.lang.String", plain.ValueClass.Name);
		Assert.Null (plain.Token);
		Assert.Equal ("java.lang.Integer", tokened.ValueClass.Name);
		Assert.Same (token, tokened.Token);
		// Options built from the same id, class and token instance compare equal.
		Assert.Equal (tokened, ConfigOption.Create ("camerax.core.rotation", Class.ForName ("java.lang.Integer"), token));
		// Sharing an id is not enough: changing the value class to Integer makes the options
		// unequal.
		Assert.NotEqual (plain, ConfigOption.Create ("camerax.core.name", Class.ForName ("java.lang.Integer")));
	}

	[Fact]
	public void PrioritiesListInOrderAndRefuseUnknownNames ()
	{
		// Values returns the constants in declaration order, so this pins the exact sequence as
		// well as the names.
		Assert.Equal (new [] { "ALWAYS_OVERRIDE", "REQUIRED", "OPTIONAL" }, ConfigOptionPriority.Values ().Select (p => p.Name ()));
		Assert.Same (ConfigOptionPriority.Required, ConfigOptionPriority.ValueOf ("REQUIRED"));
		Assert.Throws<Throwable> (() => ConfigOptionPriority.ValueOf ("LOW"));
	}

	[Fact]
	public void IdentifiersAreEqualByValue ()
	{
		var a = Identifier.Create (new Integer (3))!;
		Assert.Equal (3, ((Integer) a.Value!).IntValue ());
		Assert.Equal (a, Identifier.Create (new Integer (3)));
		Assert.NotEqual (a, Identifier.Create (new Integer (4)));
	}

	class Fixed : Identifier {
		public Fixed () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}
		public override Java.Lang.Object? Value => new Integer (3);
	}

	[Fact]
	public void JavaReachesManagedOverrideThroughItsConnector ()
	{
		// Equality here depends on Fixed's overridden Value: an identifier wrapping 3 matches it
		// and one wrapping 9 does not.
		Assert.True (Identifier.Create (new Integer (3))!.Equals (new Fixed ()));
		Assert.False (Identifier.Create (new Integer (9))!.Equals (new Fixed ()));
	}

	[Fact]
	public void ThreadConfigGivesBackItsExecutorAndHandler ()
	{
		var executor = new DirectExecutor ();
		var handler = new Android.OS.Handler ();
		var config = CameraThreadConfig.Create (executor, handler);
		Assert.Same (executor, config.CameraExecutor);
		Assert.Same (handler, config.SchedulerHandler);
		// A null executor is refused at creation.
		Assert.Throws<Throwable> (() => CameraThreadConfig.Create (null, handler));
	}

	[Fact]
	public void CamcorderProfileProxyKeepsEachValueInItsPlace ()
	{
		// Argument order matches the property order read back on the next line, so any swapped
		// field shows up as a mismatch.
		var p = CamcorderProfileProxy.Create (10, 5, 2, 2, 8000000, 30, 1280, 720, 3, 96000, 48000, 2);
		Assert.Equal (new [] { 10, 5, 2, 2, 8000000, 30, 1280, 720, 3, 96000, 48000, 2 },
			new [] { p.Duration, p.Quality, p.FileFormat, p.VideoCodec, p.VideoBitRate, p.VideoFrameRate, p.VideoFrameWidth, p.VideoFrameHeight, p.AudioCodec, p.AudioBitRate, p.AudioSampleRate, p.AudioChannels });
		Assert.Equal ("video/avc", p.VideoCodecMimeType);
		Assert.Equal ("audio/mp4a-latm", p.AudioCodecMimeType);
		Assert.Equal (2, p.RequiredAudioProfile);
		// Audio codec 1 with a 12200 bit rate, 8000 sample rate and one channel yields
		// CodecProfileNone, whereas codec 3 above yielded 2.
		var none = CamcorderProfileProxy.Create (10, 5, 2, 2, 8000000, 30, 1280, 720, 1, 12200, 8000, 1);
		Assert.Equal (CamcorderProfileProxy.CodecProfileNone, none.RequiredAudioProfile);
	}

	[Fact]
	public void CamcorderProfileProxyCopiesTheHostProfile ()
	{
		// Reads camera 0's 1080p profile, so this test needs a device that reports one.
		var profile = Android.Media.CamcorderProfile.Get (0, Android.Media.CamcorderProfile.Quality1080p)!;
		var p = CamcorderProfileProxy.FromCamcorderProfile (profile);
		Assert.Equal ((1920, 1080, profile.VideoBitRate, profile.AudioSampleRate), (p.VideoFrameWidth, p.VideoFrameHeight, p.VideoBitRate, p.AudioSampleRate));
	}
}
