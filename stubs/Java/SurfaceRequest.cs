// Stand-in for the Java camera library's SurfaceRequest (androidx.camera.core): a request for a
// surface of a resolution for a camera. Its deferrable surface gives the surface once one is
// provided; the result listener hears how the request ended (used, cancelled, already provided,
// will not be provided); cancellation listeners run when the surface is closed before one came;
// the transformation info listener hears each update. The example and tests make one with
// Host.New<SurfaceRequest> (CameraCore.SurfaceRequest, size, camera).
using System;
using System.Collections.Generic;

namespace AndroidHost {
	public static partial class CameraCore {
		public const string SurfaceRequest = Core + "SurfaceRequest";
		/// <summary>
		/// The library's SurfaceRequest also defines an invalid surface result code, 2, which this
		/// stub never reports.
		/// </summary>
		const int UsedSuccessfully = 0, RequestCancelled = 1, AlreadyProvided = 3, WillNotProvide = 4;

		static void DefineSurfaceRequest ()
		{
			const string future = "Lcom/google/common/util/concurrent/ListenableFuture;";
			const string info = SurfaceRequest + "$TransformationInfo";
			Vm.Interface (SurfaceRequest + "$TransformationInfoListener");
			Vm.Define (info).Static ("of.(Landroid/graphics/Rect;II)L" + info + ";", a =>
				New (info + "$Impl", ("cropRect", a [0] ?? throw Vm.Throw ("java/lang/NullPointerException", "transformation info needs a crop rect")), ("rotationDegrees", a [1]), ("targetRotation", a [2])));
			Vm.Define (info + "$Impl", info).Value ("cropRect", "rotationDegrees", "targetRotation")
				.Getters (("getCropRect.()Landroid/graphics/Rect;", "cropRect"), ("getRotationDegrees.()I", "rotationDegrees"), ("getTargetRotation.()I", "targetRotation"))
				.Method ("toString.()Ljava/lang/String;", (s, a) => $"TransformationInfo{{cropRect={((JObject) s ["cropRect"]!).Call ("toString.()Ljava/lang/String;")}, rotationDegrees={s ["rotationDegrees"]}, targetRotation={s ["targetRotation"]}}}");
			Vm.Define (SurfaceRequest + "$Result").Getters (("getResultCode.()I", "code"), ("getSurface.()Landroid/view/Surface;", "surface"))
				.Method ("toString.()Ljava/lang/String;", (s, a) => $"Result{{resultCode={s ["code"]}, surface={((JObject?) s ["surface"])? ["name"]}}}");

			// The request's surface gives the provided surface; its termination ends the request.
			Vm.Define (SurfaceRequest + "$RequestSurface", Surface)
				.Method ("provideSurface.()" + future, (s, a) => ((JObject) s ["request"]!) ["surfaceFuture"]);
			var direct = New (Vm.Define (SurfaceRequest + "$DirectExecutor", "java/lang/Object", "java/util/concurrent/Executor")
				.Method ("execute.(Ljava/lang/Runnable;)V", (s, a) => ((JObject) a [0]!).Call ("run.()V")).Name);

			const string exec = "Ljava/util/concurrent/Executor;";
			JObject Make (object? [] a)
			{
				var request = New (SurfaceRequest, ("resolution", a [0] ?? throw Vm.Throw ("java/lang/NullPointerException", "resolution")), ("camera", a [1]), ("rgba", a.Length > 2 && a [2] is true),
					("surfaceFuture", new JFuture ()), ("cancellation", new List<(object?, JObject)> ()));
				var deferrable = New (SurfaceRequest + "$RequestSurface", ("request", request), ("size", a [0]), ("format", 34));
				((JFuture) deferrable.Call ("getTerminationFuture.()" + future)!).AddListener (new JRunnable (() => End (request)), direct);
				request ["deferrable"] = deferrable;
				return request;
			}
			Vm.Define (SurfaceRequest)
				.Static ("<init>.(Landroid/util/Size;L" + Impl + "CameraInternal;)V", Make)
				.Static ("<init>.(Landroid/util/Size;L" + Impl + "CameraInternal;Z)V", Make)
				.Getters (("getResolution.()Landroid/util/Size;", "resolution"), ("getCamera.()L" + Impl + "CameraInternal;", "camera"), ("isRGBA8888Required.()Z", "rgba"),
					("getDeferrableSurface.()L" + Surface + ";", "deferrable"))
				.Method ("provideSurface.(Landroid/view/Surface;" + exec + "Landroidx/core/util/Consumer;)V", (s, a) => {
					var f = (JFuture) s ["surfaceFuture"]!;
					if (f.Complete (a [0], null)) {
						(s ["resultSurface"], s ["resultExecutor"], s ["resultListener"]) = (a [0], a [1], a [2]);
						return null;
					}
					Report (a [1], a [2], f.Cancelled ? RequestCancelled : f.Error != null ? WillNotProvide : AlreadyProvided, a [0]);
					return null;
				})
				.Method ("willNotProvideSurface.()Z", (s, a) => ((JFuture) s ["surfaceFuture"]!).Complete (null, new JThrowable ("java/lang/IllegalStateException", "No surface will be given for this request.")))
				.Method ("addRequestCancellationListener.(" + exec + "Ljava/lang/Runnable;)V", (s, a) => {
					if (((JFuture) s ["surfaceFuture"]!).Cancelled)
						JavaUtil.Execute (a [0], () => Vm.Call ((JObject) a [1]!, "run.()V"));
					else
						((List<(object?, JObject)>) s ["cancellation"]!).Add ((a [0], (JObject) a [1]!));
					return null;
				})
				.Method ("setTransformationInfoListener.(" + exec + "L" + SurfaceRequest + "$TransformationInfoListener;)V", (s, a) => {
					(s ["infoExecutor"], s ["infoListener"]) = (a [0], a [1]);
					return Inform (s);
				})
				.Method ("clearTransformationInfoListener.()V", (s, a) => s ["infoExecutor"] = s ["infoListener"] = null)
				.Method ("updateTransformationInfo.(L" + info + ";)V", (s, a) => { s ["info"] = a [0]; return Inform (s); });
		}

		/// <summary>Ends the request when its surface terminates (closed and no longer used): cancelled
		/// when no surface came, else the provided surface was used successfully.</summary>
		static void End (JObject request)
		{
			if (((JFuture) request ["surfaceFuture"]!).Complete (null, null, true)) {
				foreach (var (executor, runnable) in (List<(object?, JObject)>) request ["cancellation"]!)
					JavaUtil.Execute (executor, () => Vm.Call (runnable, "run.()V"));
			} else if (request ["resultListener"] is JObject listener)
				Report (request ["resultExecutor"], listener, UsedSuccessfully, request ["resultSurface"]);
		}

		static void Report (object? executor, object? listener, int code, object? surface)
		{
			var result = New (SurfaceRequest + "$Result", ("code", code), ("surface", surface));
			JavaUtil.Execute (executor, () => Vm.Call ((JObject) listener!, "accept.(Ljava/lang/Object;)V", result));
		}

		static object? Inform (JObject request)
		{
			if (request ["infoListener"] is JObject listener && request ["info"] is JObject info)
				JavaUtil.Execute (request ["infoExecutor"], () => Vm.Call (listener, "onTransformationInfoUpdate.(L" + SurfaceRequest + "$TransformationInfo;)V", info));
			return null;
		}
	}
}
