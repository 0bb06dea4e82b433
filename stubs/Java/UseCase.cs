// Stand-in for the Java camera library's UseCase (androidx.camera.core) and a UseCaseConfig builder
// (the part of a concrete use case's Builder that keeps options): a use case keeps its configs,
// merges its current config through its overridable methods when attached to a camera, takes a
// suggested resolution, tells its state change callbacks (the camera) when it is active, inactive,
// updated or reset, and keeps its rotation, crop rect, sensor-to-buffer matrix and session config.
// Managed subclasses of UseCase get this as their Java side; the builder is reached through
// Host.New<IUseCaseConfigBuilder> (CameraCore.UseCaseConfigBuilder, config). The camera backend's
// use case config factory, Host.New<IUseCaseConfigFactoryProvider> (UseCaseConfigFactoryProvider),
// gives each capture type its default session and capture templates.
using System;
using System.Collections.Generic;
using System.Linq;

namespace AndroidHost {
	public static partial class CameraCore {
		public const string UseCaseConfigBuilder = Impl + "UseCaseConfig$Builder$Device";
		public const string UseCaseConfigFactoryProvider = Impl + "UseCaseConfigFactory$Provider$Device";
		const string UseCase = Core + "UseCase";

		static void DefineUseCase ()
		{
			const string config = "L" + Impl + "UseCaseConfig;", camera = "L" + Impl + "CameraInternal;", info = "L" + Impl + "CameraInfoInternal;";
			Vm.Interface (UseCase + "$EventCallback");
			Vm.Interface ("androidx/camera/core/internal/TargetConfig$Builder");
			Vm.Interface ("androidx/camera/core/internal/UseCaseEventConfig$Builder");
			Vm.Interface (Impl + "UseCaseConfig$Builder", "androidx/camera/core/ExtendableBuilder", "androidx/camera/core/internal/TargetConfig$Builder", "androidx/camera/core/internal/UseCaseEventConfig$Builder");
			var target = Vm.Define ("androidx/camera/core/internal/TargetConfig$Options").Options ("camerax.core.target.", "java/lang/String", ("OPTION_TARGET_NAME", "name"))
				.Options ("camerax.core.target.", "java/lang/Class", ("OPTION_TARGET_CLASS", "class"));
			var events = Vm.Define ("androidx/camera/core/internal/UseCaseEventConfig$Options").Options ("camerax.core.", UseCase + "$EventCallback", ("OPTION_USE_CASE_EVENT_CALLBACK", "useCaseEventCallback"));
			var useCaseOptions = Vm.FindClass (Impl + "UseCaseConfig$Options");
			Vm.Define (Core + "ResolutionInfo").Getters (("getResolution.()Landroid/util/Size;", "resolution"), ("getCropRect.()Landroid/graphics/Rect;", "cropRect"), ("getRotationDegrees.()I", "rotationDegrees"))
				.Method ("toString.()Ljava/lang/String;", (s, a) => $"ResolutionInfo{{resolution={((JObject) s ["resolution"]!) ["width"]}x{((JObject) s ["resolution"]!) ["height"]}, cropRect={((JObject) s ["cropRect"]!).Call ("toString.()Ljava/lang/String;")}, rotationDegrees={s ["rotationDegrees"]}}}");

			// The builder keeps each option it is given at OPTIONAL priority; its config is a copy.
			JMethod Put (JClass options, string field, Func<object?, object?>? box = null) => (s, a) => { Insert ((JBundle) s ["options"]!, options.StaticFields [field], 2, box is null ? a [0] : box (a [0])); return s; };
			Vm.Define (Impl + "UseCaseConfig$Device", "java/lang/Object", Impl + "UseCaseConfig").Getters (("getConfig.()L" + Impl + "Config;", "config")).Readable ();
			var output = Vm.Define (Impl + "ImageOutputConfig$Options").Options ("camerax.core.imageOutput.", "java/lang/Integer", ("OPTION_TARGET_ROTATION", "targetRotation"), ("OPTION_TARGET_ASPECT_RATIO", "targetAspectRatio"))
				.Options ("camerax.core.imageOutput.", "android/util/Size", ("OPTION_TARGET_RESOLUTION", "targetResolution"), ("OPTION_DEFAULT_RESOLUTION", "defaultResolution"), ("OPTION_MAX_RESOLUTION", "maxResolution"))
				.Options ("camerax.core.imageOutput.", "java/util/List", ("OPTION_SUPPORTED_RESOLUTIONS", "supportedResolutions"));
			Func<object?, object?> boxed = v => JavaLang.Box ((int) v!);
			Vm.Define (UseCaseConfigBuilder, "java/lang/Object", Impl + "UseCaseConfig$Builder", Impl + "ImageOutputConfig$Builder")
				.Method ("setTargetRotation.(I)Ljava/lang/Object;", Put (output, "OPTION_TARGET_ROTATION", boxed))
				.Method ("setTargetAspectRatio.(I)Ljava/lang/Object;", Put (output, "OPTION_TARGET_ASPECT_RATIO", boxed))
				.Method ("setTargetResolution.(Landroid/util/Size;)Ljava/lang/Object;", Put (output, "OPTION_TARGET_RESOLUTION"))
				.Method ("setDefaultResolution.(Landroid/util/Size;)Ljava/lang/Object;", Put (output, "OPTION_DEFAULT_RESOLUTION"))
				.Method ("setMaxResolution.(Landroid/util/Size;)Ljava/lang/Object;", Put (output, "OPTION_MAX_RESOLUTION"))
				.Method ("setSupportedResolutions.(Ljava/util/List;)Ljava/lang/Object;", Put (output, "OPTION_SUPPORTED_RESOLUTIONS"))
				.Static ("<init>.(L" + Impl + "Config;)V", a => { var options = new JBundle (); if (a [0] is JObject c) Merge (options, c); return New (UseCaseConfigBuilder, ("options", options)); })
				.Method ("getMutableConfig.()L" + Impl + "MutableConfig;", (s, a) => s ["options"])
				.Method ("getUseCaseConfig.()" + config, (s, a) => New (Impl + "UseCaseConfig$Device", ("config", CopyOf ((JBundle) s ["options"]!))))
				.Method ("build.()Ljava/lang/Object;", (s, a) => s.Call ("getUseCaseConfig.()" + config))
				.Method ("setCameraSelector.(L" + Core + "CameraSelector;)Ljava/lang/Object;", Put (useCaseOptions, "OPTION_CAMERA_SELECTOR"))
				.Method ("setCaptureOptionUnpacker.(L" + Capture + "$OptionUnpacker;)Ljava/lang/Object;", Put (useCaseOptions, "OPTION_CAPTURE_CONFIG_UNPACKER"))
				.Method ("setDefaultCaptureConfig.(L" + Capture + ";)Ljava/lang/Object;", Put (useCaseOptions, "OPTION_DEFAULT_CAPTURE_CONFIG"))
				.Method ("setDefaultSessionConfig.(L" + Session + ";)Ljava/lang/Object;", Put (useCaseOptions, "OPTION_DEFAULT_SESSION_CONFIG"))
				.Method ("setSessionOptionUnpacker.(L" + Session + "$OptionUnpacker;)Ljava/lang/Object;", Put (useCaseOptions, "OPTION_SESSION_CONFIG_UNPACKER"))
				.Method ("setSurfaceOccupancyPriority.(I)Ljava/lang/Object;", Put (useCaseOptions, "OPTION_SURFACE_OCCUPANCY_PRIORITY", boxed))
				.Method ("setTargetName.(Ljava/lang/String;)Ljava/lang/Object;", Put (target, "OPTION_TARGET_NAME"))
				.Method ("setTargetClass.(Ljava/lang/Class;)Ljava/lang/Object;", Put (target, "OPTION_TARGET_CLASS"))
				.Method ("setUseCaseEventCallback.(L" + UseCase + "$EventCallback;)Ljava/lang/Object;", Put (events, "OPTION_USE_CASE_EVENT_CALLBACK"));

			// Templates: preview 1, still capture 2, record 3, zero shutter lag 5 (image capture mode 2).
			const string factory = Impl + "UseCaseConfigFactory";
			JavaLang.Enum (factory + "$CaptureType", "IMAGE_CAPTURE", "PREVIEW", "IMAGE_ANALYSIS", "VIDEO_CAPTURE");
			JObject Template (string builder, int template, string built)
			{
				var b = Vm.FindClass (builder);
				var made = b.Factory! (b);
				made.Call ("setTemplateType.(I)V", template);
				return (JObject) made.Call ("build.()L" + built + ";")!;
			}
			Vm.Define (factory + "$Device", "java/lang/Object", Vm.Interface (factory).Name)
				.Method ("getConfig.(L" + factory + "$CaptureType;I)L" + Impl + "Config;", (s, a) => {
					var type = (string) ((JBox) a [0]!).Value;
					// Camera2's use case config factory also supplies session and capture option
					// unpackers, among other defaults; the config built here holds only the two
					// templates.
					var defaults = new JBundle ();
					Insert (defaults, useCaseOptions.StaticFields ["OPTION_DEFAULT_SESSION_CONFIG"], 2,
						Template (Session + "$Builder", type == "VIDEO_CAPTURE" ? 3 : type == "IMAGE_CAPTURE" && (int) a [1]! == 2 ? 5 : 1, Session));
					Insert (defaults, useCaseOptions.StaticFields ["OPTION_DEFAULT_CAPTURE_CONFIG"], 2,
						Template (Capture + "$Builder", type switch { "IMAGE_CAPTURE" => 2, "VIDEO_CAPTURE" => 3, _ => 1 }, Capture));
					return defaults;
				});
			Vm.Define (UseCaseConfigFactoryProvider, "java/lang/Object", Vm.Interface (factory + "$Provider").Name)
				.Static ("<init>.()V", a => New (UseCaseConfigFactoryProvider))
				.Method ("newInstance.(Landroid/content/Context;)L" + factory + ";", (s, a) => New (factory + "$Device"));

			object? Option (JObject useCase, JClass options, string field) => useCase ["currentConfig"] is JObject current ? Vm.Call (current, configMethods [6], options.StaticFields [field], null) : null;
			JObject CameraInfo (object? cam) => (JObject) ((JObject) cam!).Call ("getCameraInfoInternal.()" + info)!;
			List<object?> Callbacks (JObject s) => ListOf (s, "stateCallbacks");
			void Notify (JObject s, string what) { foreach (JObject cb in Callbacks (s).ToArray ().Cast<JObject> ()) cb.Call ("onUseCase" + what + ".(L" + UseCase + ";)V", s); }
			JMethod Nothing = (s, a) => null;
			Vm.Define (UseCase)
				.Getters (("getAttachedSurfaceResolution.()Landroid/util/Size;", "attachedResolution"), ("getCamera.()" + camera, "camera"), ("getCurrentConfig.()" + config, "currentConfig"),
					("getViewPortCropRect.()Landroid/graphics/Rect;", "viewPortCropRect"))
				.Method ("setViewPortCropRect.(Landroid/graphics/Rect;)V", (s, a) => Set (s, "viewPortCropRect", a [0]))
				.Method ("setSensorToBufferTransformMatrix.(Landroid/graphics/Matrix;)V", (s, a) => Set (s, "sensorToBufferMatrix", a [0]))
				.Method ("getTargetRotationInternal.()I", (s, a) => s ["targetRotation"] ?? (Option (s, output, "OPTION_TARGET_ROTATION") as JBox)?.Value ?? 0)
				.Method ("getAppTargetRotation.()I", (s, a) => s.Call ("getTargetRotationInternal.()I"))
				.Method ("setTargetRotationInternal.(I)Z", (s, a) => {
					// The library writes a new rotation into the use case's config and merges its
					// current config again. This stub keeps it in a separate field that is read
					// back only through getTargetRotationInternal, so the current config's
					// rotation option is left unchanged.
					if (JavaUtil.Same (s.Call ("getTargetRotationInternal.()I"), a [0]))
						return false;
					s ["targetRotation"] = a [0];
					return true;
				})
				.Method ("getCameraControl.()L" + Impl + "CameraControlInternal;", (s, a) => ((JObject?) s ["camera"])?.Call ("getCameraControlInternal.()L" + Impl + "CameraControlInternal;"))
				.Method ("getCameraId.()Ljava/lang/String;", (s, a) => CameraInfo (s ["camera"] ?? throw Vm.Throw ("java/lang/NullPointerException", "Use case " + s.Class.JavaName + " is not attached to a camera")).Call ("getCameraId.()Ljava/lang/String;"))
				.Method ("isCurrentCamera.(Ljava/lang/String;)Z", (s, a) => s ["camera"] is JObject c && JavaLang.Str (CameraInfo (c).Call ("getCameraId.()Ljava/lang/String;")) == JavaLang.Str (a [0]))
				.Method ("getName.()Ljava/lang/String;", (s, a) => Option (s, target, "OPTION_TARGET_NAME") ?? "<UnknownUseCase-" + s.GetHashCode () + ">")
				.Method ("getImageFormat.()I", (s, a) => Option (s, Vm.FindClass (Impl + "ImageInputConfig$Options"), "OPTION_INPUT_FORMAT") is JBox f ? f.Value : 0)
				.Method ("getSessionConfig.()L" + Session + ";", (s, a) => s ["sessionConfig"] ??= Vm.CallStatic (Vm.FindClass (Session), "defaultEmptySessionConfig.()L" + Session + ";", new object? [0]))
				.Method ("updateSessionConfig.(L" + Session + ";)V", (s, a) => Set (s, "sessionConfig", a [0]))
				.Method ("getRelativeRotation.(" + camera + ")I", (s, a) => CameraInfo (a [0]).Call ("getSensorRotationDegrees.(I)I", s.Call ("getTargetRotationInternal.()I")))
				.Method ("getResolutionInfo.()L" + Core + "ResolutionInfo;", (s, a) => s.Call ("getResolutionInfoInternal.()L" + Core + "ResolutionInfo;"))
				.Method ("getResolutionInfoInternal.()L" + Core + "ResolutionInfo;", (s, a) => {
					if (s ["camera"] is not JObject c || s ["attachedResolution"] is not JObject size)
						return null;
					var crop = s ["viewPortCropRect"] ?? New ("android/graphics/Rect", ("left", 0), ("top", 0), ("right", size ["width"]), ("bottom", size ["height"]));
					return New (Core + "ResolutionInfo", ("resolution", size), ("cropRect", crop), ("rotationDegrees", s.Call ("getRelativeRotation.(" + camera + ")I", c)));
				})
				// The current config: the camera's defaults, then the use case's own options, then the
				// extended config's, handed to the subclass's builder and merged by onMergeConfig.
				.Method ("mergeConfigs.(" + info + config + config + ")" + config, (s, a) => {
					var merged = new JBundle ();
					foreach (var c in new [] { a [2], s ["useCaseConfig"], a [1] })
						if (c is JObject from)
							Merge (merged, from);
					var builder = s.Call ("getUseCaseConfigBuilder.(L" + Impl + "Config;)L" + Impl + "UseCaseConfig$Builder;", merged);
					return s.Call ("onMergeConfig.(" + info + "L" + Impl + "UseCaseConfig$Builder;)" + config, a [0], builder);
				})
				.Method ("onMergeConfig.(" + info + "L" + Impl + "UseCaseConfig$Builder;)" + config, (s, a) => ((JObject) a [1]!).Call ("getUseCaseConfig.()" + config))
				.Method ("onAttach.(" + camera + config + config + ")V", (s, a) => {
					var cam = (JObject) a [0]!;
					(s ["camera"], s ["extendedConfig"], s ["cameraConfig"]) = (cam, a [1], a [2]);
					if (Vm.IsInstanceOf (cam, Vm.FindClass (UseCase + "$StateChangeCallback")))
						Callbacks (s).Add (cam);
					s ["currentConfig"] = s.Call ("mergeConfigs.(" + info + config + config + ")" + config, CameraInfo (cam), a [1], a [2]);
					if (Option (s, events, "OPTION_USE_CASE_EVENT_CALLBACK") is JObject callback)
						callback.Call ("onAttach.(L" + Core + "CameraInfo;)V", CameraInfo (cam));
					s.Call ("onAttached.()V");
					return null;
				})
				.Method ("onDetach.(" + camera + ")V", (s, a) => {
					// The library first checks that the camera passed is the attached one and
					// fails otherwise. This stub detaches whatever camera it is given and removes
					// that camera from its callbacks.
					s.Call ("onDetached.()V");
					if (Option (s, events, "OPTION_USE_CASE_EVENT_CALLBACK") is JObject callback)
						callback.Call ("onDetach.()V");
					Callbacks (s).Remove (a [0]);
					(s ["camera"], s ["attachedResolution"], s ["extendedConfig"], s ["cameraConfig"], s ["currentConfig"]) = (null, null, null, null, s ["useCaseConfig"]);
					return null;
				})
				.Method ("onAttached.()V", Nothing).Method ("onDetached.()V", Nothing).Method ("onCameraControlReady.()V", Nothing)
				.Method ("onStateAttached.()V", Nothing).Method ("onStateDetached.()V", Nothing)
				.Method ("updateSuggestedResolution.(Landroid/util/Size;)V", (s, a) => Set (s, "attachedResolution", s.Call ("onSuggestedResolutionUpdated.(Landroid/util/Size;)Landroid/util/Size;", a [0])))
				.Method ("notifyActive.()V", (s, a) => { s ["active"] = true; Notify (s, "Active"); return null; })
				.Method ("notifyInactive.()V", (s, a) => { s ["active"] = false; Notify (s, "Inactive"); return null; })
				.Method ("notifyState.()V", (s, a) => { Notify (s, s ["active"] is true ? "Active" : "Inactive"); return null; })
				.Method ("notifyUpdated.()V", (s, a) => { Notify (s, "Updated"); return null; })
				.Method ("notifyReset.()V", (s, a) => { Notify (s, "Reset"); return null; });
		}
	}
}
