// Stand-in for the Java camera library's configuration family (androidx.camera.core.impl Config,
// ReadableConfig, MutableConfig, OptionsBundle, VideoCaptureConfig, ImageCaptureConfig): option
// bundles keyed by option with a value per priority, and configs that read their options from the
// config they hold.
using System;
using System.Collections.Generic;
using System.Linq;

namespace AndroidHost {

	/// <summary>An option bundle: each option holds a value per priority, in insertion order.</summary>
	public sealed class JBundle : JObject {
		public List<(JObject option, SortedDictionary<int, object?> values)> Options { get; } = new ();
		public JBundle () : base (Impl + "MutableOptionsBundle") {}
		const string Impl = "androidx/camera/core/impl/";

		public SortedDictionary<int, object?>? Find (object? option) => Options.FirstOrDefault (o => JavaUtil.Same (o.option, option)).values;
	}

	public static partial class CameraCore {
		const string Opt = "Landroidx/camera/core/impl/Config$Option;";
		const string Pri = "Landroidx/camera/core/impl/Config$OptionPriority;";

		/// <summary>The keys of Config's methods, which readable configs answer from getConfig().</summary>
		static readonly string [] configMethods = {
			"containsOption.(" + Opt + ")Z", "findOptions.(Ljava/lang/String;Landroidx/camera/core/impl/Config$OptionMatcher;)V",
			"getOptionPriority.(" + Opt + ")" + Pri, "getPriorities.(" + Opt + ")Ljava/util/Set;", "listOptions.()Ljava/util/Set;",
			"retrieveOption.(" + Opt + ")Ljava/lang/Object;", "retrieveOption.(" + Opt + "Ljava/lang/Object;)Ljava/lang/Object;",
			"retrieveOptionWithPriority.(" + Opt + Pri + ")Ljava/lang/Object;",
		};

		static JBox Priority (int ordinal) => (JBox) ((JArray) Vm.CallStatic (Vm.FindClass (Impl + "Config$OptionPriority"), "values.()[" + Pri, new object? [0])!).Items [ordinal]!;

		static Exception Missing (object? option) => Vm.Throw ("java/lang/IllegalArgumentException", "No value is held for option " + ((JObject?) option)? ["id"]);

		static void DefineConfig ()
		{
			Vm.Interface (Impl + "Config");
			Vm.Interface (Impl + "Config$OptionMatcher");
			Vm.Interface (Impl + "ReadableConfig", Impl + "Config");
			Vm.Interface (Impl + "MutableConfig", Impl + "Config");
			Vm.Interface (Impl + "ConfigProvider");
			Vm.Interface (Impl + "CameraConfig", Impl + "ReadableConfig");
			Vm.Interface (Impl + "ImageInputConfig", Impl + "ReadableConfig");
			Vm.Interface (Impl + "ImageOutputConfig", Impl + "ReadableConfig");
			Vm.Interface (Impl + "ImageOutputConfig$Builder");
			Vm.Interface ("androidx/camera/core/ExtendableBuilder");
			Vm.Interface ("androidx/camera/core/internal/TargetConfig", Impl + "ReadableConfig");
			Vm.Interface ("androidx/camera/core/internal/UseCaseEventConfig", Impl + "ReadableConfig");

			// Priorities by ordinal: ALWAYS_OVERRIDE first, OPTIONAL last; a read takes the first.
			var bundle = Vm.Define (Impl + "OptionsBundle", "java/lang/Object", Impl + "Config");
			Vm.Define (Impl + "MutableOptionsBundle", bundle.Name, Impl + "MutableConfig").Static ("<init>.()V", a => new JBundle ());
			// emptyBundle gives a new, mutable bundle on each call, unlike the library, which
			// returns one shared OptionsBundle that cannot be changed. insertOption and
			// removeOption are defined on OptionsBundle itself here, while in the library only
			// MutableOptionsBundle has them.
			bundle.Static ("emptyBundle.()L" + Impl + "OptionsBundle;", a => new JBundle ())
				.Method (configMethods [0], (s, a) => ((JBundle) s).Find (a [0]) != null)
				.Method (configMethods [1], (s, a) => {
					var prefix = JavaLang.Str (a [0]) ?? "";
					foreach (var (option, _) in ((JBundle) s).Options.OrderBy (o => JavaLang.Str (o.option ["id"]), System.StringComparer.Ordinal).ToList ())
						if (JavaLang.Str (option ["id"])!.StartsWith (prefix, System.StringComparison.Ordinal) && !(bool) Vm.Call ((JObject) a [1]!, "onOptionMatched.(" + Opt + ")Z", option)!)
							break;
					return null;
				})
				.Method (configMethods [2], (s, a) => Priority ((((JBundle) s).Find (a [0]) ?? throw Missing (a [0])).Keys.First ()))
				.Method (configMethods [3], (s, a) => JavaUtil.NewSet ((((JBundle) s).Find (a [0]) ?? new ()).Keys.Select (p => (object?) Priority (p))))
				.Method (configMethods [4], (s, a) => JavaUtil.NewSet (((JBundle) s).Options.OrderBy (o => JavaLang.Str (o.option ["id"]), System.StringComparer.Ordinal).Select (o => (object?) o.option)))
				.Method (configMethods [5], (s, a) => (((JBundle) s).Find (a [0]) ?? throw Missing (a [0])).Values.First ())
				.Method (configMethods [6], (s, a) => ((JBundle) s).Find (a [0]) is { } v ? v.Values.First () : a [1])
				.Method (configMethods [7], (s, a) => ((JBundle) s).Find (a [0]) is { } v && v.TryGetValue (((JBox) a [1]!).Ordinal, out var x) ? x : throw Missing (a [0]))
				.Method ("insertOption.(" + Opt + "Ljava/lang/Object;)V", (s, a) => Insert ((JBundle) s, a [0], 2, a [1]))
				.Method ("insertOption.(" + Opt + Pri + "Ljava/lang/Object;)V", (s, a) => Insert ((JBundle) s, a [0], ((JBox) a [1]!).Ordinal, a [2]))
				.Method ("removeOption.(" + Opt + ")Ljava/lang/Object;", (s, a) => {
					var b = (JBundle) s;
					int i = b.Options.FindIndex (o => JavaUtil.Same (o.option, a [0]));
					if (i < 0)
						return null;
					var value = b.Options [i].values.Values.First ();
					b.Options.RemoveAt (i);
					return value;
				});

			DefineVideoCaptureConfig ();
		}

