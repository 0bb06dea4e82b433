/*
 * Lets managed code read the capture stages of a Java capture bundle, and lets Java read them from
 * a managed implementation. It follows the same steps as the camera wrapper. The constructor
 * validates the handle and stores a global class reference, and the getter resolves its method ID
 * lazily against it. The inbound callback returns the managed list to Java as a new list
 * reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {
	[global::Android.Runtime.Register ("androidx/camera/core/impl/CaptureBundle", DoNotGenerateAcw=true)]
	internal class ICaptureBundleInvoker : Java.Lang.Object, global::AndroidX.Camera.Core.Impl.ICaptureBundle {

		new internal static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CaptureBundle", typeof (ICaptureBundleInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::AndroidX.Camera.Core.Impl.ICaptureBundle? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICaptureBundle> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.CaptureBundle"));
			return handle;
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, set in the constructor before
		/// any getter runs.
		/// </summary>
		IntPtr class_ref;

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICaptureBundleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getCaptureStages;
#pragma warning disable 0169
		static Delegate GetGetCaptureStagesHandler ()
		{
			if (cb_getCaptureStages == null)
				cb_getCaptureStages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCaptureStages);
			return cb_getCaptureStages;
		}

		static IntPtr n_GetCaptureStages (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICaptureBundle __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICaptureBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed list into a Java list and returns it as a local reference for the
			// Java caller to own.
			return global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.ICaptureStage>.ToLocalJniHandle (__this.CaptureStages);
		}
#pragma warning restore 0169

		IntPtr id_getCaptureStages;
		public unsafe global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.ICaptureStage?>? CaptureStages {
			get {
				if (id_getCaptureStages == IntPtr.Zero)
					id_getCaptureStages = JNIEnv.GetMethodID (class_ref, "getCaptureStages", "()Ljava/util/List;");
				// Wraps the returned Java list and takes over its local reference; each element is
				// exposed as an `ICaptureStage`.
				return global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.ICaptureStage>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCaptureStages), JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
