// Binds the camera library's FocusMeteringAction: what CameraControl.startFocusAndMetering is asked to do.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core {

	/// <summary>A focus and metering request: which of focus, exposure and white balance it meters.</summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core']/class[@name='FocusMeteringAction']"
	[global::Android.Runtime.Register ("androidx/camera/core/FocusMeteringAction", DoNotGenerateAcw=true)]
	public sealed partial class FocusMeteringAction : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/FocusMeteringAction", typeof (FocusMeteringAction));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal FocusMeteringAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core']/class[@name='FocusMeteringAction']/field[@name='FLAG_AF']"
		[Register ("FLAG_AF")]
		public const int FlagAf = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core']/class[@name='FocusMeteringAction']/field[@name='FLAG_AE']"
		[Register ("FLAG_AE")]
		public const int FlagAe = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core']/class[@name='FocusMeteringAction']/field[@name='FLAG_AWB']"
		[Register ("FLAG_AWB")]
		public const int FlagAwb = (int) 4;
	}
}
