// Stand-in for the Java camera library's session and capture configuration
// (androidx.camera.core.impl SessionConfig and its Builder, CaptureConfig and its Builder,
// TagBundle, CameraCaptureFailure, CameraCaptureCallback) and DeferrableSurface: builders keep what
// they are given and build configs that read it back; surfaces count their uses and close.
using System;
using System.Collections.Generic;
using System.Linq;

namespace AndroidHost {
	public static partial class CameraCore {
		const string Session = "androidx/camera/core/impl/SessionConfig";
		const string Capture = "androidx/camera/core/impl/CaptureConfig";
		const string Surface = "androidx/camera/core/impl/DeferrableSurface";

		/// <summary>The list held in the field, made empty on first use.</summary>
		public static List<object?> ListOf (JObject o, string field) => ((JList) (o [field] ??= JavaUtil.NewList (Array.Empty<object?> ()))).Items;

		static JMethod Add (string field) => (s, a) => { ListOf (s, field).Add (a [0]); return null; };

		static JMethod AddAll (string field) => (s, a) => { ListOf (s, field).AddRange (JavaUtil.Items ((JObject) a [0]!)); return null; };

		static JMethod Copy (string field) => (s, a) => JavaUtil.NewList (ListOf (s, field));

		static JObject Tags (JObject o) => (JObject) (o ["tagBundle"] ??= New (Impl + "TagBundle", ("tags", new JMap ())));

		static JBundle Options (JObject o) => (JBundle) (o ["options"] ??= new JBundle ());

		/// <summary>Copies every option and priority of a Java or managed config into the bundle.</summary>
		static void Merge (JBundle into, JObject config)
		{
			foreach (var option in JavaUtil.Items ((JObject) Vm.Call (config, configMethods [4])!))
				foreach (var priority in JavaUtil.Items ((JObject) Vm.Call (config, configMethods [3], option)!))
					Insert (into, option, ((JBox) priority!).Ordinal, Vm.Call (config, configMethods [7], option, priority));
		}

		static JBundle CopyOf (JBundle b)
		{
			var copy = new JBundle ();
			foreach (var (option, values) in b.Options)
				copy.Options.Add ((option, new SortedDictionary<int, object?> (values)));
			return copy;
		}

