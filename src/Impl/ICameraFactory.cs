// Interfaces of the camera library's camera backend (androidx.camera.core.impl): CameraFactory and
// CameraDeviceSurfaceManager with their Providers. Each names its Invoker as connector, so a
// managed implementation is reached from Java.
using System;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {

	/// <summary>Gives the cameras of a device by id.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraFactory']"
	[Register ("androidx/camera/core/impl/CameraFactory", "", "AndroidX.Camera.Core.Impl.ICameraFactoryInvoker")]
	public partial interface ICameraFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		global::System.Collections.Generic.ICollection<string> AvailableCameraIds {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraFactory']/method[@name='getAvailableCameraIds' and count(parameter)=0]"
			[Register ("getAvailableCameraIds", "()Ljava/util/Set;", "GetGetAvailableCameraIdsHandler:AndroidX.Camera.Core.Impl.ICameraFactoryInvoker, AndroidX.Camera.Core")] get;
		}

		global::Java.Lang.Object CameraManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraFactory']/method[@name='getCameraManager' and count(parameter)=0]"
			[Register ("getCameraManager", "()Ljava/lang/Object;", "GetGetCameraManagerHandler:AndroidX.Camera.Core.Impl.ICameraFactoryInvoker, AndroidX.Camera.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraFactory']/method[@name='getCamera' and count(parameter)=1]"
		[Register ("getCamera", "(Ljava/lang/String;)Landroidx/camera/core/impl/CameraInternal;", "GetGetCamera_Ljava_lang_String_Handler:AndroidX.Camera.Core.Impl.ICameraFactoryInvoker, AndroidX.Camera.Core")]
		global::AndroidX.Camera.Core.Impl.ICameraInternal GetCamera (string p0);
	}

	/// <summary>Makes the camera factory for a context, camera threads and an available-cameras limiter.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraFactory.Provider']"
	[Register ("androidx/camera/core/impl/CameraFactory$Provider", "", "AndroidX.Camera.Core.Impl.ICameraFactoryProviderInvoker")]
	public partial interface ICameraFactoryProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraFactory.Provider']/method[@name='newInstance' and count(parameter)=3]"
		[Register ("newInstance", "(Landroid/content/Context;Landroidx/camera/core/impl/CameraThreadConfig;Landroidx/camera/core/CameraSelector;)Landroidx/camera/core/impl/CameraFactory;", "GetNewInstance_Landroid_content_Context_Landroidx_camera_core_impl_CameraThreadConfig_Landroidx_camera_core_CameraSelector_Handler:AndroidX.Camera.Core.Impl.ICameraFactoryProviderInvoker, AndroidX.Camera.Core")]
		global::AndroidX.Camera.Core.Impl.ICameraFactory NewInstance (global::Android.Content.Context p0, global::AndroidX.Camera.Core.Impl.CameraThreadConfig p1, global::AndroidX.Camera.Core.CameraSelector p2);
	}

	/// <summary>Answers which surface combinations a camera supports and which resolutions it suggests.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraDeviceSurfaceManager']"
	[Register ("androidx/camera/core/impl/CameraDeviceSurfaceManager", "", "AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManagerInvoker")]
	public partial interface ICameraDeviceSurfaceManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraDeviceSurfaceManager']/method[@name='checkSupported' and count(parameter)=2]"
		[Register ("checkSupported", "(Ljava/lang/String;Ljava/util/List;)Z", "GetCheckSupported_Ljava_lang_String_Ljava_util_List_Handler:AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManagerInvoker, AndroidX.Camera.Core")]
		bool CheckSupported (string p0, global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.SurfaceConfig> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraDeviceSurfaceManager']/method[@name='getSuggestedResolutions' and count(parameter)=3]"
		[Register ("getSuggestedResolutions", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;)Ljava/util/Map;", "GetGetSuggestedResolutions_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Handler:AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManagerInvoker, AndroidX.Camera.Core")]
		global::System.Collections.Generic.IDictionary<global::AndroidX.Camera.Core.Impl.IUseCaseConfig, global::Android.Util.Size> GetSuggestedResolutions (string p0, global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.SurfaceConfig> p1, global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.IUseCaseConfig> p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraDeviceSurfaceManager']/method[@name='transformSurfaceConfig' and count(parameter)=3]"
		[Register ("transformSurfaceConfig", "(Ljava/lang/String;ILandroid/util/Size;)Landroidx/camera/core/impl/SurfaceConfig;", "GetTransformSurfaceConfig_Ljava_lang_String_ILandroid_util_Size_Handler:AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManagerInvoker, AndroidX.Camera.Core")]
		global::AndroidX.Camera.Core.Impl.SurfaceConfig TransformSurfaceConfig (string p0, int p1, global::Android.Util.Size p2);
	}

	/// <summary>Makes the surface manager for a context, a camera manager and the available camera ids.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraDeviceSurfaceManager.Provider']"
	[Register ("androidx/camera/core/impl/CameraDeviceSurfaceManager$Provider", "", "AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManagerProviderInvoker")]
	public partial interface ICameraDeviceSurfaceManagerProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraDeviceSurfaceManager.Provider']/method[@name='newInstance' and count(parameter)=3]"
		[Register ("newInstance", "(Landroid/content/Context;Ljava/lang/Object;Ljava/util/Set;)Landroidx/camera/core/impl/CameraDeviceSurfaceManager;", "GetNewInstance_Landroid_content_Context_Ljava_lang_Object_Ljava_util_Set_Handler:AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManagerProviderInvoker, AndroidX.Camera.Core")]
		global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManager NewInstance (global::Android.Content.Context p0, global::Java.Lang.Object p1, global::System.Collections.Generic.ICollection<string> p2);
	}
}
