// Interfaces of the camera library's public camera surface (androidx.camera.core): CameraControl,
// CameraInfo and ExposureState. Each names its Invoker as connector, so a managed implementation is
// reached from Java.
using System;
using Android.Runtime;

namespace AndroidX.Camera.Core {

	/// <summary>Controls a camera: torch, zoom, focus and metering, exposure compensation.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraControl']"
	[Register ("androidx/camera/core/CameraControl", "", "AndroidX.Camera.Core.ICameraControlInvoker")]
	public partial interface ICameraControl : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraControl']/method[@name='cancelFocusAndMetering' and count(parameter)=0]"
		[Register ("cancelFocusAndMetering", "()Lcom/google/common/util/concurrent/ListenableFuture;", "GetCancelFocusAndMeteringHandler:AndroidX.Camera.Core.ICameraControlInvoker, AndroidX.Camera.Core")]
		global::Google.Common.Util.Concurrent.IListenableFuture CancelFocusAndMetering ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraControl']/method[@name='enableTorch' and count(parameter)=1]"
		[Register ("enableTorch", "(Z)Lcom/google/common/util/concurrent/ListenableFuture;", "GetEnableTorch_ZHandler:AndroidX.Camera.Core.ICameraControlInvoker, AndroidX.Camera.Core")]
		global::Google.Common.Util.Concurrent.IListenableFuture EnableTorch (bool torch);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraControl']/method[@name='setExposureCompensationIndex' and count(parameter)=1]"
		[Register ("setExposureCompensationIndex", "(I)Lcom/google/common/util/concurrent/ListenableFuture;", "GetSetExposureCompensationIndex_IHandler:AndroidX.Camera.Core.ICameraControlInvoker, AndroidX.Camera.Core")]
		global::Google.Common.Util.Concurrent.IListenableFuture SetExposureCompensationIndex (int value);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraControl']/method[@name='setLinearZoom' and count(parameter)=1]"
		[Register ("setLinearZoom", "(F)Lcom/google/common/util/concurrent/ListenableFuture;", "GetSetLinearZoom_FHandler:AndroidX.Camera.Core.ICameraControlInvoker, AndroidX.Camera.Core")]
		global::Google.Common.Util.Concurrent.IListenableFuture SetLinearZoom (float linearZoom);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraControl']/method[@name='setZoomRatio' and count(parameter)=1]"
		[Register ("setZoomRatio", "(F)Lcom/google/common/util/concurrent/ListenableFuture;", "GetSetZoomRatio_FHandler:AndroidX.Camera.Core.ICameraControlInvoker, AndroidX.Camera.Core")]
		global::Google.Common.Util.Concurrent.IListenableFuture SetZoomRatio (float ratio);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraControl']/method[@name='startFocusAndMetering' and count(parameter)=1]"
		[Register ("startFocusAndMetering", "(Landroidx/camera/core/FocusMeteringAction;)Lcom/google/common/util/concurrent/ListenableFuture;", "GetStartFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_Handler:AndroidX.Camera.Core.ICameraControlInvoker, AndroidX.Camera.Core")]
		global::Google.Common.Util.Concurrent.IListenableFuture StartFocusAndMetering (global::AndroidX.Camera.Core.FocusMeteringAction? action);
	}

	/// <summary>Information about a camera: its state, sensor rotation, flash unit, torch, zoom and exposure state.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraInfo']"
	[Register ("androidx/camera/core/CameraInfo", "", "AndroidX.Camera.Core.ICameraInfoInvoker")]
	public partial interface ICameraInfo : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		global::AndroidX.Camera.Core.CameraSelector? CameraSelector {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraInfo']/method[@name='getCameraSelector' and count(parameter)=0]"
			[Register ("getCameraSelector", "()Landroidx/camera/core/CameraSelector;", "GetGetCameraSelectorHandler:AndroidX.Camera.Core.ICameraInfoInvoker, AndroidX.Camera.Core")] get;
		}

		global::AndroidX.Lifecycle.LiveData? CameraState {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraInfo']/method[@name='getCameraState' and count(parameter)=0]"
			[Register ("getCameraState", "()Landroidx/lifecycle/LiveData;", "GetGetCameraStateHandler:AndroidX.Camera.Core.ICameraInfoInvoker, AndroidX.Camera.Core")] get;
		}

		global::AndroidX.Camera.Core.IExposureState? ExposureState {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraInfo']/method[@name='getExposureState' and count(parameter)=0]"
			[Register ("getExposureState", "()Landroidx/camera/core/ExposureState;", "GetGetExposureStateHandler:AndroidX.Camera.Core.ICameraInfoInvoker, AndroidX.Camera.Core")] get;
		}

		bool HasFlashUnit {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraInfo']/method[@name='hasFlashUnit' and count(parameter)=0]"
			[Register ("hasFlashUnit", "()Z", "GetHasFlashUnitHandler:AndroidX.Camera.Core.ICameraInfoInvoker, AndroidX.Camera.Core")] get;
		}

		string? ImplementationType {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraInfo']/method[@name='getImplementationType' and count(parameter)=0]"
			[Register ("getImplementationType", "()Ljava/lang/String;", "GetGetImplementationTypeHandler:AndroidX.Camera.Core.ICameraInfoInvoker, AndroidX.Camera.Core")] get;
		}

		int SensorRotationDegrees {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraInfo']/method[@name='getSensorRotationDegrees' and count(parameter)=0]"
			[Register ("getSensorRotationDegrees", "()I", "GetGetSensorRotationDegreesHandler:AndroidX.Camera.Core.ICameraInfoInvoker, AndroidX.Camera.Core")] get;
		}

		global::AndroidX.Lifecycle.LiveData? TorchState {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraInfo']/method[@name='getTorchState' and count(parameter)=0]"
			[Register ("getTorchState", "()Landroidx/lifecycle/LiveData;", "GetGetTorchStateHandler:AndroidX.Camera.Core.ICameraInfoInvoker, AndroidX.Camera.Core")] get;
		}

		global::AndroidX.Lifecycle.LiveData? ZoomState {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraInfo']/method[@name='getZoomState' and count(parameter)=0]"
			[Register ("getZoomState", "()Landroidx/lifecycle/LiveData;", "GetGetZoomStateHandler:AndroidX.Camera.Core.ICameraInfoInvoker, AndroidX.Camera.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='CameraInfo']/method[@name='getSensorRotationDegrees' and count(parameter)=1]"
		[Register ("getSensorRotationDegrees", "(I)I", "GetGetSensorRotationDegrees_IHandler:AndroidX.Camera.Core.ICameraInfoInvoker, AndroidX.Camera.Core")]
		int GetSensorRotationDegrees (int relativeRotation);
	}

	/// <summary>The exposure compensation state of a camera: index, range, step and support.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ExposureState']"
	[Register ("androidx/camera/core/ExposureState", "", "AndroidX.Camera.Core.IExposureStateInvoker")]
	public partial interface IExposureState : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		int ExposureCompensationIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ExposureState']/method[@name='getExposureCompensationIndex' and count(parameter)=0]"
			[Register ("getExposureCompensationIndex", "()I", "GetGetExposureCompensationIndexHandler:AndroidX.Camera.Core.IExposureStateInvoker, AndroidX.Camera.Core")] get;
		}

		global::Android.Util.Range? ExposureCompensationRange {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ExposureState']/method[@name='getExposureCompensationRange' and count(parameter)=0]"
			[Register ("getExposureCompensationRange", "()Landroid/util/Range;", "GetGetExposureCompensationRangeHandler:AndroidX.Camera.Core.IExposureStateInvoker, AndroidX.Camera.Core")] get;
		}

		global::Android.Util.Rational? ExposureCompensationStep {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ExposureState']/method[@name='getExposureCompensationStep' and count(parameter)=0]"
			[Register ("getExposureCompensationStep", "()Landroid/util/Rational;", "GetGetExposureCompensationStepHandler:AndroidX.Camera.Core.IExposureStateInvoker, AndroidX.Camera.Core")] get;
		}

		bool IsExposureCompensationSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ExposureState']/method[@name='isExposureCompensationSupported' and count(parameter)=0]"
			[Register ("isExposureCompensationSupported", "()Z", "GetIsExposureCompensationSupportedHandler:AndroidX.Camera.Core.IExposureStateInvoker, AndroidX.Camera.Core")] get;
		}
	}
}
