// Stand-in for the camera device behind the Java camera library (androidx.camera.core and .impl):
// a camera factory provider whose factory holds a back camera "0" and a front camera "1", each with
// its state observable, info and control, and a surface manager sorting their surfaces. The example
// and tests reach it through Host.New<ICameraFactoryProvider> (CameraFactoryProvider).
using System;
using System.Collections.Generic;
using System.Linq;

namespace AndroidHost {
	public static partial class CameraCore {
		const string Core = "androidx/camera/core/";
		public const string CameraFactoryProvider = Impl + "CameraFactory$Provider$Device";

		/// <summary>A camera's fixed traits: id, lens facing, sensor orientation, flash, zoom range and output sizes.</summary>
		record Device (string Id, int LensFacing, int Sensor, bool Flash, float MaxZoom, (int w, int h) [] Sizes);

		static readonly Device [] devices = {
			new ("0", 1, 90, true, 8f, new [] { (4032, 3024), (1920, 1080), (1280, 720), (640, 480) }),
			new ("1", 0, 270, false, 4f, new [] { (3264, 2448), (1280, 720), (640, 480) }),
		};

		static Device DeviceOf (object? id) => devices.FirstOrDefault (d => d.Id == JavaLang.Str (id))
			?? throw Vm.Throw ("java/lang/IllegalArgumentException", $"Unknown camera id: {JavaLang.Str (id)}");

		static JFuture Failed (string cls, string message) { var f = new JFuture (); f.Complete (null, new JThrowable (cls, message)); return f; }

		static object? Set (JObject o, string field, object? value) { o [field] = value; return null; }

