// Binds the camera library's ResolutionInfo: what a use case's output was set up with.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core {

	/// <summary>The resolution, crop rect and rotation that a use case was given.</summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core']/class[@name='ResolutionInfo']"
	[global::Android.Runtime.Register ("androidx/camera/core/ResolutionInfo", DoNotGenerateAcw=true)]
	public sealed partial class ResolutionInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/ResolutionInfo", typeof (ResolutionInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ResolutionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Android.Util.Size Resolution {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='ResolutionInfo']/method[@name='getResolution' and count(parameter)=0]"
			[Register ("getResolution", "()Landroid/util/Size;", "")]
			get {
				const string __id = "getResolution.()Landroid/util/Size;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Android.Graphics.Rect CropRect {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='ResolutionInfo']/method[@name='getCropRect' and count(parameter)=0]"
			[Register ("getCropRect", "()Landroid/graphics/Rect;", "")]
			get {
				const string __id = "getCropRect.()Landroid/graphics/Rect;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int RotationDegrees {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='ResolutionInfo']/method[@name='getRotationDegrees' and count(parameter)=0]"
			[Register ("getRotationDegrees", "()I", "")]
			get {
				const string __id = "getRotationDegrees.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
	}
}
