/*
 * Exercises the camera configuration layer from managed code. An option bundle created on the Java
 * side is filled, queried by priority and searched with a managed matcher. Two typed configs then
 * read their values either from such a bundle or from a managed IConfig. Recorder and MapConfig
 * are the managed halves that Java calls back into: Recorder's return value decides whether a
 * search goes on, and MapConfig answers each lookup from a dictionary keyed by option id. The
 * tests share only the two static options and need no order between them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidHost;
using AndroidX.Camera.Core.Impl;
using Java.Lang;
using Xunit;

namespace AndroidX.Camera.Core.Tests;

/// <summary>A managed matcher that records the options Java hands it and stops after a count.</summary>
class Recorder : Java.Lang.Object, IConfigOptionMatcher {
	/// <summary>
	/// Ids are appended in the order Java offers matches, and the tests compare this list directly.
	/// </summary>
	public readonly List<string> Seen = new ();
	/// <summary>
	/// With the default of int.MaxValue the matcher never asks the search to stop.
	/// </summary>
	public int Limit = int.MaxValue;
	/// <summary>
	/// Returning false ends the search: with Limit 1 the first match makes Seen.Count 1, 1 &lt; 1
	/// is false, and no further option is offered.
	/// </summary>
	public bool OnOptionMatched (ConfigOption opt) { Seen.Add (opt.Id); return Seen.Count < Limit; }
}

/// <summary>A managed config holding one value per option, read by Java through its connectors.</summary>
class MapConfig : Java.Lang.Object, IConfig {
	/// <summary>
	/// Entries are keyed by option id rather than by ConfigOption, so two option objects with the
	/// same id share one entry; the option is kept beside its value so ListOptions can hand it
	/// back.
	/// </summary>
	public readonly Dictionary<string, (ConfigOption option, Java.Lang.Object value)> Values = new ();
	public bool ContainsOption (ConfigOption? option) => Values.ContainsKey (option!.Id);
	/// <summary>
	/// The matcher is never called, so a search over this config reports no options.
	/// </summary>
	public void FindOptions (string? valueIdentifier, IConfigOptionMatcher? matcher) {}
	/// <summary>
	/// Every option reports Optional, whether or not it is stored.
	/// </summary>
	public ConfigOptionPriority GetOptionPriority (ConfigOption? option) => ConfigOptionPriority.Optional!;
	public ICollection<ConfigOptionPriority?> GetPriorities (ConfigOption? option) => new List<ConfigOptionPriority?> { ConfigOptionPriority.Optional };
	public ICollection<ConfigOption?> ListOptions () => Values.Values.Select (v => (ConfigOption?) v.option).ToList ();
	/// <summary>
	/// A missing id throws ArgumentException carrying the id, whereas the overload with a fallback
	/// returns the fallback instead.
	/// </summary>
	public Java.Lang.Object? RetrieveOption (ConfigOption? option) => Values.TryGetValue (option!.Id, out var v) ? v.value : throw new ArgumentException (option.Id);
	public Java.Lang.Object? RetrieveOption (ConfigOption? option, Java.Lang.Object? valueFallback) => Values.TryGetValue (option!.Id, out var v) ? v.value : valueFallback;
	/// <summary>
	/// The requested priority is ignored, so the same stored value comes back for any priority.
	/// </summary>
	public Java.Lang.Object? RetrieveOptionWithPriority (ConfigOption? option, ConfigOptionPriority? priority) => RetrieveOption (option);
}

public class ConfigTests {
	/// <summary>
	/// Two options shared by all tests; Class.ForName sets the Java value type, String for the name
	/// and Integer for the rotation.
	/// </summary>
	static readonly ConfigOption Name = ConfigOption.Create ("camerax.core.target.name", Class.ForName ("java.lang.String"));
	static readonly ConfigOption Rotation = ConfigOption.Create ("camerax.core.imageOutput.targetRotation", Class.ForName ("java.lang.Integer"));

	/// <summary>
	/// Each call returns a fresh, empty mutable bundle, so no test sees another test's options.
	/// </summary>
	static IMutableConfig Bundle () => Host.New<IMutableConfig> ("androidx/camera/core/impl/MutableOptionsBundle");

	/// <summary>
	/// Unboxes a Java Integer; a null or non-Integer value throws in the cast.
	/// </summary>
	static int Int (Java.Lang.Object? o) => ((Integer) o!).IntValue ();

	[Fact]
	public void BundleKeepsOptionsAndAManagedMatcherFindsThem ()
	{
		var config = Bundle ();
		config.InsertOption (Rotation, ConfigOptionPriority.Required, new Integer (90));
		config.InsertOption (Name, ConfigOptionPriority.Optional, new Java.Lang.String ("preview"));
		Assert.True (config.ContainsOption (Name));
		Assert.Equal (90, Int (config.RetrieveOption (Rotation)));
		Assert.Same (ConfigOptionPriority.Required, config.GetOptionPriority (Rotation));
		// Options list in ordinal id order, not insertion order: Rotation went in first, but its
		// "camerax.core.imageOutput..." id sorts before "camerax.core.target..." because 'i'
		// precedes 't'.
		Assert.Equal (new [] { Rotation.Id, Name.Id }.OrderBy (i => i, StringComparer.Ordinal), config.ListOptions ().Select (o => o!.Id));
		var all = new Recorder ();
		// FindOptions matches by id prefix; both ids start with "camerax.core.", so both are
		// reported.
		config.FindOptions ("camerax.core.", all);
		Assert.Equal (2, all.Seen.Count);
		var target = new Recorder ();
		// Only the Name id starts with "camerax.core.target", so the rotation option is skipped.
		config.FindOptions ("camerax.core.target", target);
		Assert.Equal (new [] { Name.Id }, target.Seen);
		var first = new Recorder { Limit = 1 };
		// An empty prefix matches every option, but the matcher's false return after the first
		// match stops the search at one.
		config.FindOptions ("", first);
		Assert.Single (first.Seen);
	}

	[Fact]
	public void HigherPriorityWinsAndRequiredValuesMayNotConflict ()
	{
		var config = Bundle ();
		// The insert without a priority is read back below when Optional is requested, so it is
		// stored at that priority.
		config.InsertOption (Rotation, new Integer (0));
		// The bundle keeps one value per priority, and plain RetrieveOption returns the highest
		// one present, so 180 wins over 0.
		config.InsertOption (Rotation, ConfigOptionPriority.AlwaysOverride, new Integer (180));
		Assert.Equal (180, Int (config.RetrieveOption (Rotation)));
		Assert.Equal (0, Int (config.RetrieveOptionWithPriority (Rotation, ConfigOptionPriority.Optional)));
		Assert.Equal (new [] { "ALWAYS_OVERRIDE", "OPTIONAL" }, config.GetPriorities (Rotation).Select (p => p!.Name ()).OrderBy (n => n));
		// Repeating the same Required value is accepted, but a different Required value for an
		// option that already holds one throws.
		config.InsertOption (Rotation, ConfigOptionPriority.Required, new Integer (90));
		config.InsertOption (Rotation, ConfigOptionPriority.Required, new Integer (90));
		Assert.Throws<Throwable> (() => config.InsertOption (Rotation, ConfigOptionPriority.Required, new Integer (270)));
	}

	[Fact]
	public void MissingOptionThrowsUnlessADefaultIsGiven ()
	{
		var config = Bundle ();
		// With nothing stored, the one-argument read throws while the two-argument read returns
		// the given fallback.
		Assert.Throws<Throwable> (() => config.RetrieveOption (Name));
		Assert.Equal ("fallback", config.RetrieveOption (Name, new Java.Lang.String ("fallback"))!.ToString ());
		config.InsertOption (Name, new Java.Lang.String ("kept"));
		// RemoveOption hands back the removed value; a second removal returns null rather than
		// throwing.
		Assert.Equal ("kept", config.RemoveOption (Name)!.ToString ());
		Assert.False (config.ContainsOption (Name));
		Assert.Null (config.RemoveOption (Name));
	}

	[Fact]
	public void VideoCaptureConfigReadsItsBundle ()
	{
		var bundle = Bundle ();
		bundle.InsertOption (VideoCaptureConfig.OptionVideoFrameRate, new Integer (30));
		bundle.InsertOption (VideoCaptureConfig.OptionBitRate, new Integer (8_000_000));
		// The VideoCaptureConfig wraps the bundle filled above and reads the frame rate and bit
		// rate as typed properties.
		var video = Host.New<VideoCaptureConfig> ("androidx/camera/core/impl/VideoCaptureConfig", bundle);
		Assert.Equal ((30, 8_000_000), (video.VideoFrameRate, video.BitRate));
		// No sample rate was stored: the getter that takes a default returns it, while the
		// property throws.
		Assert.Equal (48000, video.GetAudioSampleRate (48000));
		Assert.Throws<Throwable> (() => video.AudioSampleRate);
		Assert.True (((IConfig) video.Config).ContainsOption (VideoCaptureConfig.OptionBitRate));
		// The same Java object is viewed as ITargetConfig through its handle; DoNotTransfer leaves
		// handle ownership with video, and the option reads back as an Integer whose text is "30".
		var target = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Internal.ITargetConfig> (video.Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		Assert.Equal ("30", target.RetrieveOption (VideoCaptureConfig.OptionVideoFrameRate)!.ToString ());
	}

	[Fact]
	public void ImageCaptureConfigReadsItsBundle ()
	{
		var bundle = Bundle ();
		var processor = new RecordingProcessor ();
		bundle.InsertOption (ImageCaptureConfig.OptionJpegCompressionQuality, new Integer (90));
		bundle.InsertOption (ImageCaptureConfig.OptionCaptureProcessor, processor);
		var image = Host.New<ImageCaptureConfig> ("androidx/camera/core/impl/ImageCaptureConfig", bundle);
		Assert.Equal (90, image.JpegQuality);
		// The stored processor comes back as the very same managed instance.
		Assert.Same (processor, image.CaptureProcessor);
		// No capture mode was stored, so HasCaptureMode is false and the property throws, while
		// getters with a default return 2 for flash and 1 for stages.
		Assert.False (image.HasCaptureMode);
		Assert.Throws<Throwable> (() => image.CaptureMode);
		Assert.Equal ((2, 1), (image.GetFlashMode (2), image.GetMaxCaptureStages (1)));
		Assert.Null (image.ImageReaderProxyProvider);
		Assert.False (image.IsSoftwareJpegEncoderRequested);
	}

	[Fact]
	public void JavaReadsAManagedConfigThroughItsConnectors ()
	{
		var config = new MapConfig ();
		// The dictionary entry is keyed by the option's id, and Java reaches it through
		// MapConfig's IConfig methods.
		config.Values [VideoCaptureConfig.OptionAudioChannelCount.Id] = (VideoCaptureConfig.OptionAudioChannelCount, new Integer (2));
		var video = Host.New<VideoCaptureConfig> ("androidx/camera/core/impl/VideoCaptureConfig", config);
		Assert.Equal (2, video.AudioChannelCount);
		// The sample rate is absent from the dictionary, so the 44100 default comes back.
		Assert.Equal (44100, video.GetAudioSampleRate (44100));
		// Config returns the managed MapConfig itself, not a wrapper around it.
		Assert.Same (config, video.Config);
	}
}