		static void DefineCamera ()
		{
			const string future = "Lcom/google/common/util/concurrent/ListenableFuture;";
			const string exec = "Ljava/util/concurrent/Executor;";
			foreach (var i in new [] { "CameraFactory", "CameraFactory$Provider", "CameraDeviceSurfaceManager", "CameraDeviceSurfaceManager$Provider", "Observable", "Observable$Observer", "Quirk", "CamcorderProfileProvider" })
				Vm.Interface (Impl + i);
			Vm.Interface (Core + "CameraControl");
			Vm.Interface (Core + "CameraInfo");
			Vm.Interface (Core + "ExposureState");
			Vm.Interface (Impl + "CameraControlInternal", Core + "CameraControl");
			Vm.Interface (Impl + "CameraInfoInternal", Core + "CameraInfo");
			Vm.Interface (Impl + "CameraInternal", Vm.Interface (Core + "UseCase$StateChangeCallback").Name);
			var states = JavaLang.Enum (Impl + "CameraInternal$State", "PENDING_OPEN", "OPENING", "OPEN", "CLOSING", "CLOSED", "RELEASING", "RELEASED");
			JavaLang.Enum (Impl + "SurfaceConfig$ConfigType", "PRIV", "YUV", "JPEG", "RAW");
			JavaLang.Enum (Impl + "SurfaceConfig$ConfigSize", "VGA", "PREVIEW", "RECORD", "MAXIMUM");

			// Selector, focus action and result, zoom state, quirks.
			var selector = Vm.Define (Core + "CameraSelector").Getters (("getLensFacing.()Ljava/lang/Integer;", "lensFacing")).Value ("lensFacing")
				.Method ("toString.()Ljava/lang/String;", (s, a) => "CameraSelector{lensFacing=" + s ["lensFacing"] + "}");
			selector.Field ("DEFAULT_BACK_CAMERA", New (selector.Name, ("lensFacing", JavaLang.Box (1))))
				.Field ("DEFAULT_FRONT_CAMERA", New (selector.Name, ("lensFacing", JavaLang.Box (0))));
			// CameraX builds a FocusMeteringAction through its Builder from metering points; this
			// stub's constructor takes only the metering mode flags, and startFocusAndMetering
			// reports success exactly when their lowest bit is set.
			Vm.Define (Core + "FocusMeteringAction").Static ("<init>.(I)V", a => New (Core + "FocusMeteringAction", ("meteringMode", a [0])));
			Vm.Define (Core + "FocusMeteringResult").Method ("isFocusSuccessful.()Z", (s, a) => s ["focusSuccessful"])
				.Method ("toString.()Ljava/lang/String;", (s, a) => "FocusMeteringResult{focusSuccessful=" + s ["focusSuccessful"] + "}");
			Vm.Define (Core + "ZoomState").Getters (("getZoomRatio.()F", "zoomRatio"), ("getLinearZoom.()F", "linearZoom"), ("getMinZoomRatio.()F", "min"), ("getMaxZoomRatio.()F", "max"))
				.Method ("toString.()Ljava/lang/String;", (s, a) => $"ZoomState{{ratio={s ["zoomRatio"]}, linear={s ["linearZoom"]}, range=[{s ["min"]}, {s ["max"]}]}}");
			var quirks = Vm.Define (Impl + "Quirks");
			quirks.Static ("<init>.(Ljava/util/List;)V", a => New (quirks.Name, ("quirks", JavaUtil.NewList (JavaUtil.Items ((JObject) a [0]!)))))
				.Method ("contains.(Ljava/lang/Class;)Z", (s, a) => ListOf (s, "quirks").Any (q => Vm.IsInstanceOf ((JObject) q!, (JClass) a [0]!)))
				.Method ("get.(Ljava/lang/Class;)L" + Impl + "Quirk;", (s, a) => ListOf (s, "quirks").FirstOrDefault (q => Vm.IsInstanceOf ((JObject) q!, (JClass) a [0]!)));

			// A state observable: observers hear the current state on their executor when added and each change after.
			Vm.Define (Impl + "Observable$State", "java/lang/Object", Impl + "Observable")
				.Method ("addObserver.(" + exec + "L" + Impl + "Observable$Observer;)V", (s, a) => {
					var observers = (List<(object?, JObject)>) s ["observers"]!;
					observers.Add ((a [0], (JObject) a [1]!));
					var value = s ["value"];
					JavaUtil.Execute (a [0], () => Vm.Call ((JObject) a [1]!, "onNewData.(Ljava/lang/Object;)V", value));
					return null;
				})
				.Method ("removeObserver.(L" + Impl + "Observable$Observer;)V", (s, a) => ((List<(object?, JObject)>) s ["observers"]!).RemoveAll (o => o.Item2 == a [0]))
				.Method ("fetchData.()" + future, (s, a) => JFuture.Of (s ["value"]));

			// The camera: open/close/release move its state; attached and active use cases are kept.
			Vm.Define (Impl + "CameraInternal$Device", "java/lang/Object", Impl + "CameraInternal")
				.Getters (("getCameraControlInternal.()L" + Impl + "CameraControlInternal;", "control"), ("getCameraControl.()L" + Core + "CameraControl;", "control"),
					("getCameraInfoInternal.()L" + Impl + "CameraInfoInternal;", "info"), ("getCameraInfo.()L" + Core + "CameraInfo;", "info"),
					("getCameraState.()L" + Impl + "Observable;", "state"), ("getExtendedConfig.()L" + Impl + "CameraConfig;", "extendedConfig"))
				.Method ("setExtendedConfig.(L" + Impl + "CameraConfig;)V", (s, a) => Set (s, "extendedConfig", a [0]))
				.Method ("open.()V", (s, a) => { MoveTo (s, "OPENING", "OPEN"); return null; })
				.Method ("close.()V", (s, a) => { MoveTo (s, "CLOSING", "CLOSED"); return null; })
				.Method ("release.()" + future, (s, a) => { MoveTo (s, "RELEASING", "RELEASED"); return JFuture.Of (null); })
				// Attached use cases hear that they are attached and detached; an active one's session
				// surfaces are in use by the camera until it goes inactive, and are taken anew when it
				// is updated or reset.
				.Method ("attachUseCases.(Ljava/util/Collection;)V", (s, a) => {
					foreach (JObject u in JavaUtil.Items ((JObject) a [0]!).Where (u => !ListOf (s, "attached").Contains (u)).Cast<JObject> ()) {
						ListOf (s, "attached").Add (u);
						u.Call ("onStateAttached.()V");
					}
					return null;
				})
				.Method ("detachUseCases.(Ljava/util/Collection;)V", (s, a) => {
					foreach (JObject u in JavaUtil.Items ((JObject) a [0]!).Where (ListOf (s, "attached").Contains).Cast<JObject> ()) {
						Use (s, u, false);
						ListOf (s, "attached").Remove (u);
						u.Call ("onStateDetached.()V");
					}
					return null;
				})
				.Method ("onUseCaseActive.(L" + Core + "UseCase;)V", (s, a) => Use (s, (JObject) a [0]!, true))
				.Method ("onUseCaseInactive.(L" + Core + "UseCase;)V", (s, a) => Use (s, (JObject) a [0]!, false))
				.Method ("onUseCaseUpdated.(L" + Core + "UseCase;)V", (s, a) => Use (s, (JObject) a [0]!, ListOf (s, "active").Contains (a [0])))
				.Method ("onUseCaseReset.(L" + Core + "UseCase;)V", (s, a) => Use (s, (JObject) a [0]!, ListOf (s, "active").Contains (a [0])))
				.Method ("getCameraInternals.()Ljava/util/LinkedHashSet;", (s, a) => JavaUtil.NewSet (new object? [] { s }));

			// Camera info: what the device is and what its controls last set.
			Vm.Define (Impl + "CameraInfoInternal$Device", "java/lang/Object", Impl + "CameraInfoInternal")
				.Getters (("getCameraId.()Ljava/lang/String;", "id"), ("getLensFacing.()Ljava/lang/Integer;", "lensFacing"), ("hasFlashUnit.()Z", "flash"),
					("getCameraSelector.()L" + Core + "CameraSelector;", "selector"), ("getCameraState.()Landroidx/lifecycle/LiveData;", "cameraState"),
					("getTorchState.()Landroidx/lifecycle/LiveData;", "torch"), ("getZoomState.()Landroidx/lifecycle/LiveData;", "zoom"),
					("getExposureState.()L" + Core + "ExposureState;", "exposure"), ("getCameraQuirks.()L" + Impl + "Quirks;", "quirks"),
					("getCamcorderProfileProvider.()L" + Impl + "CamcorderProfileProvider;", "profiles"))
				.Method ("getImplementationType.()Ljava/lang/String;", (s, a) => "stand-in")
				.Method ("getSensorRotationDegrees.()I", (s, a) => s.Call ("getSensorRotationDegrees.(I)I", 0))
				.Method ("getSensorRotationDegrees.(I)I", (s, a) => {
					int r = (int) a [0]!;
					if (r < 0 || r > 3)
						throw Vm.Throw ("java/lang/IllegalArgumentException", "No surface rotation has the value " + r);
					var d = DeviceOf (s ["id"]);
					return d.LensFacing == 1 ? (d.Sensor - r * 90 + 360) % 360 : (d.Sensor + r * 90) % 360;
				})
				.Method ("addSessionCaptureCallback.(" + exec + "L" + Impl + "CameraCaptureCallback;)V", (s, a) => { ListOf (s, "sessionCallbacks").Add (New ("java/lang/Object", ("executor", a [0]), ("callback", a [1]))); return null; })
				.Method ("removeSessionCaptureCallback.(L" + Impl + "CameraCaptureCallback;)V", (s, a) => ListOf (s, "sessionCallbacks").RemoveAll (c => ((JObject) c!) ["callback"] == a [0]));
			Vm.Define (Core + "ExposureState$Device", "java/lang/Object", Core + "ExposureState")
				.Getters (("getExposureCompensationIndex.()I", "index"), ("getExposureCompensationRange.()Landroid/util/Range;", "range"), ("getExposureCompensationStep.()Landroid/util/Rational;", "step"))
				.Method ("isExposureCompensationSupported.()Z", (s, a) => true);
			Vm.Define (Impl + "CamcorderProfileProvider$Device", "java/lang/Object", Impl + "CamcorderProfileProvider")
				.Method ("hasProfile.(I)Z", (s, a) => s.Call ("get.(I)L" + Impl + "CamcorderProfileProxy;", a [0]) != null)
				.Method ("get.(I)L" + Impl + "CamcorderProfileProxy;", (s, a) =>
					Vm.CallStatic (Vm.FindClass ("android/media/CamcorderProfile"), "get.(II)Landroid/media/CamcorderProfile;", new [] { int.Parse ((string) s ["id"]!), a [0] }) is JObject p
						? Vm.CallStatic (Vm.FindClass (Impl + "CamcorderProfileProxy"), "fromCamcorderProfile.(Landroid/media/CamcorderProfile;)L" + Impl + "CamcorderProfileProxy;", new object? [] { p }) : null);

			// Camera control: torch, zoom, focus, exposure, flash and still captures.
			Vm.Define (Impl + "CameraControlInternal$Device", "java/lang/Object", Impl + "CameraControlInternal")
				.Getters (("getFlashMode.()I", "flashMode"), ("getSensorRect.()Landroid/graphics/Rect;", "sensorRect"), ("getInteropConfig.()L" + Impl + "Config;", "interop"))
				.Method ("setFlashMode.(I)V", (s, a) => Set (s, "flashMode", a [0]))
				.Method ("setZslDisabled.(Z)V", (s, a) => Set (s, "zslDisabled", a [0]))
				.Method ("addZslConfig.(Landroid/util/Size;L" + Session + "$Builder;)V", (s, a) => null)
				.Method ("addInteropConfig.(L" + Impl + "Config;)V", (s, a) => { Merge ((JBundle) s ["interop"]!, (JObject) a [0]!); return null; })
				.Method ("clearInteropConfig.()V", (s, a) => Set (s, "interop", new JBundle ()))
				.Method ("getSessionConfig.()L" + Session + ";", (s, a) => Vm.CallStatic (Vm.FindClass (Session), "defaultEmptySessionConfig.()L" + Session + ";", new object? [0]))
				.Method ("enableTorch.(Z)" + future, (s, a) => {
					var info = (JObject) s ["info"]!;
					if (info ["flash"] is not true)
						return Failed ("java/lang/IllegalStateException", "This camera has no flash.");
					// The torch turns on here whatever the camera's state; CameraX fails the
					// future with OperationCanceledException while the camera is not active.
					Lifecycle.Post ((JObject) info ["torch"]!, JavaLang.Box ((bool) a [0]! ? 1 : 0));
					return JFuture.Of (null);
				})
				.Method ("setZoomRatio.(F)" + future, (s, a) => Zoom (s, (float) a [0]!, null))
				.Method ("setLinearZoom.(F)" + future, (s, a) => Zoom (s, null, (float) a [0]!))
				.Method ("startFocusAndMetering.(L" + Core + "FocusMeteringAction;)" + future, (s, a) =>
					JFuture.Of (New (Core + "FocusMeteringResult", ("focusSuccessful", ((int?) ((JObject?) a [0])? ["meteringMode"] & 1) == 1))))
				.Method ("cancelFocusAndMetering.()" + future, (s, a) => JFuture.Of (null))
				.Method ("setExposureCompensationIndex.(I)" + future, (s, a) => {
					var exposure = (JObject) ((JObject) s ["info"]!) ["exposure"]!;
					int i = (int) a [0]!, lo = (int) ((JBox) ((JObject) exposure ["range"]!) ["lower"]!).Value, hi = (int) ((JBox) ((JObject) exposure ["range"]!) ["upper"]!).Value;
					if (i < lo || i > hi)
						return Failed ("java/lang/IllegalArgumentException", $"Exposure index {i} lies outside {lo} to {hi}");
					exposure ["index"] = i;
					return JFuture.Of (JavaLang.Box (i));
				})
				.Method ("submitStillCaptureRequests.(Ljava/util/List;II)" + future, (s, a) => {
					var info = (JObject) s ["info"]!;
					var done = new List<object?> ();
					foreach (JObject config in JavaUtil.Items ((JObject) a [0]!).Cast<JObject> ()) {
						// Timestamps are made up rather than read from a sensor: the n-th capture
						// on a camera gets n × 33,333,333 ns, so the third gets 99,999,999.
						var result = Result ((long) (int) (s ["frames"] = (int) (s ["frames"] ?? 0) + 1) * 33_333_333, config.Call ("getTagBundle.()L" + Impl + "TagBundle;"));
						// Each surface that an image reader stands behind receives the frame.
						foreach (JObject surface in ListOf (config, "surfaces").Cast<JObject> ())
							if (surface.Call ("getSurface.()" + future) is JFuture { Done: true, Value: JObject { } target } && target ["reader"] is JObject reader)
								Produce (reader, (long) result ["timestamp"]!, result ["tagBundle"], (int) info.Call ("getSensorRotationDegrees.()I")!);
						Deliver (config, result, null);
						foreach (JObject c in ListOf (info, "sessionCallbacks").Cast<JObject> ())
							JavaUtil.Execute (c ["executor"], () => Vm.Call ((JObject) c ["callback"]!, "onCaptureCompleted.(L" + Impl + "CameraCaptureResult;)V", result));
						done.Add (null);
					}
					return JFuture.Of (JavaUtil.NewList (done));
				});

			// Factory and its provider; the provider's selector, when given, limits the cameras.
			Vm.Define (Impl + "CameraFactory$Device", "java/lang/Object", Impl + "CameraFactory")
				.Method ("getAvailableCameraIds.()Ljava/util/Set;", (s, a) => JavaUtil.NewSet (((Dictionary<string, JObject>) s ["cameras"]!).Keys.Select (k => (object?) new JString (k))))
				.Method ("getCameraManager.()Ljava/lang/Object;", (s, a) => s)
				.Method ("getCamera.(Ljava/lang/String;)L" + Impl + "CameraInternal;", (s, a) => ((Dictionary<string, JObject>) s ["cameras"]!).TryGetValue (JavaLang.Str (a [0]) ?? "", out var c) ? c
					: throw Vm.Throw ("java/lang/IllegalArgumentException", $"Unknown camera id: {JavaLang.Str (a [0])}"));
			Vm.Define (CameraFactoryProvider, "java/lang/Object", Impl + "CameraFactory$Provider")
				.Method ("newInstance.(Landroid/content/Context;L" + Impl + "CameraThreadConfig;L" + Core + "CameraSelector;)L" + Impl + "CameraFactory;", (s, a) => {
					var facing = ((JBox?) ((JObject?) a [2])? ["lensFacing"])?.Value;
					var cameras = devices.Where (d => facing is null || (int) facing == d.LensFacing).ToDictionary (d => d.Id, d => NewCamera (d, states));
					return New (Impl + "CameraFactory$Device", ("cameras", cameras));
				})
				.Static ("<init>.()V", a => New (CameraFactoryProvider));

			// Surface manager: sorts a surface by format and size, checks combinations, suggests sizes.
			Vm.Define (Impl + "SurfaceConfig").Getters (("getConfigType.()L" + Impl + "SurfaceConfig$ConfigType;", "type"), ("getConfigSize.()L" + Impl + "SurfaceConfig$ConfigSize;", "size"))
				.Value ("type", "size").Method ("toString.()Ljava/lang/String;", (s, a) => $"SurfaceConfig{{configType={s ["type"]}, configSize={s ["size"]}}}");
			Vm.Define (Impl + "CameraDeviceSurfaceManager$Device", "java/lang/Object", Impl + "CameraDeviceSurfaceManager")
				.Method ("transformSurfaceConfig.(Ljava/lang/String;ILandroid/util/Size;)L" + Impl + "SurfaceConfig;", (s, a) => {
					var d = DeviceOf (a [0]);
					var size = (JObject) a [2]!;
					long area = (long) (int) size ["width"]! * (int) size ["height"]!;
					var type = (int) a [1]! switch { 34 => "PRIV", 35 => "YUV", 256 => "JPEG", _ => "RAW" };
					// Sizes are sorted by fixed areas here: up to 640×480 is VGA, up to 1920×1080
					// is PREVIEW, anything smaller than the camera's largest size is RECORD, and
					// the rest is MAXIMUM. On camera 0, 2560×1440 gives RECORD and 4032×3024 gives
					// MAXIMUM. CameraX instead compares with the display size, the recording
					// profile and the format's largest output.
					var cls = area <= 640 * 480 ? "VGA" : area <= 1920 * 1080 ? "PREVIEW" : area < (long) d.Sizes [0].w * d.Sizes [0].h ? "RECORD" : "MAXIMUM";
					return New (Impl + "SurfaceConfig", ("type", JavaLang.Constant (Impl + "SurfaceConfig$ConfigType", type)), ("size", JavaLang.Constant (Impl + "SurfaceConfig$ConfigSize", cls)));
				})
				.Method ("checkSupported.(Ljava/lang/String;Ljava/util/List;)Z", (s, a) => { DeviceOf (a [0]); return Supported (JavaUtil.Items ((JObject) a [1]!)); })
				.Method ("getSuggestedResolutions.(Ljava/lang/String;Ljava/util/List;Ljava/util/List;)Ljava/util/Map;", (s, a) => {
					var d = DeviceOf (a [0]);
					var existing = JavaUtil.Items ((JObject) a [1]!).ToList ();
					var added = JavaUtil.Items ((JObject) a [2]!).ToList ();
					// Every added use case is counted as a PRIV surface at PREVIEW size and given
					// the first listed size of at most 1920×1080 (1920×1080 on camera 0, 1280×720
					// on camera 1), whatever it asks for. CameraX picks a size for each use case
					// separately.
					var preview = d.Sizes.First (z => z.w * z.h <= 1920 * 1080);
					var asked = existing.Concat (added.Select (u => (object?) New (Impl + "SurfaceConfig", ("type", JavaLang.Constant (Impl + "SurfaceConfig$ConfigType", "PRIV")), ("size", JavaLang.Constant (Impl + "SurfaceConfig$ConfigSize", "PREVIEW")))));
					if (!Supported (asked))
						throw Vm.Throw ("java/lang/IllegalArgumentException", $"No supported surface combination for camera {d.Id}");
					var map = new JMap ();
					foreach (var u in added)
						map.Put (u, New ("android/util/Size", ("width", preview.w), ("height", preview.h)));
					return map;
				});
			Vm.Define (Impl + "CameraDeviceSurfaceManager$Provider$Device", "java/lang/Object", Impl + "CameraDeviceSurfaceManager$Provider")
				.Method ("newInstance.(Landroid/content/Context;Ljava/lang/Object;Ljava/util/Set;)L" + Impl + "CameraDeviceSurfaceManager;", (s, a) => New (Impl + "CameraDeviceSurfaceManager$Device"))
				.Static ("<init>.()V", a => New (Impl + "CameraDeviceSurfaceManager$Provider$Device"));
		}