		static void DefineSession ()
		{
			DefineSurface ();
			Vm.Interface (Session + "$ErrorListener");
			Vm.Interface (Session + "$OptionUnpacker");
			Vm.Interface (Capture + "$OptionUnpacker");
			Vm.Interface (Impl + "UseCaseConfig", "androidx/camera/core/internal/TargetConfig", "androidx/camera/core/internal/UseCaseEventConfig", Impl + "ImageInputConfig");
			Vm.FindClass (Impl + "VideoCaptureConfig").Interfaces.Add (Vm.FindClass (Impl + "UseCaseConfig"));
			JavaLang.Enum (Session + "$SessionError", "SESSION_ERROR_SURFACE_NEEDS_RESET", "SESSION_ERROR_UNKNOWN");
			JavaLang.Enum (Impl + "CameraCaptureFailure$Reason", "ERROR");
			Vm.Define (Impl + "CameraCaptureFailure").Getters (("getReason.()L" + Impl + "CameraCaptureFailure$Reason;", "reason"))
				.Static ("<init>.(L" + Impl + "CameraCaptureFailure$Reason;)V", a => New (Impl + "CameraCaptureFailure", ("reason", a [0])));
			Vm.Define (Impl + "CameraCaptureCallback")
				.Method ("onCaptureCompleted.(L" + Impl + "CameraCaptureResult;)V", (s, a) => null)
				.Method ("onCaptureFailed.(L" + Impl + "CameraCaptureFailure;)V", (s, a) => null)
				.Method ("onCaptureCancelled.()V", (s, a) => null);

			const string meta = "L" + Impl + "CameraCaptureMetaData$";
			Vm.Interface (Impl + "CameraCaptureResult");
			Vm.Define (Impl + "CameraCaptureResult$Frame", "java/lang/Object", Impl + "CameraCaptureResult")
				.Getters (("getTimestamp.()J", "timestamp"), ("getTagBundle.()L" + Impl + "TagBundle;", "tagBundle"), ("getAeState.()" + meta + "AeState;", "aeState"),
					("getAfState.()" + meta + "AfState;", "afState"), ("getAfMode.()" + meta + "AfMode;", "afMode"), ("getAwbState.()" + meta + "AwbState;", "awbState"),
					("getFlashState.()" + meta + "FlashState;", "flashState"))
				.Static ("<init>.(JL" + Impl + "TagBundle;)V", a => Result ((long) a [0]!, a [1]));
			var tags = Vm.Define (Impl + "TagBundle")
				.Method ("getTag.(Ljava/lang/String;)Ljava/lang/Object;", (s, a) => ((JMap) s ["tags"]!).Get (a [0]))
				.Method ("listKeys.()Ljava/util/Set;", (s, a) => JavaUtil.NewSet (((JMap) s ["tags"]!).Entries.Select (e => e.key)));
			tags.Static ("emptyBundle.()L" + Impl + "TagBundle;", a => New (tags.Name, ("tags", new JMap ())));

			// CaptureConfig: the surfaces, template, options, callbacks and tags of one request.
			const string capture = "L" + Capture + ";";
			Vm.Define (Capture)
				.Method ("getSurfaces.()Ljava/util/List;", Copy ("surfaces"))
				.Method ("getCameraCaptureCallbacks.()Ljava/util/List;", Copy ("callbacks"))
				.Getters (("getTemplateType.()I", "templateType"), ("getImplementationOptions.()L" + Impl + "Config;", "options"), ("getTagBundle.()L" + Impl + "TagBundle;", "tagBundle"));
			// addSurface adds to a plain list here, so a surface added twice is listed twice,
			// while CameraX's CaptureConfig.Builder keeps its surfaces in a set.
			Vm.Define (Capture + "$Builder")
				.New (c => New (c.Name, ("templateType", -1)))
				.Method ("addSurface.(L" + Surface + ";)V", Add ("surfaces"))
				.Method ("addCameraCaptureCallback.(L" + Impl + "CameraCaptureCallback;)V", Add ("callbacks"))
				.Method ("setTemplateType.(I)V", (s, a) => s ["templateType"] = a [0])
				.Method ("addTag.(Ljava/lang/String;Ljava/lang/Object;)V", (s, a) => { ((JMap) Tags (s) ["tags"]!).Put (a [0], a [1]); return null; })
				.Method ("build.()" + capture, (s, a) => BuildCapture (s, "callbacks"));

			// SessionConfig.Builder keeps every list it is given; build copies them.
			const string builder = "L" + Session + "$Builder;";
			// addSurface and addNonRepeatingSurface add to plain lists here, so a surface added
			// twice is listed twice, while CameraX's SessionConfig builder keeps its surfaces in a
			// set.
			var b = Vm.Define (Session + "$Builder").New (c => New (c.Name, ("templateType", -1)));
			foreach (var (field, add, addAll) in new [] {
				("deviceStateCallbacks", "addDeviceStateCallback.(Landroid/hardware/camera2/CameraDevice$StateCallback;)V", "addAllDeviceStateCallbacks.(Ljava/util/Collection;)V"),
				("sessionStateCallbacks", "addSessionStateCallback.(Landroid/hardware/camera2/CameraCaptureSession$StateCallback;)V", "addAllSessionStateCallbacks.(Ljava/util/List;)V"),
				("repeatingCallbacks", "addRepeatingCameraCaptureCallback.(L" + Impl + "CameraCaptureCallback;)V", "addAllRepeatingCameraCaptureCallbacks.(Ljava/util/Collection;)V") })
				b.Method (add, Add (field)).Method (addAll, AddAll (field));
			b.Method ("addCameraCaptureCallback.(L" + Impl + "CameraCaptureCallback;)V", (s, a) => { ListOf (s, "repeatingCallbacks").Add (a [0]); ListOf (s, "singleCallbacks").Add (a [0]); return null; })
				.Method ("addAllCameraCaptureCallbacks.(Ljava/util/Collection;)V", (s, a) => { foreach (var c in JavaUtil.Items ((JObject) a [0]!)) s.Call ("addCameraCaptureCallback.(L" + Impl + "CameraCaptureCallback;)V", c); return null; })
				.Method ("removeCameraCaptureCallback.(L" + Impl + "CameraCaptureCallback;)Z", (s, a) => ListOf (s, "repeatingCallbacks").Remove (a [0]) | ListOf (s, "singleCallbacks").Remove (a [0]))
				.Method ("addSurface.(L" + Surface + ";)V", (s, a) => { ListOf (s, "surfaces").Add (a [0]); ListOf (s, "repeatingSurfaces").Add (a [0]); return null; })
				.Method ("addNonRepeatingSurface.(L" + Surface + ";)V", Add ("surfaces"))
				.Method ("removeSurface.(L" + Surface + ";)V", (s, a) => { ListOf (s, "surfaces").Remove (a [0]); ListOf (s, "repeatingSurfaces").Remove (a [0]); return null; })
				.Method ("clearSurfaces.()V", (s, a) => { ListOf (s, "surfaces").Clear (); ListOf (s, "repeatingSurfaces").Clear (); return null; })
				.Method ("addErrorListener.(L" + Session + "$ErrorListener;)V", Add ("errorListeners"))
				.Method ("addImplementationOptions.(L" + Impl + "Config;)V", (s, a) => { Merge (Options (s), (JObject) a [0]!); return null; })
				.Method ("setImplementationOptions.(L" + Impl + "Config;)V", (s, a) => { var o = new JBundle (); Merge (o, (JObject) a [0]!); s ["options"] = o; return null; })
				.Method ("setTemplateType.(I)V", (s, a) => s ["templateType"] = a [0])
				.Method ("addTag.(Ljava/lang/String;Ljava/lang/Object;)V", (s, a) => { ((JMap) Tags (s) ["tags"]!).Put (a [0], a [1]); return null; })
				.Method ("setInputConfiguration.(Landroid/hardware/camera2/params/InputConfiguration;)V", (s, a) => s ["inputConfiguration"] = a [0])
				.Method ("getSingleCameraCaptureCallbacks.()Ljava/util/List;", Copy ("singleCallbacks"))
				.Method ("build.()L" + Session + ";", (s, a) => {
					var config = New (Session, ("inputConfiguration", s ["inputConfiguration"]), ("repeating", BuildCapture (s, "repeatingCallbacks", "repeatingSurfaces")));
					foreach (var f in new [] { "surfaces", "deviceStateCallbacks", "sessionStateCallbacks", "repeatingCallbacks", "singleCallbacks", "errorListeners" })
						ListOf (config, f).AddRange (ListOf (s, f));
					return config;
				});
			b.Static ("createFrom.(L" + Impl + "UseCaseConfig;)" + builder, a => {
				var config = (JObject) a [0]!;
				var unpacker = Vm.Call (config, configMethods [6], Vm.FindClass (Impl + "UseCaseConfig$Options").StaticFields ["OPTION_SESSION_CONFIG_UNPACKER"], null)
					?? throw Vm.Throw ("java/lang/IllegalStateException", "No session config unpacker is set in " + Vm.Call (config, "toString.()Ljava/lang/String;"));
				var made = b.Factory! (b);
				Vm.Call ((JObject) unpacker, "unpack.(L" + Impl + "UseCaseConfig;" + builder + ")V", config, made);
				return made;
			});
			Vm.Define (Impl + "UseCaseConfig$Options").Options ("camerax.core.useCase.", "java/lang/Object",
				("OPTION_SESSION_CONFIG_UNPACKER", "sessionConfigUnpacker"), ("OPTION_DEFAULT_SESSION_CONFIG", "defaultSessionConfig"),
				("OPTION_CAPTURE_CONFIG_UNPACKER", "captureConfigUnpacker"), ("OPTION_DEFAULT_CAPTURE_CONFIG", "defaultCaptureConfig"),
				("OPTION_SURFACE_OCCUPANCY_PRIORITY", "surfaceOccupancyPriority"), ("OPTION_CAMERA_SELECTOR", "cameraSelector"));

			var repeating = "getRepeatingCaptureConfig.()" + capture;
			Vm.Define (Session)
				.Method ("getSurfaces.()Ljava/util/List;", Copy ("surfaces"))
				.Method ("getDeviceStateCallbacks.()Ljava/util/List;", Copy ("deviceStateCallbacks"))
				.Method ("getSessionStateCallbacks.()Ljava/util/List;", Copy ("sessionStateCallbacks"))
				.Method ("getRepeatingCameraCaptureCallbacks.()Ljava/util/List;", Copy ("repeatingCallbacks"))
				.Method ("getSingleCameraCaptureCallbacks.()Ljava/util/List;", Copy ("singleCallbacks"))
				.Method ("getErrorListeners.()Ljava/util/List;", Copy ("errorListeners"))
				.Getters ((repeating, "repeating"), ("getInputConfiguration.()Landroid/hardware/camera2/params/InputConfiguration;", "inputConfiguration"))
				.Method ("getImplementationOptions.()L" + Impl + "Config;", (s, a) => ((JObject) s ["repeating"]!) ["options"])
				.Method ("getTemplateType.()I", (s, a) => ((JObject) s ["repeating"]!) ["templateType"])
				.Static ("defaultEmptySessionConfig.()L" + Session + ";", a => Vm.Call (Vm.FindClass (Session + "$Builder").Factory! (Vm.FindClass (Session + "$Builder")), "build.()L" + Session + ";"));
		}

