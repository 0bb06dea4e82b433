/*
 * Lets .NET code call a Java object that implements the camera control interface, and lets Java
 * call a .NET implementation of it. For calls going to Java, each member looks up its JNI method
 * ID the first time it is used, against the object's runtime class, and caches it. It then packs
 * the arguments into a stack-allocated JValue array, calls through JNIEnv, and wraps any returned
 * reference as a managed object that takes ownership of it. For calls coming from Java, the static
 * n_ callbacks are handed out as delegates that each Get...Handler method caches. Each callback
 * finds the managed implementation for the Java receiver without taking ownership, converts the
 * arguments, calls the member, and returns any object as a new local reference. The constructor
 * must set class_ref before any member runs, because every method ID lookup depends on it.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace AndroidX.Camera.Core.Impl {
	/// <summary>
	/// Binds this wrapper to the Java interface name. DoNotGenerateAcw stops a Java wrapper class
	/// from being emitted for this type, because it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraControlInternal", DoNotGenerateAcw=true)]
	internal class ICameraControlInternalInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.ICameraControlInternal {

		/// <summary>
		/// Per-type JNI member table keyed by the Java interface name. Its peer type gives the
		/// interface class that Validate checks against, and its managed peer type is reported as
		/// ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraControlInternal", typeof (ICameraControlInternalInvoker));

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface.
		/// It is set once in the constructor, and every GetMethodID call below resolves against it,
		/// so the IDs match the implementing class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself. It is used only for the instance check in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the concrete class from class_ref, rather than the interface, to the base
		/// Java.Lang.Object machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static factory that hides the base GetObject. transfer decides whether the new wrapper
		/// takes over the given handle or only borrows it.
		/// </summary>
		public static new AndroidX.Camera.Core.Impl.ICameraControlInternal? GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ICameraControlInternal> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before any field is set. A handle whose object
		/// is not an instance of the Java interface raises InvalidCastException naming both
		/// classes, so a wrapper is never built around an unrelated object.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.CameraControlInternal"));
			return handle;
		}

		/// <summary>
		/// Validate has already checked the handle and the base constructor has stored it, so
		/// Handle below is the validated object.
		/// </summary>
		public ICameraControlInternalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference so method lookups on later calls still
			// work, and only then is the local deleted so it does not stay in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Method ID caches are per instance and stay IntPtr.Zero until first use. Each member
		/// checks for zero, looks the ID up once on class_ref, and reuses it afterwards.
		/// </summary>
		IntPtr id_getFlashMode;
		IntPtr id_setFlashMode_I;
		/// <summary>
		/// The getter calls the Java method returning an int. The setter passes the value unchanged
		/// as a single int argument, for example 2 goes into __args[0] and Java receives 2. Neither
		/// side checks the range here.
		/// </summary>
		public unsafe int FlashMode {
			get {
				if (id_getFlashMode == IntPtr.Zero)
					id_getFlashMode = JNIEnv.GetMethodID (class_ref, "getFlashMode", "()I");

				return JNIEnv.CallIntMethod (Handle, id_getFlashMode);
			}
			set {
				if (id_setFlashMode_I == IntPtr.Zero)
					id_setFlashMode_I = JNIEnv.GetMethodID (class_ref, "setFlashMode", "(I)V");

				// One JValue slot per Java parameter. The stack space is released when the setter
				// returns, so no heap array is allocated per call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setFlashMode_I, __args);
			}
		}

		IntPtr id_getInteropConfig;
		/// <summary>
		/// Read-only on this side. The Java config object is wrapped with TransferLocalRef, so the
		/// wrapper takes over and releases the local reference the call returned. A null Java
		/// result comes back as null.
		/// </summary>
		public global::AndroidX.Camera.Core.Impl.IConfig InteropConfig {
			get {
				if (id_getInteropConfig == IntPtr.Zero)
					id_getInteropConfig = JNIEnv.GetMethodID (class_ref, "getInteropConfig", "()Landroidx/camera/core/impl/Config;");

				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (JNIEnv.CallObjectMethod (Handle, id_getInteropConfig), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getSensorRect;
		/// <summary>
		/// The sensor rectangle is returned as a managed Rect wrapper, built in the same way as
		/// InteropConfig.
		/// </summary>
		public global::Android.Graphics.Rect SensorRect {
			get {
				if (id_getSensorRect == IntPtr.Zero)
					id_getSensorRect = JNIEnv.GetMethodID (class_ref, "getSensorRect", "()Landroid/graphics/Rect;");

				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod (Handle, id_getSensorRect), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getSessionConfig;
		/// <summary>
		/// Wraps the Java session config returned by the call, taking over its local reference.
		/// </summary>
		public global::AndroidX.Camera.Core.Impl.SessionConfig SessionConfig {
			get {
				if (id_getSessionConfig == IntPtr.Zero)
					id_getSessionConfig = JNIEnv.GetMethodID (class_ref, "getSessionConfig", "()Landroidx/camera/core/impl/SessionConfig;");

				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig> (JNIEnv.CallObjectMethod (Handle, id_getSessionConfig), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_addInteropConfig_Landroidx_camera_core_impl_Config_;
		/// <summary>
		/// A null p0 is sent as a null Java reference. A non-null p0 is cast to Java.Lang.Object to
		/// reach its handle, so an IConfig implementation that does not derive from
		/// Java.Lang.Object throws InvalidCastException here.
		/// </summary>
		public unsafe void AddInteropConfig (global::AndroidX.Camera.Core.Impl.IConfig? p0)
		{
			if (id_addInteropConfig_Landroidx_camera_core_impl_Config_ == IntPtr.Zero)
				id_addInteropConfig_Landroidx_camera_core_impl_Config_ = JNIEnv.GetMethodID (class_ref, "addInteropConfig", "(Landroidx/camera/core/impl/Config;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addInteropConfig_Landroidx_camera_core_impl_Config_, __args);
		}

		IntPtr id_addZslConfig_Landroid_util_Size_Landroidx_camera_core_impl_SessionConfig_Builder_;
		/// <summary>
		/// Sends the size and the session config builder to Java in that order. For example, p0
		/// null with a builder set gives __args[0] = IntPtr.Zero and __args[1] = the builder's
		/// handle.
		/// </summary>
		public unsafe void AddZslConfig (global::Android.Util.Size p0, global::AndroidX.Camera.Core.Impl.SessionConfig.Builder p1)
		{
			if (id_addZslConfig_Landroid_util_Size_Landroidx_camera_core_impl_SessionConfig_Builder_ == IntPtr.Zero)
				id_addZslConfig_Landroid_util_Size_Landroidx_camera_core_impl_SessionConfig_Builder_ = JNIEnv.GetMethodID (class_ref, "addZslConfig", "(Landroid/util/Size;Landroidx/camera/core/impl/SessionConfig$Builder;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (Handle, id_addZslConfig_Landroid_util_Size_Landroidx_camera_core_impl_SessionConfig_Builder_, __args);
		}

		IntPtr id_clearInteropConfig;
		/// <summary>
		/// Takes no arguments, so it uses the CallVoidMethod overload without a JValue array.
		/// </summary>
		public void ClearInteropConfig ()
		{
			if (id_clearInteropConfig == IntPtr.Zero)
				id_clearInteropConfig = JNIEnv.GetMethodID (class_ref, "clearInteropConfig", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearInteropConfig);
		}

		IntPtr id_setZslDisabled_Z;
		/// <summary>
		/// The bool is packed as a JNI boolean in the single argument slot.
		/// </summary>
		public unsafe void SetZslDisabled (bool p0)
		{
			if (id_setZslDisabled_Z == IntPtr.Zero)
				id_setZslDisabled_Z = JNIEnv.GetMethodID (class_ref, "setZslDisabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setZslDisabled_Z, __args);
		}

		IntPtr id_submitStillCaptureRequests_Ljava_util_List_II;
		/// <summary>
		/// The managed list is turned into a new local java.util.List reference so Java can read
		/// it. The two ints go into slots 1 and 2 in order and are not checked here. The returned
		/// future is wrapped with TransferLocalRef.
		/// </summary>
		public unsafe global::Google.Common.Util.Concurrent.IListenableFuture SubmitStillCaptureRequests (global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.CaptureConfig> p0, int p1, int p2)
		{
			if (id_submitStillCaptureRequests_Ljava_util_List_II == IntPtr.Zero)
				id_submitStillCaptureRequests_Ljava_util_List_II = JNIEnv.GetMethodID (class_ref, "submitStillCaptureRequests", "(Ljava/util/List;II)Lcom/google/common/util/concurrent/ListenableFuture;");
			IntPtr native_p0 = JavaList<global::AndroidX.Camera.Core.Impl.CaptureConfig>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				var __ret = global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod (Handle, id_submitStillCaptureRequests_Ljava_util_List_II, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The temporary list reference is deleted only after the call and the wrapping of
				// its result, because Java reads the list during the call, and also when either
				// throws. This keeps one local reference per call from being left in the frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		IntPtr id_cancelFocusAndMetering;
		/// <summary>
		/// Returns the Java future as it is. This wrapper does not wait for it to complete, and any
		/// result or failure is reported through the future.
		/// </summary>
		public global::Google.Common.Util.Concurrent.IListenableFuture CancelFocusAndMetering ()
		{
			if (id_cancelFocusAndMetering == IntPtr.Zero)
				id_cancelFocusAndMetering = JNIEnv.GetMethodID (class_ref, "cancelFocusAndMetering", "()Lcom/google/common/util/concurrent/ListenableFuture;");
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod (Handle, id_cancelFocusAndMetering), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_enableTorch_Z;
		/// <summary>
		/// The torch on/off flag is passed as a JNI boolean. The returned future is wrapped and
		/// handed back without waiting on it.
		/// </summary>
		public unsafe global::Google.Common.Util.Concurrent.IListenableFuture EnableTorch (bool p0)
		{
			if (id_enableTorch_Z == IntPtr.Zero)
				id_enableTorch_Z = JNIEnv.GetMethodID (class_ref, "enableTorch", "(Z)Lcom/google/common/util/concurrent/ListenableFuture;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod (Handle, id_enableTorch_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_setExposureCompensationIndex_I;
		/// <summary>
		/// Passes the index unchanged as a Java int. Any range handling happens on the Java side,
		/// and its outcome arrives through the returned future.
		/// </summary>
		public unsafe global::Google.Common.Util.Concurrent.IListenableFuture SetExposureCompensationIndex (int p0)
		{
			if (id_setExposureCompensationIndex_I == IntPtr.Zero)
				id_setExposureCompensationIndex_I = JNIEnv.GetMethodID (class_ref, "setExposureCompensationIndex", "(I)Lcom/google/common/util/concurrent/ListenableFuture;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod (Handle, id_setExposureCompensationIndex_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_setLinearZoom_F;
		/// <summary>
		/// Passes the float unchanged as a Java float and returns the wrapped future.
		/// </summary>
		public unsafe global::Google.Common.Util.Concurrent.IListenableFuture SetLinearZoom (float p0)
		{
			if (id_setLinearZoom_F == IntPtr.Zero)
				id_setLinearZoom_F = JNIEnv.GetMethodID (class_ref, "setLinearZoom", "(F)Lcom/google/common/util/concurrent/ListenableFuture;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod (Handle, id_setLinearZoom_F, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_setZoomRatio_F;
		/// <summary>
		/// Same calling pattern as SetLinearZoom, but bound to the Java method for a zoom ratio,
		/// which also takes a float.
		/// </summary>
		public unsafe global::Google.Common.Util.Concurrent.IListenableFuture SetZoomRatio (float p0)
		{
			if (id_setZoomRatio_F == IntPtr.Zero)
				id_setZoomRatio_F = JNIEnv.GetMethodID (class_ref, "setZoomRatio", "(F)Lcom/google/common/util/concurrent/ListenableFuture;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod (Handle, id_setZoomRatio_F, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_startFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_;
		/// <summary>
		/// A null action is sent as a null Java reference. Otherwise the action's handle is passed,
		/// and the future that reports the outcome is returned without waiting.
		/// </summary>
		public unsafe global::Google.Common.Util.Concurrent.IListenableFuture StartFocusAndMetering (global::AndroidX.Camera.Core.FocusMeteringAction p0)
		{
			if (id_startFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_ == IntPtr.Zero)
				id_startFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_ = JNIEnv.GetMethodID (class_ref, "startFocusAndMetering", "(Landroidx/camera/core/FocusMeteringAction;)Lcom/google/common/util/concurrent/ListenableFuture;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod (Handle, id_startFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the Java-to-.NET getFlashMode callback. It is static, so one delegate
		/// serves every instance of this type. The later cb_ fields follow the same pattern.
		/// </summary>
		static Delegate? cb_getFlashMode;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapping delegate on first request and returns the cached one afterwards.
		/// The cast to the marshal delegate type fixes the native signature, here two pointers in
		/// and an int out.
		/// </summary>
		static Delegate GetGetFlashModeHandler ()
		{
			if (cb_getFlashMode == null)
				cb_getFlashMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFlashMode);
			return cb_getFlashMode;
		}

		/// <summary>
		/// DoNotTransfer is used because the receiver reference belongs to the Java caller and must
		/// not be released here. The ! asserts that a managed implementation is found for it.
		/// </summary>
		static int n_GetFlashMode (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FlashMode;
		}

		static Delegate? cb_setFlashMode_I;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the setter callback. Its marshal type takes two pointers and an
		/// int and returns void.
		/// </summary>
		static Delegate GetSetFlashMode_IHandler ()
		{
			if (cb_setFlashMode_I == null)
				cb_setFlashMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFlashMode_I);
			return cb_setFlashMode_I;
		}

		/// <summary>
		/// Forwards the int from Java to the managed setter unchanged.
		/// </summary>
		static void n_SetFlashMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FlashMode = p0;
		}

		static Delegate? cb_getInteropConfig;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The returned delegate has the object-returning signature used by every callback below
		/// that gives an object back to Java.
		/// </summary>
		static Delegate GetGetInteropConfigHandler ()
		{
			if (cb_getInteropConfig == null)
				cb_getInteropConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInteropConfig);
			return cb_getInteropConfig;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the managed result. A null
		/// InteropConfig reaches Java as a null reference.
		/// </summary>
		static IntPtr n_GetInteropConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InteropConfig);
		}

		static Delegate? cb_getSensorRect;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the sensor rectangle getter callback.
		/// </summary>
		static Delegate GetGetSensorRectHandler ()
		{
			if (cb_getSensorRect == null)
				cb_getSensorRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSensorRect);
			return cb_getSensorRect;
		}

		/// <summary>
		/// Returns the managed Rect to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSensorRect (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SensorRect);
		}

		static Delegate? cb_getSessionConfig;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the session config getter callback.
		/// </summary>
		static Delegate GetGetSessionConfigHandler ()
		{
			if (cb_getSessionConfig == null)
				cb_getSessionConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionConfig);
			return cb_getSessionConfig;
		}

		/// <summary>
		/// Returns the managed session config to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSessionConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SessionConfig);
		}

		static Delegate? cb_addInteropConfig_Landroidx_camera_core_impl_Config_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the one-object-argument, void callback that adds an interop
		/// config.
		/// </summary>
		static Delegate GetAddInteropConfig_Landroidx_camera_core_impl_Config_Handler ()
		{
			if (cb_addInteropConfig_Landroidx_camera_core_impl_Config_ == null)
				cb_addInteropConfig_Landroidx_camera_core_impl_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddInteropConfig_Landroidx_camera_core_impl_Config_);
			return cb_addInteropConfig_Landroidx_camera_core_impl_Config_;
		}

		/// <summary>
		/// Converts the Java argument without taking ownership, because the caller still owns
		/// native_p0. A null handle becomes a null p0, which is passed on unchanged.
		/// </summary>
		static void n_AddInteropConfig_Landroidx_camera_core_impl_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.IConfig? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddInteropConfig (p0);
		}

		static Delegate? cb_addZslConfig_Landroid_util_Size_Landroidx_camera_core_impl_SessionConfig_Builder_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the two-object-argument, void callback that adds a ZSL config.
		/// </summary>
		static Delegate GetAddZslConfig_Landroid_util_Size_Landroidx_camera_core_impl_SessionConfig_Builder_Handler ()
		{
			if (cb_addZslConfig_Landroid_util_Size_Landroidx_camera_core_impl_SessionConfig_Builder_ == null)
				cb_addZslConfig_Landroid_util_Size_Landroidx_camera_core_impl_SessionConfig_Builder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddZslConfig_Landroid_util_Size_Landroidx_camera_core_impl_SessionConfig_Builder_);
			return cb_addZslConfig_Landroid_util_Size_Landroidx_camera_core_impl_SessionConfig_Builder_;
		}

		/// <summary>
		/// Both arguments are wrapped without taking ownership. Null handles arrive as null and are
		/// passed on as null.
		/// </summary>
		static void n_AddZslConfig_Landroid_util_Size_Landroidx_camera_core_impl_SessionConfig_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Util.Size? p0 = global::Java.Lang.Object.GetObject<global::Android.Util.Size> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Camera.Core.Impl.SessionConfig.Builder? p1 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddZslConfig (p0, p1);
		}

		static Delegate? cb_clearInteropConfig;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the argument-less void callback that clears the interop config.
		/// </summary>
		static Delegate GetClearInteropConfigHandler ()
		{
			if (cb_clearInteropConfig == null)
				cb_clearInteropConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearInteropConfig);
			return cb_clearInteropConfig;
		}

		/// <summary>
		/// Resolves the receiver and calls ClearInteropConfig. There is nothing to return.
		/// </summary>
		static void n_ClearInteropConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearInteropConfig ();
		}

		static Delegate? cb_setZslDisabled_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate whose signature takes a JNI boolean argument.
		/// </summary>
		static Delegate GetSetZslDisabled_ZHandler ()
		{
			if (cb_setZslDisabled_Z == null)
				cb_setZslDisabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetZslDisabled_Z);
			return cb_setZslDisabled_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to bool and is forwarded unchanged.
		/// </summary>
		static void n_SetZslDisabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetZslDisabled (p0);
		}

		static Delegate? cb_submitStillCaptureRequests_Ljava_util_List_II;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate with a signature of one object and two ints in, one object out.
		/// </summary>
		static Delegate GetSubmitStillCaptureRequests_Ljava_util_List_IIHandler ()
		{
			if (cb_submitStillCaptureRequests_Ljava_util_List_II == null)
				cb_submitStillCaptureRequests_Ljava_util_List_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_SubmitStillCaptureRequests_Ljava_util_List_II);
			return cb_submitStillCaptureRequests_Ljava_util_List_II;
		}

		/// <summary>
		/// The Java list is exposed as a managed IList through JavaList without taking ownership.
		/// The ints and the returned future are passed through, with the future sent back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_SubmitStillCaptureRequests_Ljava_util_List_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.CaptureConfig>? p0 = JavaList<global::AndroidX.Camera.Core.Impl.CaptureConfig>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SubmitStillCaptureRequests (p0, p1, p2));
		}

		static Delegate? cb_cancelFocusAndMetering;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the argument-less callback that returns a future.
		/// </summary>
		static Delegate GetCancelFocusAndMeteringHandler ()
		{
			if (cb_cancelFocusAndMetering == null)
				cb_cancelFocusAndMetering = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CancelFocusAndMetering);
			return cb_cancelFocusAndMetering;
		}

		/// <summary>
		/// Sends the future from the managed implementation back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CancelFocusAndMetering (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CancelFocusAndMetering ());
		}

		static Delegate? cb_enableTorch_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate with a signature of a boolean in and an object out.
		/// </summary>
		static Delegate GetEnableTorch_ZHandler ()
		{
			if (cb_enableTorch_Z == null)
				cb_enableTorch_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EnableTorch_Z);
			return cb_enableTorch_Z;
		}

		/// <summary>
		/// Forwards the torch flag and returns the managed future as a local reference.
		/// </summary>
		static IntPtr n_EnableTorch_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EnableTorch (p0));
		}

		static Delegate? cb_setExposureCompensationIndex_I;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate with a signature of an int in and an object out.
		/// </summary>
		static Delegate GetSetExposureCompensationIndex_IHandler ()
		{
			if (cb_setExposureCompensationIndex_I == null)
				cb_setExposureCompensationIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetExposureCompensationIndex_I);
			return cb_setExposureCompensationIndex_I;
		}

		/// <summary>
		/// Forwards the exposure index unchanged and returns the future to Java.
		/// </summary>
		static IntPtr n_SetExposureCompensationIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetExposureCompensationIndex (p0));
		}

		static Delegate? cb_setLinearZoom_F;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate with a signature of a float in and an object out. The zoom ratio
		/// callback uses the same signature.
		/// </summary>
		static Delegate GetSetLinearZoom_FHandler ()
		{
			if (cb_setLinearZoom_F == null)
				cb_setLinearZoom_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SetLinearZoom_F);
			return cb_setLinearZoom_F;
		}

		/// <summary>
		/// Forwards the float unchanged to SetLinearZoom and returns its future.
		/// </summary>
		static IntPtr n_SetLinearZoom_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetLinearZoom (p0));
		}

		static Delegate? cb_setZoomRatio_F;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the zoom ratio callback.
		/// </summary>
		static Delegate GetSetZoomRatio_FHandler ()
		{
			if (cb_setZoomRatio_F == null)
				cb_setZoomRatio_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SetZoomRatio_F);
			return cb_setZoomRatio_F;
		}

		/// <summary>
		/// Forwards the float unchanged to SetZoomRatio and returns its future.
		/// </summary>
		static IntPtr n_SetZoomRatio_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetZoomRatio (p0));
		}

		static Delegate? cb_startFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate with a signature of one object in and an object out.
		/// </summary>
		static Delegate GetStartFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_Handler ()
		{
			if (cb_startFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_ == null)
				cb_startFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_);
			return cb_startFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_;
		}

		/// <summary>
		/// The action is wrapped without taking ownership, and a null handle becomes a null action.
		/// The resulting future is sent back to Java as a new local reference.
		/// </summary>
		static IntPtr n_StartFocusAndMetering_Landroidx_camera_core_FocusMeteringAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.Impl.ICameraControlInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.FocusMeteringAction? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.FocusMeteringAction> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartFocusAndMetering (p0));
		}
#pragma warning restore 0169
	}
}