		/// <summary>Stores the value at its priority. A REQUIRED option may not take a second, different
		/// REQUIRED value: that is a conflict. Other priorities replace what they held.</summary>
		static object? Insert (JBundle b, object? option, int priority, object? value)
		{
			if (option is null)
				throw Vm.Throw ("java/lang/NullPointerException", "option");
			var values = b.Find (option);
			if (values is null)
				b.Options.Add (((JObject) option, values = new ()));
			if (priority == 1 && values.TryGetValue (1, out var held) && !JavaUtil.Same (held, value))
				throw Vm.Throw ("java/lang/IllegalArgumentException", $"Option {((JObject) option) ["id"]} already holds {held} as a required value; {value} cannot also be required");
			values [priority] = value;
			return null;
		}

		/// <summary>Makes the class answer Config's methods from the config that getConfig() returns.</summary>
		public static JClass Readable (this JClass cls)
		{
			foreach (var key in configMethods)
				cls.Method (key, (s, a) => Vm.Call ((JObject) s.Call ("getConfig.()L" + Impl + "Config;")!, key, a));
			return cls;
		}

		/// <summary>Static Config$Option fields of the class, named by their ids.</summary>
		static JClass Options (this JClass cls, string prefix, string valueClass, params (string field, string id) [] options)
		{
			foreach (var (field, id) in options)
				cls.Field (field, NewOption (new JString (prefix + id), Vm.FindClass (valueClass), null));
			return cls;
		}

		static void DefineVideoCaptureConfig ()
		{
			var video = Vm.Define (Impl + "VideoCaptureConfig", "java/lang/Object", Impl + "ImageOutputConfig", Impl + "ImageInputConfig")
				.Options ("camerax.video.VideoCapture.", "java/lang/Integer", ("OPTION_VIDEO_FRAME_RATE", "videoFrameRate"), ("OPTION_BIT_RATE", "bitRate"),
					("OPTION_INTRA_FRAME_INTERVAL", "intraFrameInterval"), ("OPTION_AUDIO_BIT_RATE", "audioBitRate"), ("OPTION_AUDIO_SAMPLE_RATE", "audioSampleRate"),
					("OPTION_AUDIO_CHANNEL_COUNT", "audioChannelCount"), ("OPTION_AUDIO_MIN_BUFFER_SIZE", "audioMinBufferSize"))
				.Static ("<init>.(L" + Impl + "Config;)V", a => New (Impl + "VideoCaptureConfig", ("config", a [0] ?? throw Vm.Throw ("java/lang/NullPointerException", "config"))))
				.Getters (("getConfig.()L" + Impl + "Config;", "config"))
				.Readable ();
			Vm.Define (Impl + "ImageInputConfig$Options").Options ("camerax.core.imageInput.", "java/lang/Integer", ("OPTION_INPUT_FORMAT", "inputFormat"));
			video.IntGetters (field => video.StaticFields [field], ("getVideoFrameRate", "OPTION_VIDEO_FRAME_RATE"), ("getBitRate", "OPTION_BIT_RATE"), ("getIFrameInterval", "OPTION_INTRA_FRAME_INTERVAL"),
				("getAudioBitRate", "OPTION_AUDIO_BIT_RATE"), ("getAudioSampleRate", "OPTION_AUDIO_SAMPLE_RATE"), ("getAudioChannelCount", "OPTION_AUDIO_CHANNEL_COUNT"), ("getAudioMinBufferSize", "OPTION_AUDIO_MIN_BUFFER_SIZE"));
		}

