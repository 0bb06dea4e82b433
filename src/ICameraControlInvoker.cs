/*
 * Wraps a Java object that implements androidx.camera.core.CameraControl so managed code can call
 * its six camera operations through JNI. It also holds the native callbacks that let Java call a
 * managed implementation of the same interface. Construction first checks the handle's type, then
 * keeps a global reference to the object's runtime class. Each wrapper method resolves its Java
 * method ID from that class on first use and caches it per instance. It then packs any argument
 * into a stack-allocated JValue buffer and wraps the returned local reference as an
 * IListenableFuture. Dispose releases the class reference, so the wrapper must not be used
 * afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Google.Common.Util.Concurrent;

namespace AndroidX.Camera.Core {
	/// <java-name>androidx/camera/core/CameraControl</java-name>
	[global::Android.Runtime.Register ("androidx/camera/core/CameraControl", DoNotGenerateAcw=true)]
	internal class ICameraControlInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.ICameraControl {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface class,
		/// taken in the constructor. Every method ID below is looked up against it, and it is zero
		/// once Dispose has run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// JNI class of the CameraControl interface itself, held by the shared peer-members table;
		/// Validate checks incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// The base class reads this per-instance class reference, which becomes IntPtr.Zero after
		/// Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited GetObject so that the result is typed as ICameraControl. transfer
		/// says whether the returned wrapper takes over the handle's reference.
		/// </summary>
		public static new global::AndroidX.Camera.Core.ICameraControl? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraControl> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, before any field is set, so a handle whose
		/// Java object is not a CameraControl never becomes a wrapper. For example, a
		/// java.lang.String handle throws InvalidCastException naming java.lang.String and
		/// androidx.camera.core.CameraControl.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.CameraControl"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting and then zeroing the reference stops a second Dispose from deleting the
			// same global reference twice. Cached method IDs are left untouched.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICameraControlInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that lives as long as the wrapper, and
			// the local copy is freed so the local reference table does not fill up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate for cancelFocusAndMetering; it stays null until its handler
		/// getter first runs.
		/// </summary>
		static Delegate? cb_CancelFocusAndMetering;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_CancelFocusAndMetering on the first request and returns
		/// that same instance on every later call.
		/// </summary>
		static Delegate GetCancelFocusAndMeteringHandler ()
		{
			if (cb_CancelFocusAndMetering == null)
				cb_CancelFocusAndMetering = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CancelFocusAndMetering);
			return cb_CancelFocusAndMetering;
		}

		/// <summary>
		/// Runs when Java calls cancelFocusAndMetering on a managed implementation. It finds the
		/// managed peer for native__this without taking over its reference, runs the managed method
		/// and returns a new local reference to the future's Java object.
		/// </summary>
		static IntPtr n_CancelFocusAndMetering (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.ICameraControl __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CancelFocusAndMetering ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, where IntPtr.Zero means not yet resolved.
		/// </summary>
		IntPtr id_cancelFocusAndMetering;
		public unsafe global::Google.Common.Util.Concurrent.IListenableFuture CancelFocusAndMetering ()
		{
			if (id_cancelFocusAndMetering == IntPtr.Zero)
				id_cancelFocusAndMetering = JNIEnv.GetMethodID (class_ref, "cancelFocusAndMetering", "()Lcom/google/common/util/concurrent/ListenableFuture;");
			// TransferLocalRef makes the returned wrapper the owner of the local reference that
			// CallObjectMethod produced, so that reference is released with the wrapper instead of
			// being left behind.
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod (Handle, id_cancelFocusAndMetering), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_EnableTorch_Z;
#pragma warning disable 0169
		static Delegate GetEnableTorch_ZHandler ()
		{
			if (cb_EnableTorch_Z == null)
				cb_EnableTorch_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_EnableTorch_Z);
			return cb_EnableTorch_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to bool and is passed straight to the managed
		/// EnableTorch.
		/// </summary>
		static IntPtr n_EnableTorch_Z (IntPtr jnienv, IntPtr native__this, bool torch)
		{
			global::AndroidX.Camera.Core.ICameraControl __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EnableTorch (torch));
		}
#pragma warning restore 0169

		IntPtr id_enableTorch_Z;
		public unsafe global::Google.Common.Util.Concurrent.IListenableFuture EnableTorch (bool torch)
		{
			if (id_enableTorch_Z == IntPtr.Zero)
				id_enableTorch_Z = JNIEnv.GetMethodID (class_ref, "enableTorch", "(Z)Lcom/google/common/util/concurrent/ListenableFuture;");
			// One JValue per Java parameter, allocated on the stack and gone when the method
			// returns. The Z in the signature matches the bool stored here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (torch);
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod  (Handle, id_enableTorch_Z, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_SetExposureCompensationIndex_I;
#pragma warning disable 0169
		static Delegate GetSetExposureCompensationIndex_IHandler ()
		{
			if (cb_SetExposureCompensationIndex_I == null)
				cb_SetExposureCompensationIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetExposureCompensationIndex_I);
			return cb_SetExposureCompensationIndex_I;
		}

		/// <summary>
		/// Same callback pattern with an int argument; the index is forwarded unchanged, and no
		/// range check is done on this side.
		/// </summary>
		static IntPtr n_SetExposureCompensationIndex_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::AndroidX.Camera.Core.ICameraControl __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetExposureCompensationIndex (value));
		}
#pragma warning restore 0169

		IntPtr id_setExposureCompensationIndex_I;
		public unsafe global::Google.Common.Util.Concurrent.IListenableFuture SetExposureCompensationIndex (int value)
		{
			if (id_setExposureCompensationIndex_I == IntPtr.Zero)
				id_setExposureCompensationIndex_I = JNIEnv.GetMethodID (class_ref, "setExposureCompensationIndex", "(I)Lcom/google/common/util/concurrent/ListenableFuture;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod  (Handle, id_setExposureCompensationIndex_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_SetLinearZoom_F;
#pragma warning disable 0169
		static Delegate GetSetLinearZoom_FHandler ()
		{
			if (cb_SetLinearZoom_F == null)
				cb_SetLinearZoom_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetLinearZoom_F);
			return cb_SetLinearZoom_F;
		}

		static IntPtr n_SetLinearZoom_F (IntPtr jnienv, IntPtr native__this, float linearZoom)
		{
			global::AndroidX.Camera.Core.ICameraControl __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetLinearZoom (linearZoom));
		}
#pragma warning restore 0169

		IntPtr id_setLinearZoom_F;
		/// <summary>
		/// The float is sent as it is under signature F; for example, 0.5f reaches Java as 0.5,
		/// with no scaling or clamping here.
		/// </summary>
		public unsafe global::Google.Common.Util.Concurrent.IListenableFuture SetLinearZoom (float linearZoom)
		{
			if (id_setLinearZoom_F == IntPtr.Zero)
				id_setLinearZoom_F = JNIEnv.GetMethodID (class_ref, "setLinearZoom", "(F)Lcom/google/common/util/concurrent/ListenableFuture;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (linearZoom);
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod  (Handle, id_setLinearZoom_F, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_SetZoomRatio_F;
#pragma warning disable 0169
		static Delegate GetSetZoomRatio_FHandler ()
		{
			if (cb_SetZoomRatio_F == null)
				cb_SetZoomRatio_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetZoomRatio_F);
			return cb_SetZoomRatio_F;
		}

		static IntPtr n_SetZoomRatio_F (IntPtr jnienv, IntPtr native__this, float ratio)
		{
			global::AndroidX.Camera.Core.ICameraControl __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetZoomRatio (ratio));
		}
#pragma warning restore 0169

		IntPtr id_setZoomRatio_F;
		/// <summary>
		/// Uses the same (F) signature as SetLinearZoom but a different Java method name, so the
		/// two keep separate cached IDs.
		/// </summary>
		public unsafe global::Google.Common.Util.Concurrent.IListenableFuture SetZoomRatio (float ratio)
		{
			if (id_setZoomRatio_F == IntPtr.Zero)
				id_setZoomRatio_F = JNIEnv.GetMethodID (class_ref, "setZoomRatio", "(F)Lcom/google/common/util/concurrent/ListenableFuture;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (ratio);
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod  (Handle, id_setZoomRatio_F, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_StartFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_;
#pragma warning disable 0169
		static Delegate GetStartFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_Handler ()
		{
			if (cb_StartFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_ == null)
				cb_StartFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_);
			return cb_StartFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_;
		}

		/// <summary>
		/// The action reference belongs to the JNI caller, so it is wrapped with DoNotTransfer and
		/// is never deleted here.
		/// </summary>
		static IntPtr n_StartFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::AndroidX.Camera.Core.ICameraControl __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.FocusMeteringAction? action = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.FocusMeteringAction> (native_action, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartFocusAndMetering (action));
		}
#pragma warning restore 0169

		IntPtr id_startFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_;
		public unsafe global::Google.Common.Util.Concurrent.IListenableFuture StartFocusAndMetering (global::AndroidX.Camera.Core.FocusMeteringAction? action)
		{
			if (id_startFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_ == IntPtr.Zero)
				id_startFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_ = JNIEnv.GetMethodID (class_ref, "startFocusAndMetering", "(Landroidx/camera/core/FocusMeteringAction;)Lcom/google/common/util/concurrent/ListenableFuture;");
			JValue* __args = stackalloc JValue [1];
			// A null action is sent as IntPtr.Zero, which Java receives as null. Otherwise the
			// action's existing handle is passed without creating a new reference.
			__args [0] = new JValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod  (Handle, id_startFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Peer-members table built from the interface's JNI class name and this wrapper type;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/CameraControl", typeof (ICameraControlInvoker));
	}
}