		/// <summary>A CaptureConfig of the builder's surfaces, template, options, tags and the callbacks of that field.</summary>
		static JObject BuildCapture (JObject builder, string callbacks, string surfaces = "surfaces")
		{
			var tags = New (Impl + "TagBundle", ("tags", new JMap ()));
			foreach (var (k, v) in ((JMap) Tags (builder) ["tags"]!).Entries)
				((JMap) tags ["tags"]!).Put (k, v);
			var c = New (Capture, ("templateType", builder ["templateType"]), ("options", CopyOf (Options (builder))), ("tagBundle", tags));
			ListOf (c, "surfaces").AddRange (ListOf (builder, surfaces));
			ListOf (c, "callbacks").AddRange (ListOf (builder, callbacks));
			return c;
		}

		/// <summary>DeferrableSurface: getSurface asks the subclass's provideSurface until closed; the
		/// termination future completes once it is closed and no longer used.</summary>
		static void DefineSurface ()
		{
			const string closedName = Surface + "$SurfaceClosedException";
			Vm.Define (closedName, "java/lang/Exception");
			static int Uses (JObject s) => (int) (s ["useCount"] ?? 0);
			static JFuture Termination (JObject s) => (JFuture) (s ["termination"] ??= new JFuture ());
			static void Terminate (JObject s) { if (Uses (s) == 0 && s ["closed"] is true) Termination (s).Complete (null, null); }
			const string future = "Lcom/google/common/util/concurrent/ListenableFuture;";
			Vm.Define (Surface)
				.Field ("SIZE_UNDEFINED", New ("android/util/Size", ("width", 0), ("height", 0)))
				.Method ("getSurface.()" + future, (s, a) => s ["closed"] is true
					? new JFuture ().Also (f => f.Complete (null, new JThrowable (closedName, "This surface was closed; it gives no surface any more.")))
					: s.Call ("provideSurface.()" + future))
				.Method ("getTerminationFuture.()" + future, (s, a) => Termination (s))
				.Method ("getUseCount.()I", (s, a) => Uses (s))
				.Method ("incrementUseCount.()V", (s, a) => {
					if (Uses (s) == 0 && s ["closed"] is true)
						throw Vm.Throw (closedName, "A closed surface takes no new use.");
					return s ["useCount"] = Uses (s) + 1;
				})
				.Method ("decrementUseCount.()V", (s, a) => {
					if (Uses (s) == 0)
						throw Vm.Throw ("java/lang/IllegalStateException", "The use count is already zero; there is no use to end.");
					s ["useCount"] = Uses (s) - 1;
					Terminate (s);
					return null;
				})
				.Method ("close.()V", (s, a) => { s ["closed"] = true; Terminate (s); return null; })
				.Method ("getPrescribedSize.()Landroid/util/Size;", (s, a) => s ["size"] ?? Vm.FindClass (Surface).StaticFields ["SIZE_UNDEFINED"])
				.Method ("getPrescribedStreamFormat.()I", (s, a) => s ["format"] ?? 34)
				.Getters (("getContainerClass.()Ljava/lang/Class;", "containerClass"))
				.Method ("setContainerClass.(Ljava/lang/Class;)V", (s, a) => s ["containerClass"] = a [0]);
			Vm.Define ("androidx/camera/core/impl/utils/futures/Futures")
				.Static ("immediateFuture.(Ljava/lang/Object;)" + future, a => JFuture.Of (a [0]))
				.Static ("immediateFailedFuture.(Ljava/lang/Throwable;)" + future, a => { var f = new JFuture (); f.Complete (null, (JObject?) a [0]); return f; });
		}

