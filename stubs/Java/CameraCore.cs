// Stand-in for the Java camera library's value classes (androidx.camera.core.impl): Config.Option,
// Config.OptionPriority, Identifier, CameraThreadConfig and CamcorderProfileProxy, as Java-side
// classes of the in-process VM.
using System;
using System.Linq;

namespace AndroidHost {
	public static partial class CameraCore {
		const string Impl = "androidx/camera/core/impl/";

		public static void Define ()
		{
			DefineValues ();
			DefineConfig ();
			DefineExif ();
			DefineSession ();
			DefineCamera ();
			DefineImage ();
			DefineSurfaceRequest ();
			DefineUseCase ();
		}

		/// <summary>Equality and hash over the named fields, as a Java value class.</summary>
		public static JClass Value (this JClass cls, params string [] fields) => cls
			.Method ("equals.(Ljava/lang/Object;)Z", (s, a) => a [0] is JObject o && o.Class == s.Class && fields.All (f => JavaUtil.Same (s [f], o [f])))
			.Method ("hashCode.()I", (s, a) => fields.Aggregate (17, (h, f) => h * 31 + JavaUtil.Hash (s [f])));

		static void DefineValues ()
		{
			var option = Vm.Define (Impl + "Config$Option");
			// The toString of an option shows only its id, while the library's generated value
			// class lists the id, the value class and the token. Hashes here start at 17 and
			// multiply by 31 per field, unlike that class's 1000003-and-xor scheme, so hash
			// numbers differ, though equal options still hash alike.
			Vm.Define (Impl + "Config$Option$Impl", option.Name)
				.Getters (("getId.()Ljava/lang/String;", "id"), ("getValueClass.()Ljava/lang/Class;", "valueClass"), ("getToken.()Ljava/lang/Object;", "token"))
				.Value ("id", "valueClass", "token")
				.Method ("toString.()Ljava/lang/String;", (s, a) => "Option{id=" + s ["id"] + "}");
			option.Static ("create.(Ljava/lang/String;Ljava/lang/Class;)L" + Impl + "Config$Option;", a => NewOption (a [0], a [1], null))
				.Static ("create.(Ljava/lang/String;Ljava/lang/Class;Ljava/lang/Object;)L" + Impl + "Config$Option;", a => NewOption (a [0], a [1], a [2]));
			JavaLang.Enum (Impl + "Config$OptionPriority", "ALWAYS_OVERRIDE", "REQUIRED", "OPTIONAL");

			// Identifier: equal when their values are equal; getValue is called virtually, so a
			// managed subclass's Value takes part.
			const string getValue = "getValue.()Ljava/lang/Object;";
			var identifier = Vm.Define (Impl + "Identifier")
				.Method ("equals.(Ljava/lang/Object;)Z", (s, a) => a [0] is JObject o && Vm.IsInstanceOf (o, Vm.FindClass (Impl + "Identifier")) && JavaUtil.Same (s.Call (getValue), o.Call (getValue)))
				.Method ("hashCode.()I", (s, a) => JavaUtil.Hash (s.Call (getValue)))
				.Method ("toString.()Ljava/lang/String;", (s, a) => "Identifier{value=" + s.Call (getValue) + "}");
			Vm.Define (Impl + "Identifier$Impl", identifier.Name).Getters ((getValue, "value"));
			identifier.Static ("create.(Ljava/lang/Object;)L" + Impl + "Identifier;", a => New (Impl + "Identifier$Impl", ("value", a [0])));

			var thread = Vm.Define (Impl + "CameraThreadConfig");
			Vm.Define (Impl + "CameraThreadConfig$Impl", thread.Name)
				.Getters (("getCameraExecutor.()Ljava/util/concurrent/Executor;", "cameraExecutor"), ("getSchedulerHandler.()Landroid/os/Handler;", "schedulerHandler"))
				.Value ("cameraExecutor", "schedulerHandler");
			thread.Static ("create.(Ljava/util/concurrent/Executor;Landroid/os/Handler;)L" + Impl + "CameraThreadConfig;", a => {
				if (a [0] is null || a [1] is null)
					throw Vm.Throw ("java/lang/NullPointerException", a [0] is null ? "a camera thread config needs a camera executor" : "a camera thread config needs a scheduler handler");
				return New (Impl + "CameraThreadConfig$Impl", ("cameraExecutor", a [0]), ("schedulerHandler", a [1]));
			});

			DefineProfile ();
		}

		static JObject NewOption (object? id, object? valueClass, object? token)
		{
			if (id is null || valueClass is null)
				throw Vm.Throw ("java/lang/NullPointerException", id is null ? "an option needs an id" : "an option needs a value class");
			return New (Impl + "Config$Option$Impl", ("id", id), ("valueClass", valueClass), ("token", token));
		}

		/// <summary>A new object of the class with its fields set.</summary>
		public static JObject New (string className, params (string name, object? value) [] fields)
		{
			var o = new JObject (className);
			foreach (var (name, value) in fields)
				o [name] = value;
			return o;
		}

		static void DefineProfile ()
		{
			const int none = -1;
			var proxy = Vm.Define (Impl + "CamcorderProfileProxy").Field ("CODEC_PROFILE_NONE", none);
			var getters = AndroidOs.ProfileFields.Select (f => ("get" + char.ToUpperInvariant (f [0]) + f.Substring (1) + ".()I", f)).ToArray ();
			Vm.Define (Impl + "CamcorderProfileProxy$Impl", proxy.Name).Getters (getters).Value (AndroidOs.ProfileFields);
			// MIME types and the AAC profile follow from the codecs, read through the virtual
			// getters (MediaRecorder's encoder numbers; MediaCodecInfo's AAC object types).
			proxy.Method ("getVideoCodecMimeType.()Ljava/lang/String;", (s, a) => (int) s.Call ("getVideoCodec.()I")! switch {
				1 => "video/3gpp", 2 => "video/avc", 3 => "video/mp4v-es", 4 => "video/x-vnd.on2.vp8", 5 => "video/hevc", 6 => "video/x-vnd.on2.vp9",
				_ => null,
			}).Method ("getAudioCodecMimeType.()Ljava/lang/String;", (s, a) => (int) s.Call ("getAudioCodec.()I")! switch {
				1 => "audio/3gpp", 2 => "audio/amr-wb", 3 or 4 or 5 => "audio/mp4a-latm", 6 => "audio/vorbis", 7 => "audio/opus",
				_ => null,
			}).Method ("getRequiredAudioProfile.()I", (s, a) => (int) s.Call ("getAudioCodec.()I")! switch {
				3 => 2, 4 => 5, 5 => 39,
				_ => proxy.StaticFields ["CODEC_PROFILE_NONE"],
			});
			var create = "create.(IIIIIIIIIIII)L" + Impl + "CamcorderProfileProxy;";
			proxy.Static (create, a => New (Impl + "CamcorderProfileProxy$Impl", AndroidOs.ProfileFields.Select ((f, i) => (f, a [i])).ToArray ()))
				.Static ("fromCamcorderProfile.(Landroid/media/CamcorderProfile;)L" + Impl + "CamcorderProfileProxy;", a => {
					var p = (JObject?) a [0] ?? throw Vm.Throw ("java/lang/NullPointerException", "profile");
					return Vm.CallStatic (proxy, create, AndroidOs.ProfileFields.Select (f => p [f]).ToArray ());
				});
		}
	}
}
