// Interfaces of the camera library's image readers and capture processing
// (androidx.camera.core.impl): ImageReaderProxy with its OnImageAvailableListener, ImageProxyBundle,
// CaptureBundle, CaptureStage, CaptureProcessor and ImageInfoProcessor. Each names its Invoker as
// connector, so a managed implementation is reached from Java.
using System;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {

	/// <summary>A queue of images that a camera stream writes into through its surface.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageReaderProxy']"
	[Register ("androidx/camera/core/impl/ImageReaderProxy", "", "AndroidX.Camera.Core.Impl.IImageReaderProxyInvoker")]
	public partial interface IImageReaderProxy : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageReaderProxy']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler:AndroidX.Camera.Core.Impl.IImageReaderProxyInvoker, AndroidX.Camera.Core")] get;
		}

		int ImageFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageReaderProxy']/method[@name='getImageFormat' and count(parameter)=0]"
			[Register ("getImageFormat", "()I", "GetGetImageFormatHandler:AndroidX.Camera.Core.Impl.IImageReaderProxyInvoker, AndroidX.Camera.Core")] get;
		}

		int MaxImages {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageReaderProxy']/method[@name='getMaxImages' and count(parameter)=0]"
			[Register ("getMaxImages", "()I", "GetGetMaxImagesHandler:AndroidX.Camera.Core.Impl.IImageReaderProxyInvoker, AndroidX.Camera.Core")] get;
		}

		global::Android.Views.Surface? Surface {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageReaderProxy']/method[@name='getSurface' and count(parameter)=0]"
			[Register ("getSurface", "()Landroid/view/Surface;", "GetGetSurfaceHandler:AndroidX.Camera.Core.Impl.IImageReaderProxyInvoker, AndroidX.Camera.Core")] get;
		}

		int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageReaderProxy']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler:AndroidX.Camera.Core.Impl.IImageReaderProxyInvoker, AndroidX.Camera.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageReaderProxy']/method[@name='acquireLatestImage' and count(parameter)=0]"
		[Register ("acquireLatestImage", "()Landroidx/camera/core/ImageProxy;", "GetAcquireLatestImageHandler:AndroidX.Camera.Core.Impl.IImageReaderProxyInvoker, AndroidX.Camera.Core")]
		global::AndroidX.Camera.Core.IImageProxy? AcquireLatestImage ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageReaderProxy']/method[@name='acquireNextImage' and count(parameter)=0]"
		[Register ("acquireNextImage", "()Landroidx/camera/core/ImageProxy;", "GetAcquireNextImageHandler:AndroidX.Camera.Core.Impl.IImageReaderProxyInvoker, AndroidX.Camera.Core")]
		global::AndroidX.Camera.Core.IImageProxy? AcquireNextImage ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageReaderProxy']/method[@name='clearOnImageAvailableListener' and count(parameter)=0]"
		[Register ("clearOnImageAvailableListener", "()V", "GetClearOnImageAvailableListenerHandler:AndroidX.Camera.Core.Impl.IImageReaderProxyInvoker, AndroidX.Camera.Core")]
		void ClearOnImageAvailableListener ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageReaderProxy']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:AndroidX.Camera.Core.Impl.IImageReaderProxyInvoker, AndroidX.Camera.Core")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageReaderProxy']/method[@name='setOnImageAvailableListener' and count(parameter)=2 and parameter[1][@type='androidx.camera.core.impl.ImageReaderProxy.OnImageAvailableListener'] and parameter[2][@type='java.util.concurrent.Executor']]"
		[Register ("setOnImageAvailableListener", "(Landroidx/camera/core/impl/ImageReaderProxy$OnImageAvailableListener;Ljava/util/concurrent/Executor;)V", "GetSetOnImageAvailableListener_Landroidx_camera_core_impl_ImageReaderProxy_OnImageAvailableListener_Ljava_util_concurrent_Executor_Handler:AndroidX.Camera.Core.Impl.IImageReaderProxyInvoker, AndroidX.Camera.Core")]
		void SetOnImageAvailableListener (global::AndroidX.Camera.Core.Impl.IImageReaderProxyOnImageAvailableListener listener, global::Java.Util.Concurrent.IExecutor executor);
	}

	/// <summary>Hears that a reader has an image to acquire.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageReaderProxy.OnImageAvailableListener']"
	[Register ("androidx/camera/core/impl/ImageReaderProxy$OnImageAvailableListener", "", "AndroidX.Camera.Core.Impl.IImageReaderProxyOnImageAvailableListenerInvoker")]
	public partial interface IImageReaderProxyOnImageAvailableListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageReaderProxy.OnImageAvailableListener']/method[@name='onImageAvailable' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.ImageReaderProxy']]"
		[Register ("onImageAvailable", "(Landroidx/camera/core/impl/ImageReaderProxy;)V", "GetOnImageAvailable_Landroidx_camera_core_impl_ImageReaderProxy_Handler:AndroidX.Camera.Core.Impl.IImageReaderProxyOnImageAvailableListenerInvoker, AndroidX.Camera.Core")]
		void OnImageAvailable (global::AndroidX.Camera.Core.Impl.IImageReaderProxy imageReader);
	}

	/// <summary>The images of one capture, a future for each capture stage's id.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageProxyBundle']"
	[Register ("androidx/camera/core/impl/ImageProxyBundle", "", "AndroidX.Camera.Core.Impl.IImageProxyBundleInvoker")]
	public partial interface IImageProxyBundle : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		global::System.Collections.Generic.IList<global::Java.Lang.Integer> CaptureIds {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageProxyBundle']/method[@name='getCaptureIds' and count(parameter)=0]"
			[Register ("getCaptureIds", "()Ljava/util/List;", "GetGetCaptureIdsHandler:AndroidX.Camera.Core.Impl.IImageProxyBundleInvoker, AndroidX.Camera.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageProxyBundle']/method[@name='getImageProxy' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getImageProxy", "(I)Lcom/google/common/util/concurrent/ListenableFuture;", "GetGetImageProxy_IHandler:AndroidX.Camera.Core.Impl.IImageProxyBundleInvoker, AndroidX.Camera.Core")]
		global::Google.Common.Util.Concurrent.IListenableFuture GetImageProxy (int captureId);
	}

	/// <summary>The stages that one still capture is made of.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CaptureBundle']"
	[Register ("androidx/camera/core/impl/CaptureBundle", "", "AndroidX.Camera.Core.Impl.ICaptureBundleInvoker")]
	public partial interface ICaptureBundle : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.ICaptureStage?>? CaptureStages {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CaptureBundle']/method[@name='getCaptureStages' and count(parameter)=0]"
			[Register ("getCaptureStages", "()Ljava/util/List;", "GetGetCaptureStagesHandler:AndroidX.Camera.Core.Impl.ICaptureBundleInvoker, AndroidX.Camera.Core")] get;
		}
	}

	/// <summary>One stage of a capture: its id and the capture config it submits.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CaptureStage']"
	[Register ("androidx/camera/core/impl/CaptureStage", "", "AndroidX.Camera.Core.Impl.ICaptureStageInvoker")]
	public partial interface ICaptureStage : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		global::AndroidX.Camera.Core.Impl.CaptureConfig CaptureConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CaptureStage']/method[@name='getCaptureConfig' and count(parameter)=0]"
			[Register ("getCaptureConfig", "()Landroidx/camera/core/impl/CaptureConfig;", "GetGetCaptureConfigHandler:AndroidX.Camera.Core.Impl.ICaptureStageInvoker, AndroidX.Camera.Core")] get;
		}

		int Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CaptureStage']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()I", "GetGetIdHandler:AndroidX.Camera.Core.Impl.ICaptureStageInvoker, AndroidX.Camera.Core")] get;
		}
	}

	/// <summary>Makes one output image from the images of a capture's stages.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CaptureProcessor']"
	[Register ("androidx/camera/core/impl/CaptureProcessor", "", "AndroidX.Camera.Core.Impl.ICaptureProcessorInvoker")]
	public partial interface ICaptureProcessor : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CaptureProcessor']/method[@name='onOutputSurface' and count(parameter)=2 and parameter[1][@type='android.view.Surface'] and parameter[2][@type='int']]"
		[Register ("onOutputSurface", "(Landroid/view/Surface;I)V", "GetOnOutputSurface_Landroid_view_Surface_IHandler:AndroidX.Camera.Core.Impl.ICaptureProcessorInvoker, AndroidX.Camera.Core")]
		void OnOutputSurface (global::Android.Views.Surface? surface, int rotationDegrees);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CaptureProcessor']/method[@name='onResolutionUpdate' and count(parameter)=1 and parameter[1][@type='android.util.Size']]"
		[Register ("onResolutionUpdate", "(Landroid/util/Size;)V", "GetOnResolutionUpdate_Landroid_util_Size_Handler:AndroidX.Camera.Core.Impl.ICaptureProcessorInvoker, AndroidX.Camera.Core")]
		void OnResolutionUpdate (global::Android.Util.Size? size);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CaptureProcessor']/method[@name='process' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.ImageProxyBundle']]"
		[Register ("process", "(Landroidx/camera/core/impl/ImageProxyBundle;)V", "GetProcess_Landroidx_camera_core_impl_ImageProxyBundle_Handler:AndroidX.Camera.Core.Impl.ICaptureProcessorInvoker, AndroidX.Camera.Core")]
		void Process (global::AndroidX.Camera.Core.Impl.IImageProxyBundle? bundle);
	}

	/// <summary>Looks at the info of each image of a capture; its stage is the one it asks for.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageInfoProcessor']"
	[Register ("androidx/camera/core/impl/ImageInfoProcessor", "", "AndroidX.Camera.Core.Impl.IImageInfoProcessorInvoker")]
	public partial interface IImageInfoProcessor : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		global::AndroidX.Camera.Core.Impl.ICaptureStage CaptureStage {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageInfoProcessor']/method[@name='getCaptureStage' and count(parameter)=0]"
			[Register ("getCaptureStage", "()Landroidx/camera/core/impl/CaptureStage;", "GetGetCaptureStageHandler:AndroidX.Camera.Core.Impl.IImageInfoProcessorInvoker, AndroidX.Camera.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageInfoProcessor']/method[@name='process' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.ImageInfo']]"
		[Register ("process", "(Landroidx/camera/core/ImageInfo;)Z", "GetProcess_Landroidx_camera_core_ImageInfo_Handler:AndroidX.Camera.Core.Impl.IImageInfoProcessorInvoker, AndroidX.Camera.Core")]
		bool Process (global::AndroidX.Camera.Core.IImageInfo? imageInfo);
	}
}