		/// <summary>What the camera does when a request ends: each callback of the capture config hears
		/// the result, or the failure, or the cancellation when both are null.</summary>
		public static void Deliver (JObject captureConfig, JObject? result, JObject? failure)
		{
			foreach (var cb in ListOf (captureConfig, "callbacks").Cast<JObject> ())
				if (result != null)
					cb.Call ("onCaptureCompleted.(L" + Impl + "CameraCaptureResult;)V", result);
				else if (failure != null)
					cb.Call ("onCaptureFailed.(L" + Impl + "CameraCaptureFailure;)V", failure);
				else
					cb.Call ("onCaptureCancelled.()V");
		}

		/// <summary>A capture result of the stand-in camera: settled 3A states, its timestamp and tags.</summary>
		public static JObject Result (long timestamp, object? tagBundle) => New (Impl + "CameraCaptureResult$Frame", ("timestamp", timestamp), ("tagBundle", tagBundle),
			("aeState", JavaLang.Constant (Impl + "CameraCaptureMetaData$AeState", "CONVERGED")), ("afState", JavaLang.Constant (Impl + "CameraCaptureMetaData$AfState", "PASSIVE_FOCUSED")),
			("afMode", JavaLang.Constant (Impl + "CameraCaptureMetaData$AfMode", "ON_CONTINUOUS_AUTO")), ("awbState", JavaLang.Constant (Impl + "CameraCaptureMetaData$AwbState", "CONVERGED")),
			("flashState", JavaLang.Constant (Impl + "CameraCaptureMetaData$FlashState", "READY")));

		static T Also<T> (this T value, Action<T> action) { action (value); return value; }
	}
}