		/// <summary>At most three surfaces, of which at most one at the sensor's maximum size.</summary>
		static bool Supported (IEnumerable<object?> configs) =>
			configs.Count () <= 3 && configs.Count (c => (string) ((JBox) ((JObject) c!) ["size"]!).Value == "MAXIMUM") <= 1;

		/// <summary>Releases the session surfaces the camera holds for the use case, then, when it is
		/// active, takes those of its current session config.</summary>
		static object? Use (JObject camera, JObject useCase, bool active)
		{
			var held = (Dictionary<JObject, List<JObject>>) (camera ["inUse"] ??= new Dictionary<JObject, List<JObject>> ());
			if (held.Remove (useCase, out var surfaces))
				foreach (var surface in surfaces)
					surface.Call ("decrementUseCount.()V");
			ListOf (camera, "active").Remove (useCase);
			if (!active)
				return null;
			ListOf (camera, "active").Add (useCase);
			var session = (JObject) useCase.Call ("getSessionConfig.()L" + Session + ";")!;
			held [useCase] = JavaUtil.Items ((JObject) session.Call ("getSurfaces.()Ljava/util/List;")!).Cast<JObject> ().ToList ();
			foreach (var surface in held [useCase])
				surface.Call ("incrementUseCount.()V");
			return null;
		}

