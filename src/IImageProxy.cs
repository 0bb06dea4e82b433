// Interfaces of the camera library's images (androidx.camera.core): ImageProxy with its PlaneProxy,
// ImageInfo and ImageReaderProxyProvider. Each names its Invoker as connector, so a managed
// implementation is reached from Java.
using System;
using Android.Runtime;

namespace AndroidX.Camera.Core {

	/// <summary>An image of a camera stream: its size, format, crop, planes and info; closed once used.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageProxy']"
	[Register ("androidx/camera/core/ImageProxy", "", "AndroidX.Camera.Core.IImageProxyInvoker")]
	public partial interface IImageProxy : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		global::Android.Graphics.Rect CropRect {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageProxy']/method[@name='getCropRect' and count(parameter)=0]"
			[Register ("getCropRect", "()Landroid/graphics/Rect;", "GetGetCropRectHandler:AndroidX.Camera.Core.IImageProxyInvoker, AndroidX.Camera.Core")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageProxy']/method[@name='setCropRect' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
			[Register ("setCropRect", "(Landroid/graphics/Rect;)V", "GetSetCropRect_Landroid_graphics_Rect_Handler:AndroidX.Camera.Core.IImageProxyInvoker, AndroidX.Camera.Core")] set;
		}

		int Format {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageProxy']/method[@name='getFormat' and count(parameter)=0]"
			[Register ("getFormat", "()I", "GetGetFormatHandler:AndroidX.Camera.Core.IImageProxyInvoker, AndroidX.Camera.Core")] get;
		}

		int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageProxy']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler:AndroidX.Camera.Core.IImageProxyInvoker, AndroidX.Camera.Core")] get;
		}

		global::Android.Media.Image Image {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageProxy']/method[@name='getImage' and count(parameter)=0]"
			[Register ("getImage", "()Landroid/media/Image;", "GetGetImageHandler:AndroidX.Camera.Core.IImageProxyInvoker, AndroidX.Camera.Core")] get;
		}

		global::AndroidX.Camera.Core.IImageInfo ImageInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageProxy']/method[@name='getImageInfo' and count(parameter)=0]"
			[Register ("getImageInfo", "()Landroidx/camera/core/ImageInfo;", "GetGetImageInfoHandler:AndroidX.Camera.Core.IImageProxyInvoker, AndroidX.Camera.Core")] get;
		}

		int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageProxy']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler:AndroidX.Camera.Core.IImageProxyInvoker, AndroidX.Camera.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageProxy']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:AndroidX.Camera.Core.IImageProxyInvoker, AndroidX.Camera.Core")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageProxy']/method[@name='getPlanes' and count(parameter)=0]"
		[Register ("getPlanes", "()[Landroidx/camera/core/ImageProxy$PlaneProxy;", "GetGetPlanesHandler:AndroidX.Camera.Core.IImageProxyInvoker, AndroidX.Camera.Core")]
		global::AndroidX.Camera.Core.IImageProxyPlaneProxy[] GetPlanes ();
	}

	/// <summary>One plane of an image: its pixels and how they are laid out.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageProxy.PlaneProxy']"
	[Register ("androidx/camera/core/ImageProxy$PlaneProxy", "", "AndroidX.Camera.Core.IImageProxyPlaneProxyInvoker")]
	public partial interface IImageProxyPlaneProxy : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		global::Java.Nio.ByteBuffer Buffer {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageProxy.PlaneProxy']/method[@name='getBuffer' and count(parameter)=0]"
			[Register ("getBuffer", "()Ljava/nio/ByteBuffer;", "GetGetBufferHandler:AndroidX.Camera.Core.IImageProxyPlaneProxyInvoker, AndroidX.Camera.Core")] get;
		}

		int PixelStride {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageProxy.PlaneProxy']/method[@name='getPixelStride' and count(parameter)=0]"
			[Register ("getPixelStride", "()I", "GetGetPixelStrideHandler:AndroidX.Camera.Core.IImageProxyPlaneProxyInvoker, AndroidX.Camera.Core")] get;
		}

		int RowStride {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageProxy.PlaneProxy']/method[@name='getRowStride' and count(parameter)=0]"
			[Register ("getRowStride", "()I", "GetGetRowStrideHandler:AndroidX.Camera.Core.IImageProxyPlaneProxyInvoker, AndroidX.Camera.Core")] get;
		}
	}

	/// <summary>What is known of an image: its rotation, tags and timestamp, and the EXIF it fills.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageInfo']"
	[Register ("androidx/camera/core/ImageInfo", "", "AndroidX.Camera.Core.IImageInfoInvoker")]
	public partial interface IImageInfo : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		int RotationDegrees {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageInfo']/method[@name='getRotationDegrees' and count(parameter)=0]"
			[Register ("getRotationDegrees", "()I", "GetGetRotationDegreesHandler:AndroidX.Camera.Core.IImageInfoInvoker, AndroidX.Camera.Core")] get;
		}

		global::AndroidX.Camera.Core.Impl.TagBundle TagBundle {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageInfo']/method[@name='getTagBundle' and count(parameter)=0]"
			[Register ("getTagBundle", "()Landroidx/camera/core/impl/TagBundle;", "GetGetTagBundleHandler:AndroidX.Camera.Core.IImageInfoInvoker, AndroidX.Camera.Core")] get;
		}

		long Timestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageInfo']/method[@name='getTimestamp' and count(parameter)=0]"
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler:AndroidX.Camera.Core.IImageInfoInvoker, AndroidX.Camera.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageInfo']/method[@name='populateExifData' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.utils.ExifData.Builder']]"
		[Register ("populateExifData", "(Landroidx/camera/core/impl/utils/ExifData$Builder;)V", "GetPopulateExifData_Landroidx_camera_core_impl_utils_ExifData_Builder_Handler:AndroidX.Camera.Core.IImageInfoInvoker, AndroidX.Camera.Core")]
		void PopulateExifData (global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder exifBuilder);
	}

	/// <summary>Makes the image readers that a still capture writes into.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageReaderProxyProvider']"
	[Register ("androidx/camera/core/ImageReaderProxyProvider", "", "AndroidX.Camera.Core.IImageReaderProxyProviderInvoker")]
	public partial interface IImageReaderProxyProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ImageReaderProxyProvider']/method[@name='newInstance' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='long']]"
		[Register ("newInstance", "(IIIIJ)Landroidx/camera/core/impl/ImageReaderProxy;", "GetNewInstance_IIIIJHandler:AndroidX.Camera.Core.IImageReaderProxyProviderInvoker, AndroidX.Camera.Core")]
		global::AndroidX.Camera.Core.Impl.IImageReaderProxy NewInstance (int width, int height, int format, int maxImages, long usage);
	}
}
