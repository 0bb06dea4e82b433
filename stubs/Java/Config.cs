// Stand-in for the Java camera library's configuration family (androidx.camera.core.impl Config,
// ReadableConfig, MutableConfig, OptionsBundle, VideoCaptureConfig): option bundles keyed by option
// with a value per priority, and configs that read their options from the config they hold.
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

		static Exception Missing (object? option) => Vm.Throw ("java/lang/IllegalArgumentException", "Option does not exist: " + ((JObject?) option)? ["id"]);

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
				throw Vm.Throw ("java/lang/IllegalArgumentException", $"Option values conflicts: {((JObject) option) ["id"]}, existing value (REQUIRED)={held}, conflicting (REQUIRED)={value}");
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
			foreach (var (getter, field) in new [] { ("getVideoFrameRate", "OPTION_VIDEO_FRAME_RATE"), ("getBitRate", "OPTION_BIT_RATE"), ("getIFrameInterval", "OPTION_INTRA_FRAME_INTERVAL"),
				("getAudioBitRate", "OPTION_AUDIO_BIT_RATE"), ("getAudioSampleRate", "OPTION_AUDIO_SAMPLE_RATE"), ("getAudioChannelCount", "OPTION_AUDIO_CHANNEL_COUNT"), ("getAudioMinBufferSize", "OPTION_AUDIO_MIN_BUFFER_SIZE") }) {
				var option = video.StaticFields [field];
				video.Method (getter + ".()I", (s, a) => ((JBox) s.Call (configMethods [5], option)!).Value)
					.Method (getter + ".(I)I", (s, a) => s.Call (configMethods [6], option, JavaLang.Box ((int) a [0]!)) is JBox b ? b.Value : null);
			}
			video.Method ("getInputFormat.()I", (s, a) => ((JBox) s.Call (configMethods [5], Vm.FindClass (Impl + "ImageInputConfig$Options").StaticFields ["OPTION_INPUT_FORMAT"])!).Value);
		}
	}
}
