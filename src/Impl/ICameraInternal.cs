// Interfaces of the camera library's internal camera surface (androidx.camera.core.impl):
// CameraInternal with its State, CameraControlInternal and CameraInfoInternal, Observable and its
// Observer, and Quirk. Each names its Invoker as connector, so a managed implementation is reached
// from Java.
using System;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {

	/// <summary>A camera as the library drives it: open, close, release, attach and detach use cases, and its state observable.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']"
	[Register ("androidx/camera/core/impl/CameraInternal", "", "AndroidX.Camera.Core.Impl.ICameraInternalInvoker")]
	public partial interface ICameraInternal : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		global::AndroidX.Camera.Core.Impl.ICameraControlInternal? CameraControlInternal {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='getCameraControlInternal' and count(parameter)=0]"
			[Register ("getCameraControlInternal", "()Landroidx/camera/core/impl/CameraControlInternal;", "GetGetCameraControlInternalHandler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")] get;
		}

		global::AndroidX.Camera.Core.Impl.ICameraInfoInternal? CameraInfoInternal {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='getCameraInfoInternal' and count(parameter)=0]"
			[Register ("getCameraInfoInternal", "()Landroidx/camera/core/impl/CameraInfoInternal;", "GetGetCameraInfoInternalHandler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")] get;
		}

		global::AndroidX.Camera.Core.Impl.IObservable? CameraState {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='getCameraState' and count(parameter)=0]"
			[Register ("getCameraState", "()Landroidx/camera/core/impl/Observable;", "GetGetCameraStateHandler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='attachUseCases' and count(parameter)=1]"
		[Register ("attachUseCases", "(Ljava/util/Collection;)V", "GetAttachUseCases_Ljava_util_Collection_Handler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")]
		void AttachUseCases (global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.UseCase?> useCases);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='detachUseCases' and count(parameter)=1]"
		[Register ("detachUseCases", "(Ljava/util/Collection;)V", "GetDetachUseCases_Ljava_util_Collection_Handler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")]
		void DetachUseCases (global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.UseCase?> useCases);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()V", "GetOpenHandler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")]
		void Open ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()Lcom/google/common/util/concurrent/ListenableFuture;", "GetReleaseHandler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")]
		global::Google.Common.Util.Concurrent.IListenableFuture? Release ();

		global::AndroidX.Camera.Core.ICameraControl CameraControl {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='getCameraControl' and count(parameter)=0]"
			[Register ("getCameraControl", "()Landroidx/camera/core/CameraControl;", "GetGetCameraControlHandler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")] get;
		}

		global::AndroidX.Camera.Core.ICameraInfo CameraInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='getCameraInfo' and count(parameter)=0]"
			[Register ("getCameraInfo", "()Landroidx/camera/core/CameraInfo;", "GetGetCameraInfoHandler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")] get;
		}

		global::Java.Util.LinkedHashSet? CameraInternals {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='getCameraInternals' and count(parameter)=0]"
			[Register ("getCameraInternals", "()Ljava/util/LinkedHashSet;", "GetGetCameraInternalsHandler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")] get;
		}

		global::AndroidX.Camera.Core.Impl.ICameraConfig? ExtendedConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='getExtendedConfig' and count(parameter)=0]"
			[Register ("getExtendedConfig", "()Landroidx/camera/core/impl/CameraConfig;", "GetGetExtendedConfigHandler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='setExtendedConfig' and count(parameter)=1]"
			[Register ("setExtendedConfig", "(Landroidx/camera/core/impl/CameraConfig;)V", "GetSetExtendedConfig_Landroidx_camera_core_impl_CameraConfig_Handler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='onUseCaseActive' and count(parameter)=1]"
		[Register ("onUseCaseActive", "(Landroidx/camera/core/UseCase;)V", "GetOnUseCaseActive_Landroidx_camera_core_UseCase_Handler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")]
		void OnUseCaseActive (global::AndroidX.Camera.Core.UseCase useCase);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='onUseCaseInactive' and count(parameter)=1]"
		[Register ("onUseCaseInactive", "(Landroidx/camera/core/UseCase;)V", "GetOnUseCaseInactive_Landroidx_camera_core_UseCase_Handler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")]
		void OnUseCaseInactive (global::AndroidX.Camera.Core.UseCase useCase);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='onUseCaseReset' and count(parameter)=1]"
		[Register ("onUseCaseReset", "(Landroidx/camera/core/UseCase;)V", "GetOnUseCaseReset_Landroidx_camera_core_UseCase_Handler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")]
		void OnUseCaseReset (global::AndroidX.Camera.Core.UseCase useCase);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInternal']/method[@name='onUseCaseUpdated' and count(parameter)=1]"
		[Register ("onUseCaseUpdated", "(Landroidx/camera/core/UseCase;)V", "GetOnUseCaseUpdated_Landroidx_camera_core_UseCase_Handler:AndroidX.Camera.Core.Impl.ICameraInternalInvoker, AndroidX.Camera.Core")]
		void OnUseCaseUpdated (global::AndroidX.Camera.Core.UseCase useCase);
	}

	/// <summary>The camera control that the library uses: flash mode, still capture requests, interop and ZSL configs, sensor rect.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraControlInternal']"
	[Register ("androidx/camera/core/impl/CameraControlInternal", "", "AndroidX.Camera.Core.Impl.ICameraControlInternalInvoker")]
	public partial interface ICameraControlInternal : global::AndroidX.Camera.Core.ICameraControl {
		int FlashMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraControlInternal']/method[@name='getFlashMode' and count(parameter)=0]"
			[Register ("getFlashMode", "()I", "GetGetFlashModeHandler:AndroidX.Camera.Core.Impl.ICameraControlInternalInvoker, AndroidX.Camera.Core")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraControlInternal']/method[@name='setFlashMode' and count(parameter)=1]"
			[Register ("setFlashMode", "(I)V", "GetSetFlashMode_IHandler:AndroidX.Camera.Core.Impl.ICameraControlInternalInvoker, AndroidX.Camera.Core")] set;
		}

		global::AndroidX.Camera.Core.Impl.IConfig InteropConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraControlInternal']/method[@name='getInteropConfig' and count(parameter)=0]"
			[Register ("getInteropConfig", "()Landroidx/camera/core/impl/Config;", "GetGetInteropConfigHandler:AndroidX.Camera.Core.Impl.ICameraControlInternalInvoker, AndroidX.Camera.Core")] get;
		}

		global::Android.Graphics.Rect SensorRect {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraControlInternal']/method[@name='getSensorRect' and count(parameter)=0]"
			[Register ("getSensorRect", "()Landroid/graphics/Rect;", "GetGetSensorRectHandler:AndroidX.Camera.Core.Impl.ICameraControlInternalInvoker, AndroidX.Camera.Core")] get;
		}

		global::AndroidX.Camera.Core.Impl.SessionConfig SessionConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraControlInternal']/method[@name='getSessionConfig' and count(parameter)=0]"
			[Register ("getSessionConfig", "()Landroidx/camera/core/impl/SessionConfig;", "GetGetSessionConfigHandler:AndroidX.Camera.Core.Impl.ICameraControlInternalInvoker, AndroidX.Camera.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraControlInternal']/method[@name='addInteropConfig' and count(parameter)=1]"
		[Register ("addInteropConfig", "(Landroidx/camera/core/impl/Config;)V", "GetAddInteropConfig_Landroidx_camera_core_impl_Config_Handler:AndroidX.Camera.Core.Impl.ICameraControlInternalInvoker, AndroidX.Camera.Core")]
		void AddInteropConfig (global::AndroidX.Camera.Core.Impl.IConfig? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraControlInternal']/method[@name='addZslConfig' and count(parameter)=2]"
		[Register ("addZslConfig", "(Landroid/util/Size;Landroidx/camera/core/impl/SessionConfig$Builder;)V", "GetAddZslConfig_Landroid_util_Size_Landroidx_camera_core_impl_SessionConfig_Builder_Handler:AndroidX.Camera.Core.Impl.ICameraControlInternalInvoker, AndroidX.Camera.Core")]
		void AddZslConfig (global::Android.Util.Size p0, global::AndroidX.Camera.Core.Impl.SessionConfig.Builder p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraControlInternal']/method[@name='clearInteropConfig' and count(parameter)=0]"
		[Register ("clearInteropConfig", "()V", "GetClearInteropConfigHandler:AndroidX.Camera.Core.Impl.ICameraControlInternalInvoker, AndroidX.Camera.Core")]
		void ClearInteropConfig ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraControlInternal']/method[@name='setZslDisabled' and count(parameter)=1]"
		[Register ("setZslDisabled", "(Z)V", "GetSetZslDisabled_ZHandler:AndroidX.Camera.Core.Impl.ICameraControlInternalInvoker, AndroidX.Camera.Core")]
		void SetZslDisabled (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraControlInternal']/method[@name='submitStillCaptureRequests' and count(parameter)=3]"
		[Register ("submitStillCaptureRequests", "(Ljava/util/List;II)Lcom/google/common/util/concurrent/ListenableFuture;", "GetSubmitStillCaptureRequests_Ljava_util_List_IIHandler:AndroidX.Camera.Core.Impl.ICameraControlInternalInvoker, AndroidX.Camera.Core")]
		global::Google.Common.Util.Concurrent.IListenableFuture SubmitStillCaptureRequests (global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.CaptureConfig> p0, int p1, int p2);
	}

	/// <summary>The camera information that the library uses: camera id, lens facing, quirks, camcorder profiles and session capture callbacks.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInfoInternal']"
	[Register ("androidx/camera/core/impl/CameraInfoInternal", "", "AndroidX.Camera.Core.Impl.ICameraInfoInternalInvoker")]
	public partial interface ICameraInfoInternal : global::AndroidX.Camera.Core.ICameraInfo {
		global::AndroidX.Camera.Core.Impl.ICamcorderProfileProvider? CamcorderProfileProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInfoInternal']/method[@name='getCamcorderProfileProvider' and count(parameter)=0]"
			[Register ("getCamcorderProfileProvider", "()Landroidx/camera/core/impl/CamcorderProfileProvider;", "GetGetCamcorderProfileProviderHandler:AndroidX.Camera.Core.Impl.ICameraInfoInternalInvoker, AndroidX.Camera.Core")] get;
		}

		string? CameraId {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInfoInternal']/method[@name='getCameraId' and count(parameter)=0]"
			[Register ("getCameraId", "()Ljava/lang/String;", "GetGetCameraIdHandler:AndroidX.Camera.Core.Impl.ICameraInfoInternalInvoker, AndroidX.Camera.Core")] get;
		}

		global::AndroidX.Camera.Core.Impl.Quirks? CameraQuirks {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInfoInternal']/method[@name='getCameraQuirks' and count(parameter)=0]"
			[Register ("getCameraQuirks", "()Landroidx/camera/core/impl/Quirks;", "GetGetCameraQuirksHandler:AndroidX.Camera.Core.Impl.ICameraInfoInternalInvoker, AndroidX.Camera.Core")] get;
		}

		global::Java.Lang.Integer? LensFacing {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInfoInternal']/method[@name='getLensFacing' and count(parameter)=0]"
			[Register ("getLensFacing", "()Ljava/lang/Integer;", "GetGetLensFacingHandler:AndroidX.Camera.Core.Impl.ICameraInfoInternalInvoker, AndroidX.Camera.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInfoInternal']/method[@name='addSessionCaptureCallback' and count(parameter)=2]"
		[Register ("addSessionCaptureCallback", "(Ljava/util/concurrent/Executor;Landroidx/camera/core/impl/CameraCaptureCallback;)V", "GetAddSessionCaptureCallback_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_CameraCaptureCallback_Handler:AndroidX.Camera.Core.Impl.ICameraInfoInternalInvoker, AndroidX.Camera.Core")]
		void AddSessionCaptureCallback (global::Java.Util.Concurrent.IExecutor executor, global::AndroidX.Camera.Core.Impl.CameraCaptureCallback? cb);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraInfoInternal']/method[@name='removeSessionCaptureCallback' and count(parameter)=1]"
		[Register ("removeSessionCaptureCallback", "(Landroidx/camera/core/impl/CameraCaptureCallback;)V", "GetRemoveSessionCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_Handler:AndroidX.Camera.Core.Impl.ICameraInfoInternalInvoker, AndroidX.Camera.Core")]
		void RemoveSessionCaptureCallback (global::AndroidX.Camera.Core.Impl.CameraCaptureCallback? cb);
	}

	/// <summary>A source of data that observers hear on their executors; fetchData gives the current value.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Observable']"
	[Register ("androidx/camera/core/impl/Observable", "", "AndroidX.Camera.Core.Impl.IObservableInvoker")]
	public partial interface IObservable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Observable']/method[@name='addObserver' and count(parameter)=2]"
		[Register ("addObserver", "(Ljava/util/concurrent/Executor;Landroidx/camera/core/impl/Observable$Observer;)V", "GetAddObserver_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_Observable_Observer_Handler:AndroidX.Camera.Core.Impl.IObservableInvoker, AndroidX.Camera.Core")]
		void AddObserver (global::Java.Util.Concurrent.IExecutor? executor, global::AndroidX.Camera.Core.Impl.IObservableObserver? observer);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Observable']/method[@name='fetchData' and count(parameter)=0]"
		[Register ("fetchData", "()Lcom/google/common/util/concurrent/ListenableFuture;", "GetFetchDataHandler:AndroidX.Camera.Core.Impl.IObservableInvoker, AndroidX.Camera.Core")]
		global::Google.Common.Util.Concurrent.IListenableFuture FetchData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Observable']/method[@name='removeObserver' and count(parameter)=1]"
		[Register ("removeObserver", "(Landroidx/camera/core/impl/Observable$Observer;)V", "GetRemoveObserver_Landroidx_camera_core_impl_Observable_Observer_Handler:AndroidX.Camera.Core.Impl.IObservableInvoker, AndroidX.Camera.Core")]
		void RemoveObserver (global::AndroidX.Camera.Core.Impl.IObservableObserver? observer);
	}

	/// <summary>Hears the new data or the error of an observable.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Observable.Observer']"
	[Register ("androidx/camera/core/impl/Observable$Observer", "", "AndroidX.Camera.Core.Impl.IObservableObserverInvoker")]
	public partial interface IObservableObserver : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Observable.Observer']/method[@name='onError' and count(parameter)=1]"
		[Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:AndroidX.Camera.Core.Impl.IObservableObserverInvoker, AndroidX.Camera.Core")]
		void OnError (global::Java.Lang.Throwable? t);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Observable.Observer']/method[@name='onNewData' and count(parameter)=1]"
		[Register ("onNewData", "(Ljava/lang/Object;)V", "GetOnNewData_Ljava_lang_Object_Handler:AndroidX.Camera.Core.Impl.IObservableObserverInvoker, AndroidX.Camera.Core")]
		void OnNewData (global::Java.Lang.Object? data);
	}

	/// <summary>Marks a device-specific behaviour that a camera is known to have.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Quirk']"
	[Register ("androidx/camera/core/impl/Quirk", "", "AndroidX.Camera.Core.Impl.IQuirkInvoker")]
	public partial interface IQuirk : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