		/// <summary>
		/// Each step is posted synchronously on the calling thread, so open reports OPENING and
		/// then OPEN at once; a real camera reaches OPEN only after the device has opened.
		/// </summary>
		static void MoveTo (JObject camera, params string [] steps)
		{
			var state = (JObject) camera ["state"]!;
			foreach (var step in steps) {
				var value = JavaLang.Constant (Impl + "CameraInternal$State", step);
				state ["value"] = value;
				// The info's cameraState LiveData receives the CameraInternal.State constant
				// itself, while CameraX's CameraInfo.getCameraState gives CameraState objects.
				Lifecycle.Post ((JObject) ((JObject) camera ["info"]!) ["cameraState"]!, value);
				foreach (var (executor, observer) in ((List<(object?, JObject)>) state ["observers"]!).ToArray ())
					JavaUtil.Execute (executor, () => Vm.Call (observer, "onNewData.(Ljava/lang/Object;)V", value));
			}
		}

		static JObject Zoom (JObject control, float? ratio, float? linear)
		{
			var info = (JObject) control ["info"]!;
			var d = DeviceOf (info ["id"]);
			if (ratio is { } r && (r < 1f || r > d.MaxZoom) || linear is { } l && (l < 0f || l > 1f))
				return Failed ("java/lang/IllegalArgumentException", ratio != null ? $"Zoom ratio {ratio} lies outside 1.0 to {d.MaxZoom}" : $"Linear zoom {linear} lies outside 0 to 1");
			// Linear zoom maps straight onto the ratio here: 0.5 on camera 0 (max 8) gives 1 + 0.5
			// × 7 = 4.5. CameraX interpolates 1/ratio instead, which gives about 1.78 for the same
			// input.
			float zr = ratio ?? 1f + linear!.Value * (d.MaxZoom - 1f);
			Lifecycle.Post ((JObject) info ["zoom"]!, New (Core + "ZoomState", ("zoomRatio", zr), ("linearZoom", (zr - 1f) / (d.MaxZoom - 1f)), ("min", 1f), ("max", d.MaxZoom)));
			return JFuture.Of (null);
		}

