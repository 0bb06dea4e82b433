// Binds the camera library's SurfaceConfig: a surface's configuration type and size class.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {

	/// <summary>A surface's kind and size class, as the surface manager sorts it.</summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SurfaceConfig']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/SurfaceConfig", DoNotGenerateAcw=true)]
	public partial class SurfaceConfig : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/SurfaceConfig", typeof (SurfaceConfig));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SurfaceConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
