/*
 * Lets managed code call a native object that implements the camera-information interface, and
 * lets native code call a managed implementation of that interface. For managed-to-native calls,
 * each property or method looks up a JNI method ID the first time it is used. It caches that ID in
 * an instance field, calls it on Handle and converts the result to a managed value. For
 * native-to-managed calls, each static Get...Handler method builds and caches a delegate over an
 * n_ method, which finds the managed peer from the native this pointer and forwards to the
 * interface member. The constructor must finish first, because every method-ID lookup depends on
 * the class_ref it sets.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace AndroidX.Camera.Core.Impl {
	/// <summary>
	/// Binds this invoker to the Java interface name; DoNotGenerateAcw=true stops a Java callable
	/// wrapper from being generated for it, since it only wraps objects that already exist on the
	/// Java side.
	/// </summary>
	[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraInfoInternal", DoNotGenerateAcw=true)]
	internal class ICameraInfoInternalInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.ICameraInfoInternal {

		/// <summary>
		/// Static, so every invoker instance shares one peer-member table for the interface type,
		/// and java_class_ref can be read before any instance exists.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraInfoInternal", typeof (ICameraInfoInternalInvoker));

		/// <summary>
		/// Class reference of the interface type itself, used only by Validate for the instance-of
		/// check; method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of the wrapped object rather than the interface class, so it
		/// stays valid only after the constructor has set class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete class of the wrapped object; every GetMethodID call
		/// below resolves against it, so method IDs match that class's own implementation.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, either an existing one or a new one; transfer
		/// says whether the caller's JNI reference is taken over or left with the caller.
		/// </summary>
		public static global::AndroidX.Camera.Core.Impl.ICameraInfoInternal? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong type throws before
		/// any peer is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the handle's actual runtime class, which shows which
			// object failed to implement the interface.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'androidx.camera.core.impl.CameraInfoInternal'.");
			return handle;
		}

		/// <summary>
		/// Order matters here: get a local class reference, promote it to a global one that
		/// outlives this JNI frame, then delete the local one so it doesn't hold a slot in the
		/// local reference table.
		/// </summary>
		public ICameraInfoInternalInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Null until GetGetCamcorderProfileProviderHandler is first called; every later call
		/// returns this same cached delegate.
		/// </summary>
		static Delegate? cb_getCamcorderProfileProvider;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetCamcorderProfileProvider on first use; JNINativeWrapper.CreateDelegate adds
		/// the runtime's exception handling around the raw callback.
		/// </summary>
		static Delegate GetGetCamcorderProfileProviderHandler ()
		{
			if (cb_getCamcorderProfileProvider == null)
				cb_getCamcorderProfileProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCamcorderProfileProvider);
			return cb_getCamcorderProfileProvider;
		}

		/// <summary>
		/// DoNotTransfer leaves the native this reference owned by the native caller; the managed
		/// result is handed back as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetCamcorderProfileProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CamcorderProfileProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet; it is cached per instance because
		/// it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_getCamcorderProfileProvider;
		public unsafe global::AndroidX.Camera.Core.Impl.ICamcorderProfileProvider? CamcorderProfileProvider {
			get {
				if (id_getCamcorderProfileProvider == IntPtr.Zero)
					id_getCamcorderProfileProvider = JNIEnv.GetMethodID (class_ref, "getCamcorderProfileProvider", "()Landroidx/camera/core/impl/CamcorderProfileProvider;");
				// TransferLocalRef lets the managed wrapper take over the local reference returned
				// by the call, so it is not left open in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICamcorderProfileProvider> (JNIEnv.CallObjectMethod (Handle, id_getCamcorderProfileProvider), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCameraId;
#pragma warning disable 0169
		static Delegate GetGetCameraIdHandler ()
		{
			if (cb_getCameraId == null)
				cb_getCameraId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCameraId);
			return cb_getCameraId;
		}

		/// <summary>
		/// NewString turns the managed string into a Java string handle for the native caller.
		/// </summary>
		static IntPtr n_GetCameraId (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CameraId);
		}
#pragma warning restore 0169

		IntPtr id_getCameraId;
		public unsafe string? CameraId {
			get {
				if (id_getCameraId == IntPtr.Zero)
					id_getCameraId = JNIEnv.GetMethodID (class_ref, "getCameraId", "()Ljava/lang/String;");
				// GetString reads the Java string and, because of TransferLocalRef, also releases
				// the local reference returned by the call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCameraId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCameraQuirks;
#pragma warning disable 0169
		static Delegate GetGetCameraQuirksHandler ()
		{
			if (cb_getCameraQuirks == null)
				cb_getCameraQuirks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCameraQuirks);
			return cb_getCameraQuirks;
		}

		static IntPtr n_GetCameraQuirks (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CameraQuirks);
		}
#pragma warning restore 0169

		IntPtr id_getCameraQuirks;
		public unsafe global::AndroidX.Camera.Core.Impl.Quirks? CameraQuirks {
			get {
				if (id_getCameraQuirks == IntPtr.Zero)
					id_getCameraQuirks = JNIEnv.GetMethodID (class_ref, "getCameraQuirks", "()Landroidx/camera/core/impl/Quirks;");
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Quirks> (JNIEnv.CallObjectMethod (Handle, id_getCameraQuirks), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLensFacing;
#pragma warning disable 0169
		static Delegate GetGetLensFacingHandler ()
		{
			if (cb_getLensFacing == null)
				cb_getLensFacing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLensFacing);
			return cb_getLensFacing;
		}

		static IntPtr n_GetLensFacing (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LensFacing);
		}
#pragma warning restore 0169

		IntPtr id_getLensFacing;
		/// <summary>
		/// Typed as a boxed Java Integer rather than int, so a null returned from the native side
		/// reaches managed code as null instead of a number.
		/// </summary>
		public unsafe global::Java.Lang.Integer? LensFacing {
			get {
				if (id_getLensFacing == IntPtr.Zero)
					id_getLensFacing = JNIEnv.GetMethodID (class_ref, "getLensFacing", "()Ljava/lang/Integer;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getLensFacing), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_addSessionCaptureCallback_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_CameraCaptureCallback_;
#pragma warning disable 0169
		static Delegate GetAddSessionCaptureCallback_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_CameraCaptureCallback_Handler ()
		{
			if (cb_addSessionCaptureCallback_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_CameraCaptureCallback_ == null)
				cb_addSessionCaptureCallback_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_CameraCaptureCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSessionCaptureCallback_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_CameraCaptureCallback_);
			return cb_addSessionCaptureCallback_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_CameraCaptureCallback_;
		}

		/// <summary>
		/// The executor is resolved with the null-forgiving operator but the callback as nullable,
		/// matching the managed signature; neither native reference is taken over.
		/// </summary>
		static void n_AddSessionCaptureCallback_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_CameraCaptureCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_cb)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.IExecutor executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.CameraCaptureCallback? cb = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback> (native_cb, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddSessionCaptureCallback (executor, cb);
		}
#pragma warning restore 0169

		IntPtr id_addSessionCaptureCallback_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_CameraCaptureCallback_;
		/// <summary>
		/// Although executor is declared non-nullable, a null value is still passed as a zero
		/// handle, which the native side receives as null.
		/// </summary>
		public unsafe void AddSessionCaptureCallback (global::Java.Util.Concurrent.IExecutor executor, global::AndroidX.Camera.Core.Impl.CameraCaptureCallback? cb)
		{
			if (id_addSessionCaptureCallback_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_CameraCaptureCallback_ == IntPtr.Zero)
				id_addSessionCaptureCallback_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_CameraCaptureCallback_ = JNIEnv.GetMethodID (class_ref, "addSessionCaptureCallback", "(Ljava/util/concurrent/Executor;Landroidx/camera/core/impl/CameraCaptureCallback;)V");
			// Two JValue slots in the order of the JNI signature: executor first, then callback;
			// stackalloc keeps them on the stack for this call only.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (executor == null ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
			// Each argument goes across as its existing handle, and no new reference is made for
			// it.
			__args [1] = new JValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addSessionCaptureCallback_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_CameraCaptureCallback_, __args);
		}

		static Delegate? cb_removeSessionCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_;
#pragma warning disable 0169
		static Delegate GetRemoveSessionCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_Handler ()
		{
			if (cb_removeSessionCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_ == null)
				cb_removeSessionCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveSessionCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_);
			return cb_removeSessionCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_;
		}

		/// <summary>
		/// Forwards to the managed RemoveSessionCaptureCallback; a zero native_cb arrives as a null
		/// callback.
		/// </summary>
		static void n_RemoveSessionCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.CameraCaptureCallback? cb = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback> (native_cb, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveSessionCaptureCallback (cb);
		}
#pragma warning restore 0169

		IntPtr id_removeSessionCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_;
		public unsafe void RemoveSessionCaptureCallback (global::AndroidX.Camera.Core.Impl.CameraCaptureCallback? cb)
		{
			if (id_removeSessionCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_ == IntPtr.Zero)
				id_removeSessionCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_ = JNIEnv.GetMethodID (class_ref, "removeSessionCaptureCallback", "(Landroidx/camera/core/impl/CameraCaptureCallback;)V");
			// One slot for the callback; a null callback is passed as a zero handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeSessionCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_, __args);
		}

		static Delegate? cb_getCameraSelector;
#pragma warning disable 0169
		static Delegate GetGetCameraSelectorHandler ()
		{
			if (cb_getCameraSelector == null)
				cb_getCameraSelector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCameraSelector);
			return cb_getCameraSelector;
		}

		static IntPtr n_GetCameraSelector (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CameraSelector);
		}
#pragma warning restore 0169

		IntPtr id_getCameraSelector;
		public unsafe global::AndroidX.Camera.Core.CameraSelector? CameraSelector {
			get {
				if (id_getCameraSelector == IntPtr.Zero)
					id_getCameraSelector = JNIEnv.GetMethodID (class_ref, "getCameraSelector", "()Landroidx/camera/core/CameraSelector;");
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.CameraSelector> (JNIEnv.CallObjectMethod (Handle, id_getCameraSelector), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCameraState;
#pragma warning disable 0169
		static Delegate GetGetCameraStateHandler ()
		{
			if (cb_getCameraState == null)
				cb_getCameraState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCameraState);
			return cb_getCameraState;
		}

		static IntPtr n_GetCameraState (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CameraState);
		}
#pragma warning restore 0169

		IntPtr id_getCameraState;
		/// <summary>
		/// LiveData is exposed without a type argument, so callers must cast the values it holds
		/// themselves.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData? CameraState {
			get {
				if (id_getCameraState == IntPtr.Zero)
					id_getCameraState = JNIEnv.GetMethodID (class_ref, "getCameraState", "()Landroidx/lifecycle/LiveData;");
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (Handle, id_getCameraState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getExposureState;
#pragma warning disable 0169
		static Delegate GetGetExposureStateHandler ()
		{
			if (cb_getExposureState == null)
				cb_getExposureState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExposureState);
			return cb_getExposureState;
		}

		static IntPtr n_GetExposureState (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ExposureState);
		}
#pragma warning restore 0169

		IntPtr id_getExposureState;
		public unsafe global::AndroidX.Camera.Core.IExposureState? ExposureState {
			get {
				if (id_getExposureState == IntPtr.Zero)
					id_getExposureState = JNIEnv.GetMethodID (class_ref, "getExposureState", "()Landroidx/camera/core/ExposureState;");
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.IExposureState> (JNIEnv.CallObjectMethod (Handle, id_getExposureState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_hasFlashUnit;
#pragma warning disable 0169
		static Delegate GetHasFlashUnitHandler ()
		{
			if (cb_hasFlashUnit == null)
				cb_hasFlashUnit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasFlashUnit);
			return cb_hasFlashUnit;
		}

		/// <summary>
		/// Returns a managed bool straight through, because booleans need no handle conversion on
		/// this path.
		/// </summary>
		static bool n_HasFlashUnit (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.HasFlashUnit;
		}
#pragma warning restore 0169

		IntPtr id_hasFlashUnit;
		public unsafe bool HasFlashUnit {
			get {
				if (id_hasFlashUnit == IntPtr.Zero)
					id_hasFlashUnit = JNIEnv.GetMethodID (class_ref, "hasFlashUnit", "()Z");
				// CallBooleanMethod returns the primitive result directly; no reference is
				// created, so none has to be released.
				return JNIEnv.CallBooleanMethod (Handle, id_hasFlashUnit);
			}
		}

		static Delegate? cb_getImplementationType;
#pragma warning disable 0169
		static Delegate GetGetImplementationTypeHandler ()
		{
			if (cb_getImplementationType == null)
				cb_getImplementationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImplementationType);
			return cb_getImplementationType;
		}

		static IntPtr n_GetImplementationType (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Same string conversion as n_GetCameraId: the managed string becomes a new Java
			// string handle.
			return JNIEnv.NewString (__this.ImplementationType);
		}
#pragma warning restore 0169

		IntPtr id_getImplementationType;
		public unsafe string? ImplementationType {
			get {
				if (id_getImplementationType == IntPtr.Zero)
					id_getImplementationType = JNIEnv.GetMethodID (class_ref, "getImplementationType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getImplementationType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSensorRotationDegrees;
#pragma warning disable 0169
		static Delegate GetGetSensorRotationDegreesHandler ()
		{
			if (cb_getSensorRotationDegrees == null)
				cb_getSensorRotationDegrees = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSensorRotationDegrees);
			return cb_getSensorRotationDegrees;
		}

		static int n_GetSensorRotationDegrees (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.SensorRotationDegrees;
		}
#pragma warning restore 0169

		IntPtr id_getSensorRotationDegrees;
		/// <summary>
		/// Uses the no-argument Java overload with signature "()I"; the int comes back by value
		/// with no handle to manage.
		/// </summary>
		public unsafe int SensorRotationDegrees {
			get {
				if (id_getSensorRotationDegrees == IntPtr.Zero)
					id_getSensorRotationDegrees = JNIEnv.GetMethodID (class_ref, "getSensorRotationDegrees", "()I");
				// The int returned by the Java method is passed on without any range check.
				return JNIEnv.CallIntMethod (Handle, id_getSensorRotationDegrees);
			}
		}

		static Delegate? cb_getTorchState;
#pragma warning disable 0169
		static Delegate GetGetTorchStateHandler ()
		{
			if (cb_getTorchState == null)
				cb_getTorchState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTorchState);
			return cb_getTorchState;
		}

		static IntPtr n_GetTorchState (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TorchState);
		}
#pragma warning restore 0169

		IntPtr id_getTorchState;
		/// <summary>
		/// Like CameraState, returns an untyped LiveData that wraps the reference the call
		/// returned.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData? TorchState {
			get {
				if (id_getTorchState == IntPtr.Zero)
					id_getTorchState = JNIEnv.GetMethodID (class_ref, "getTorchState", "()Landroidx/lifecycle/LiveData;");
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (Handle, id_getTorchState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getZoomState;
#pragma warning disable 0169
		static Delegate GetGetZoomStateHandler ()
		{
			if (cb_getZoomState == null)
				cb_getZoomState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZoomState);
			return cb_getZoomState;
		}

		static IntPtr n_GetZoomState (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ZoomState);
		}
#pragma warning restore 0169

		IntPtr id_getZoomState;
		/// <summary>
		/// Same lookup-then-call pattern as TorchState, with its own cached method ID.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData? ZoomState {
			get {
				if (id_getZoomState == IntPtr.Zero)
					id_getZoomState = JNIEnv.GetMethodID (class_ref, "getZoomState", "()Landroidx/lifecycle/LiveData;");
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (Handle, id_getZoomState), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Kept apart from cb_getSensorRotationDegrees because it handles the one-int overload; the
		/// two Java methods share a name but not a signature.
		/// </summary>
		static Delegate? cb_getSensorRotationDegrees_I;
#pragma warning disable 0169
		static Delegate GetGetSensorRotationDegrees_IHandler ()
		{
			if (cb_getSensorRotationDegrees_I == null)
				cb_getSensorRotationDegrees_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetSensorRotationDegrees_I);
			return cb_getSensorRotationDegrees_I;
		}

		/// <summary>
		/// rotationValue is passed to the managed overload as given, and the int it returns goes
		/// back to native code as is.
		/// </summary>
		static int n_GetSensorRotationDegrees_I (IntPtr jnienv, IntPtr native__this, int rotationValue)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.GetSensorRotationDegrees (rotationValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// A separate ID field is needed because "(I)I" resolves to a different method ID than the
		/// "()I" overload cached in id_getSensorRotationDegrees.
		/// </summary>
		IntPtr id_getSensorRotationDegrees_I;
		/// <summary>
		/// For example, a rotationValue of 90 is put in the single JValue slot as a Java int, the
		/// "(I)I" method is called on Handle, and its int result is returned without change.
		/// </summary>
		public unsafe int GetSensorRotationDegrees (int rotationValue)
		{
			if (id_getSensorRotationDegrees_I == IntPtr.Zero)
				id_getSensorRotationDegrees_I = JNIEnv.GetMethodID (class_ref, "getSensorRotationDegrees", "(I)I");
			// One slot holds the primitive argument; no reference is created for it, so nothing
			// needs releasing after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (rotationValue);
			return JNIEnv.CallIntMethod (Handle, id_getSensorRotationDegrees_I, __args);
		}

	}
}

#pragma warning restore 1591
