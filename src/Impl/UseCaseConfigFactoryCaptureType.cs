// Binds the camera library's UseCaseConfigFactory.CaptureType: the Java enum of capture kinds.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {

	/// <summary>The kinds of capture that a use case config factory gives configs for.</summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='UseCaseConfigFactory.CaptureType']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/UseCaseConfigFactory$CaptureType", DoNotGenerateAcw=true)]
	public sealed partial class UseCaseConfigFactoryCaptureType : global::Java.Lang.Enum {
		/// <summary>
		/// Resolves the nested Java enum class, whose JNI name joins outer and inner class with $;
		/// the static field reads below go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/UseCaseConfigFactory$CaptureType", typeof (UseCaseConfigFactoryCaptureType));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this enum's own Java class and managed
		/// type to compare against when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed code cannot create new constants; every value comes from one of the
		/// static Java fields read below.
		/// </summary>
		internal UseCaseConfigFactoryCaptureType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='UseCaseConfigFactory.CaptureType']/field[@name='IMAGE_CAPTURE']"
		[Register ("IMAGE_CAPTURE")]
		public static global::AndroidX.Camera.Core.Impl.UseCaseConfigFactoryCaptureType ImageCapture {
			get {
				// A static field is keyed by its name plus its JNI type descriptor, which must
				// name the nested class with $ exactly as the Register attribute does.
				const string __id = "IMAGE_CAPTURE.Landroidx/camera/core/impl/UseCaseConfigFactory$CaptureType;";
				// Every read of the property fetches the field from Java again; nothing is cached
				// on the managed side.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets GetObject take over and release the field's local
				// reference; the ! only asserts that the constant is present and adds no check.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.UseCaseConfigFactoryCaptureType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='UseCaseConfigFactory.CaptureType']/field[@name='PREVIEW']"
		[Register ("PREVIEW")]
		public static global::AndroidX.Camera.Core.Impl.UseCaseConfigFactoryCaptureType Preview {
			// Same steps as ImageCapture; only the field name in __id differs, so a misspelled
			// name fails only when the property is first read.
			get {
				const string __id = "PREVIEW.Landroidx/camera/core/impl/UseCaseConfigFactory$CaptureType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.UseCaseConfigFactoryCaptureType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='UseCaseConfigFactory.CaptureType']/field[@name='IMAGE_ANALYSIS']"
		[Register ("IMAGE_ANALYSIS")]
		public static global::AndroidX.Camera.Core.Impl.UseCaseConfigFactoryCaptureType ImageAnalysis {
			// Same lookup as the other constants, here for IMAGE_ANALYSIS.
			get {
				const string __id = "IMAGE_ANALYSIS.Landroidx/camera/core/impl/UseCaseConfigFactory$CaptureType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.UseCaseConfigFactoryCaptureType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='UseCaseConfigFactory.CaptureType']/field[@name='VIDEO_CAPTURE']"
		[Register ("VIDEO_CAPTURE")]
		public static global::AndroidX.Camera.Core.Impl.UseCaseConfigFactoryCaptureType VideoCapture {
			// Same lookup as the other constants, here for VIDEO_CAPTURE.
			get {
				const string __id = "VIDEO_CAPTURE.Landroidx/camera/core/impl/UseCaseConfigFactory$CaptureType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.UseCaseConfigFactoryCaptureType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