		static JObject NewCamera (Device d, JClass states)
		{
			var closed = JavaLang.Constant (states.Name, "CLOSED");
			// Flash, zoom range, sizes and the exposure range of −12 to 12 in steps of 1/6 are
			// fixed per device here, rather than read from the camera's characteristics.
			var info = New (Impl + "CameraInfoInternal$Device", ("id", new JString (d.Id)), ("lensFacing", JavaLang.Box (d.LensFacing)), ("flash", d.Flash),
				("selector", New (Core + "CameraSelector", ("lensFacing", JavaLang.Box (d.LensFacing)))), ("cameraState", Lifecycle.LiveData (closed)),
				("torch", Lifecycle.LiveData (JavaLang.Box (0))), ("zoom", Lifecycle.LiveData (New (Core + "ZoomState", ("zoomRatio", 1f), ("linearZoom", 0f), ("min", 1f), ("max", d.MaxZoom)))),
				("exposure", New (Core + "ExposureState$Device", ("index", 0), ("range", New ("android/util/Range", ("lower", JavaLang.Box (-12)), ("upper", JavaLang.Box (12)))),
					("step", New ("android/util/Rational", ("numerator", 1), ("denominator", 6))))),
				("quirks", New (Impl + "Quirks", ("quirks", JavaUtil.NewList (Array.Empty<object?> ())))),
				("profiles", New (Impl + "CamcorderProfileProvider$Device", ("id", d.Id))));
			var (w, h) = d.Sizes [0];
			var control = New (Impl + "CameraControlInternal$Device", ("info", info), ("flashMode", 2), ("interop", new JBundle ()),
				("sensorRect", New ("android/graphics/Rect", ("left", 0), ("top", 0), ("right", w), ("bottom", h))));
			return New (Impl + "CameraInternal$Device", ("info", info), ("control", control),
				("state", New (Impl + "Observable$State", ("value", closed), ("observers", new List<(object?, JObject)> ()))));
		}
	}
}
