// Binds the camera library's CameraSelector: which camera, by lens facing, a use case runs on.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core {

	/// <summary>Selects a camera by its lens facing.</summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core']/class[@name='CameraSelector']"
	[global::Android.Runtime.Register ("androidx/camera/core/CameraSelector", DoNotGenerateAcw=true)]
	public sealed partial class CameraSelector : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to the Java class; every field and method lookup below goes through
		/// these members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/CameraSelector", typeof (CameraSelector));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// The Java class handle for this type, taken from the bound members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// The managed type recorded in the bound members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; ownership of the handle follows the transfer
		/// argument.
		/// </summary>
		internal CameraSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core']/class[@name='CameraSelector']/field[@name='LENS_FACING_FRONT']"
		[Register ("LENS_FACING_FRONT")]
		public const int LensFacingFront = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core']/class[@name='CameraSelector']/field[@name='LENS_FACING_BACK']"
		[Register ("LENS_FACING_BACK")]
		public const int LensFacingBack = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core']/class[@name='CameraSelector']/field[@name='DEFAULT_BACK_CAMERA']"
		[Register ("DEFAULT_BACK_CAMERA")]
		public static global::AndroidX.Camera.Core.CameraSelector DefaultBackCamera {
			get {
				// The lookup key joins the field name and its JNI type signature.
				const string __id = "DEFAULT_BACK_CAMERA.Landroidx/camera/core/CameraSelector;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the wrapper ownership of the local reference from the
				// field read; the result is null-forgiven.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.CameraSelector> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core']/class[@name='CameraSelector']/field[@name='DEFAULT_FRONT_CAMERA']"
		[Register ("DEFAULT_FRONT_CAMERA")]
		public static global::AndroidX.Camera.Core.CameraSelector DefaultFrontCamera {
			get {
				// Same lookup as the back camera, with this field's own key.
				const string __id = "DEFAULT_FRONT_CAMERA.Landroidx/camera/core/CameraSelector;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.CameraSelector> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Nullable, since getLensFacing returns a boxed Integer.
		/// </summary>
		public unsafe global::Java.Lang.Integer? LensFacing {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='CameraSelector']/method[@name='getLensFacing' and count(parameter)=0]"
			[Register ("getLensFacing", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getLensFacing.()Ljava/lang/Integer;";
				// Invokes the virtual Java getter with no arguments, so a Java subclass override
				// is the one called.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is owned by the wrapper; a null Java result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