		/// <summary>Int getters of an image input config reading their options, each without and with
		/// a valueIfMissing, and getInputFormat.</summary>
		static JClass IntGetters (this JClass cls, Func<string, object?> option, params (string getter, string field) [] getters)
		{
			foreach (var (getter, field) in getters)
				cls.Method (getter + ".()I", (s, a) => ((JBox) s.Call (configMethods [5], option (field))!).Value)
					.Method (getter + ".(I)I", (s, a) => s.Call (configMethods [6], option (field), JavaLang.Box ((int) a [0]!)) is JBox b ? b.Value : null);
			return cls.Method ("getInputFormat.()I", (s, a) => ((JBox) s.Call (configMethods [5], Vm.FindClass (Impl + "ImageInputConfig$Options").StaticFields ["OPTION_INPUT_FORMAT"])!).Value);
		}

		/// <summary>ImageCaptureConfig: each getter reads its option from the config it holds; without a
		/// valueIfMissing a missing option throws, except the flags (false) and the reader provider (null).</summary>
		static void DefineImageCaptureConfig ()
		{
			const string prefix = "camerax.core.imageCapture.";
			var image = Vm.Define (Impl + "ImageCaptureConfig", "java/lang/Object", Impl + "ImageOutputConfig", Impl + "ImageInputConfig")
				.Options (prefix, "java/lang/Integer", ("OPTION_IMAGE_CAPTURE_MODE", "captureMode"), ("OPTION_FLASH_MODE", "flashMode"), ("OPTION_BUFFER_FORMAT", "bufferFormat"),
					("OPTION_MAX_CAPTURE_STAGES", "maxCaptureStages"), ("OPTION_FLASH_TYPE", "flashType"), ("OPTION_JPEG_COMPRESSION_QUALITY", "jpegCompressionQuality"))
				.Options (prefix, "java/lang/Boolean", ("OPTION_USE_SOFTWARE_JPEG_ENCODER", "useSoftwareJpegEncoder"), ("OPTION_SESSION_PROCESSOR_ENABLED", "sessionProcessorEnabled"))
				.Options (prefix, Impl + "CaptureBundle", ("OPTION_CAPTURE_BUNDLE", "captureBundle"))
				.Options (prefix, Impl + "CaptureProcessor", ("OPTION_CAPTURE_PROCESSOR", "captureProcessor"))
				.Options (prefix, "androidx/camera/core/ImageReaderProxyProvider", ("OPTION_IMAGE_READER_PROXY_PROVIDER", "imageReaderProxyProvider"))
				.Static ("<init>.(L" + Impl + "Config;)V", a => New (Impl + "ImageCaptureConfig", ("config", a [0] ?? throw Vm.Throw ("java/lang/NullPointerException", "config"))))
				.Getters (("getConfig.()L" + Impl + "Config;", "config"))
				.Readable ();
			var io = Vm.Define ("androidx/camera/core/internal/IoConfig").Options ("camerax.core.io.", "java/util/concurrent/Executor", ("OPTION_IO_EXECUTOR", "ioExecutor"));
			object? Option (string field) => (field == "OPTION_IO_EXECUTOR" ? io : image).StaticFields [field];
			image.IntGetters (Option, ("getCaptureMode", "OPTION_IMAGE_CAPTURE_MODE"), ("getFlashMode", "OPTION_FLASH_MODE"), ("getMaxCaptureStages", "OPTION_MAX_CAPTURE_STAGES"),
				("getFlashType", "OPTION_FLASH_TYPE"), ("getJpegQuality", "OPTION_JPEG_COMPRESSION_QUALITY"));
			foreach (var (getter, field, type) in new [] { ("getBufferFormat", "OPTION_BUFFER_FORMAT", "Ljava/lang/Integer;"), ("getCaptureBundle", "OPTION_CAPTURE_BUNDLE", "L" + Impl + "CaptureBundle;"),
				("getCaptureProcessor", "OPTION_CAPTURE_PROCESSOR", "L" + Impl + "CaptureProcessor;"), ("getIoExecutor", "OPTION_IO_EXECUTOR", "Ljava/util/concurrent/Executor;") })
				image.Method (getter + ".()" + type, (s, a) => s.Call (configMethods [5], Option (field)))
					.Method (getter + ".(" + type + ")" + type, (s, a) => s.Call (configMethods [6], Option (field), a [0]));
			foreach (var (getter, field) in new [] { ("isSoftwareJpegEncoderRequested", "OPTION_USE_SOFTWARE_JPEG_ENCODER"), ("isSessionProcessorEnabled", "OPTION_SESSION_PROCESSOR_ENABLED") })
				image.Method (getter + ".()Z", (s, a) => s.Call (configMethods [6], Option (field), JavaLang.Box (false)) is JBox { Value: true });
			image.Method ("hasCaptureMode.()Z", (s, a) => s.Call (configMethods [0], Option ("OPTION_IMAGE_CAPTURE_MODE")))
				.Method ("getImageReaderProxyProvider.()Landroidx/camera/core/ImageReaderProxyProvider;", (s, a) => s.Call (configMethods [6], Option ("OPTION_IMAGE_READER_PROXY_PROVIDER"), null));
		}
	}
}
