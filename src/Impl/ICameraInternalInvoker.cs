/*
 * Lets managed code call a Java camera-internal object, and lets Java call back into a managed
 * implementation of the same interface. Each Java method has two paths. On the outbound path, a
 * managed member looks up its JNI method ID on first use against `class_ref` and invokes it on
 * `Handle`. On the inbound path, a static `n_` callback finds the managed peer of the Java
 * receiver and forwards to the interface member; its `Get...Handler` method builds and caches the
 * delegate. The constructor must validate the handle and set `class_ref` before any member runs,
 * because every method lookup uses it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {
	/// <summary>
	/// Binds this class to the Java interface name; `DoNotGenerateAcw` means no Java callable
	/// wrapper is produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraInternal", DoNotGenerateAcw=true)]
	internal class ICameraInternalInvoker : Java.Lang.Object, global::AndroidX.Camera.Core.Impl.ICameraInternal {

		/// <summary>
		/// Peer metadata keyed by the Java interface name. It backs `JniPeerMembers`,
		/// `java_class_ref` and `ThresholdType`, and is shared by all instances.
		/// </summary>
		new internal static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraInternal", typeof (ICameraInternalInvoker));

		/// <summary>
		/// Class reference for the interface itself, used only by `Validate`. It differs from
		/// `class_ref`, which is the concrete runtime class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class captured in the constructor rather than the interface class,
		/// so it matches the class that method IDs are resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base `GetObject` with the same lookup typed to the interface. `transfer` says
		/// whether the caller's reference to `handle` is consumed.
		/// </summary>
		public static new global::AndroidX.Camera.Core.Impl.ICameraInternal? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so a handle of the wrong Java type
		/// throws before the base class takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names the object's actual Java class, e.g. a plain `java.lang.Object`
			// handle reports that name beside the expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.CameraInternal"));
			return handle;
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It must be global because a
		/// local reference expires when the current native frame returns, while this field lives as
		/// long as the wrapper.
		/// </summary>
		IntPtr class_ref;

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICameraInternalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// `GetObjectClass` yields a local reference. It is promoted to a global reference, and
			// the local one is freed at once so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the inbound callback; it stays null until the handler method first
		/// runs and is then reused by all instances.
		/// </summary>
		static Delegate? cb_getCameraControlInternal;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate once through `JNINativeWrapper.CreateDelegate`, in the form
		/// that registers `n_GetCameraControlInternal` as the Java method's native implementation.
		/// </summary>
		static Delegate GetGetCameraControlInternalHandler ()
		{
			if (cb_getCameraControlInternal == null)
				cb_getCameraControlInternal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraControlInternal);
			return cb_getCameraControlInternal;
		}

		/// <summary>
		/// Inbound path. `DoNotTransfer` leaves the receiver reference with the calling Java frame,
		/// and the result is handed back as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetCameraControlInternal (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.CameraControlInternal);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, where zero means not yet looked up. Looking it up against
		/// `class_ref` resolves the concrete class's implementation.
		/// </summary>
		IntPtr id_getCameraControlInternal;
		public unsafe global::AndroidX.Camera.Core.Impl.ICameraControlInternal? CameraControlInternal {
			get {
				if (id_getCameraControlInternal == IntPtr.Zero)
					id_getCameraControlInternal = JNIEnv.GetMethodID (class_ref, "getCameraControlInternal", "()Landroidx/camera/core/impl/CameraControlInternal;");
				// `TransferLocalRef` hands the local reference returned by `CallObjectMethod` to
				// the wrapper, which is why no `DeleteLocalRef` follows here. The `!` only
				// silences the nullable warning.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (JNIEnv.CallObjectMethod  (Handle, id_getCameraControlInternal), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCameraInfoInternal;
#pragma warning disable 0169
		static Delegate GetGetCameraInfoInternalHandler ()
		{
			if (cb_getCameraInfoInternal == null)
				cb_getCameraInfoInternal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraInfoInternal);
			return cb_getCameraInfoInternal;
		}

		static IntPtr n_GetCameraInfoInternal (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.CameraInfoInternal);
		}
#pragma warning restore 0169

		IntPtr id_getCameraInfoInternal;
		public unsafe global::AndroidX.Camera.Core.Impl.ICameraInfoInternal? CameraInfoInternal {
			get {
				if (id_getCameraInfoInternal == IntPtr.Zero)
					id_getCameraInfoInternal = JNIEnv.GetMethodID (class_ref, "getCameraInfoInternal", "()Landroidx/camera/core/impl/CameraInfoInternal;");
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (JNIEnv.CallObjectMethod  (Handle, id_getCameraInfoInternal), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCameraState;
#pragma warning disable 0169
		static Delegate GetGetCameraStateHandler ()
		{
			if (cb_getCameraState == null)
				cb_getCameraState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraState);
			return cb_getCameraState;
		}

		static IntPtr n_GetCameraState (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.CameraState);
		}
#pragma warning restore 0169

		IntPtr id_getCameraState;
		/// <summary>
		/// Returns the camera's state stream as the Java `Observable` wrapper. Observers are
		/// attached through that object, not through this class.
		/// </summary>
		public unsafe global::AndroidX.Camera.Core.Impl.IObservable? CameraState {
			get {
				if (id_getCameraState == IntPtr.Zero)
					id_getCameraState = JNIEnv.GetMethodID (class_ref, "getCameraState", "()Landroidx/camera/core/impl/Observable;");
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IObservable> (JNIEnv.CallObjectMethod  (Handle, id_getCameraState), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_attachUseCases_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetAttachUseCases_Ljava_util_Collection_Handler ()
		{
			if (cb_attachUseCases_Ljava_util_Collection_ == null)
				cb_attachUseCases_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AttachUseCases_Ljava_util_Collection_);
			return cb_attachUseCases_Ljava_util_Collection_;
		}

		static void n_AttachUseCases_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_useCases)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java collection without taking its reference, since the Java
			// caller still owns it; each element surfaces as a `UseCase` peer.
			global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.UseCase?>? useCases = global::Android.Runtime.JavaCollection<global::AndroidX.Camera.Core.UseCase>.FromJniHandle (native_useCases, JniHandleOwnership.DoNotTransfer);
			// Passes the possibly null collection on as is; the `!` changes nothing at run time.
			__this.AttachUseCases (useCases!);
		}
#pragma warning restore 0169

		IntPtr id_attachUseCases_Ljava_util_Collection_;
		
		/// <summary>
		/// Converts the managed collection into a new Java collection reference, passes it as the
		/// only argument, and then frees that reference. The Java side sees the elements' existing
		/// peer handles.
		/// </summary>
		public unsafe void AttachUseCases (global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.UseCase?> useCases)
		{
			if (id_attachUseCases_Ljava_util_Collection_ == IntPtr.Zero)
				id_attachUseCases_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "attachUseCases", "(Ljava/util/Collection;)V");
			IntPtr native_useCases = global::Android.Runtime.JavaCollection<global::AndroidX.Camera.Core.UseCase>.ToLocalJniHandle (useCases);
			// Stack buffer for the single JNI argument; it is reclaimed when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_useCases);
			JNIEnv.CallVoidMethod (Handle, id_attachUseCases_Ljava_util_Collection_, __args);
			// This frame created `native_useCases` at the conversion step, so it must delete it.
			// Repeated calls on one native frame would otherwise keep adding local references.
			JNIEnv.DeleteLocalRef (native_useCases);
		}

		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// Invokes the no-argument Java `close`. Only the method ID is cached, and the lookup is
		/// done per instance on first call.
		/// </summary>
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static Delegate? cb_detachUseCases_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetDetachUseCases_Ljava_util_Collection_Handler ()
		{
			if (cb_detachUseCases_Ljava_util_Collection_ == null)
				cb_detachUseCases_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DetachUseCases_Ljava_util_Collection_);
			return cb_detachUseCases_Ljava_util_Collection_;
		}

		static void n_DetachUseCases_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_useCases)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.UseCase?>? useCases = global::Android.Runtime.JavaCollection<global::AndroidX.Camera.Core.UseCase>.FromJniHandle (native_useCases, JniHandleOwnership.DoNotTransfer);
			__this.DetachUseCases (useCases!);
		}
#pragma warning restore 0169

		IntPtr id_detachUseCases_Ljava_util_Collection_;
		
		/// <summary>
		/// Same marshalling as `AttachUseCases`: it converts, passes one argument, and deletes the
		/// local reference, but calls `detachUseCases`.
		/// </summary>
		public unsafe void DetachUseCases (global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.UseCase?> useCases)
		{
			if (id_detachUseCases_Ljava_util_Collection_ == IntPtr.Zero)
				id_detachUseCases_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "detachUseCases", "(Ljava/util/Collection;)V");
			IntPtr native_useCases = global::Android.Runtime.JavaCollection<global::AndroidX.Camera.Core.UseCase>.ToLocalJniHandle (useCases);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_useCases);
			JNIEnv.CallVoidMethod (Handle, id_detachUseCases_Ljava_util_Collection_, __args);
			JNIEnv.DeleteLocalRef (native_useCases);
		}

		static Delegate? cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Open ();
		}
#pragma warning restore 0169

		IntPtr id_open;
		/// <summary>
		/// Invokes the no-argument Java `open`, with the same lazy method ID lookup as `Close`.
		/// </summary>
		public unsafe void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			JNIEnv.CallVoidMethod (Handle, id_open);
		}

		static Delegate? cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Returns the future produced by the managed `Release` to Java as a new local reference.
		/// </summary>
		static IntPtr n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.Release());
		}
#pragma warning restore 0169

		IntPtr id_release;
		/// <summary>
		/// Returns Java's `ListenableFuture` wrapped as `IListenableFuture`. Completion is observed
		/// through that object, so this call does not wait.
		/// </summary>
		public unsafe global::Google.Common.Util.Concurrent.IListenableFuture? Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()Lcom/google/common/util/concurrent/ListenableFuture;");
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod  (Handle, id_release), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_getCameraControl;
#pragma warning disable 0169
		static Delegate GetGetCameraControlHandler ()
		{
			if (cb_getCameraControl == null)
				cb_getCameraControl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraControl);
			return cb_getCameraControl;
		}

		static IntPtr n_GetCameraControl (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.CameraControl);
		}
#pragma warning restore 0169

		IntPtr id_getCameraControl;
		/// <summary>
		/// Declared non-nullable, unlike `CameraControlInternal`, but it is fetched and wrapped in
		/// the same way.
		/// </summary>
		public unsafe global::AndroidX.Camera.Core.ICameraControl CameraControl {
			get {
				if (id_getCameraControl == IntPtr.Zero)
					id_getCameraControl = JNIEnv.GetMethodID (class_ref, "getCameraControl", "()Landroidx/camera/core/CameraControl;");
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraControl> (JNIEnv.CallObjectMethod  (Handle, id_getCameraControl), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCameraInfo;
#pragma warning disable 0169
		static Delegate GetGetCameraInfoHandler ()
		{
			if (cb_getCameraInfo == null)
				cb_getCameraInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraInfo);
			return cb_getCameraInfo;
		}

		static IntPtr n_GetCameraInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.CameraInfo);
		}
#pragma warning restore 0169

		IntPtr id_getCameraInfo;
		public unsafe global::AndroidX.Camera.Core.ICameraInfo CameraInfo {
			get {
				if (id_getCameraInfo == IntPtr.Zero)
					id_getCameraInfo = JNIEnv.GetMethodID (class_ref, "getCameraInfo", "()Landroidx/camera/core/CameraInfo;");
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraInfo> (JNIEnv.CallObjectMethod  (Handle, id_getCameraInfo), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCameraInternals;
#pragma warning disable 0169
		static Delegate GetGetCameraInternalsHandler ()
		{
			if (cb_getCameraInternals == null)
				cb_getCameraInternals = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraInternals);
			return cb_getCameraInternals;
		}

		static IntPtr n_GetCameraInternals (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.CameraInternals);
		}
#pragma warning restore 0169

		IntPtr id_getCameraInternals;
		/// <summary>
		/// Returns the Java `LinkedHashSet` wrapper itself rather than a converted managed
		/// collection, so reads go through JNI on each access.
		/// </summary>
		public unsafe global::Java.Util.LinkedHashSet? CameraInternals {
			get {
				if (id_getCameraInternals == IntPtr.Zero)
					id_getCameraInternals = JNIEnv.GetMethodID (class_ref, "getCameraInternals", "()Ljava/util/LinkedHashSet;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashSet> (JNIEnv.CallObjectMethod  (Handle, id_getCameraInternals), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getExtendedConfig;
#pragma warning disable 0169
		static Delegate GetGetExtendedConfigHandler ()
		{
			if (cb_getExtendedConfig == null)
				cb_getExtendedConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtendedConfig);
			return cb_getExtendedConfig;
		}

		static IntPtr n_GetExtendedConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.ExtendedConfig);
		}
#pragma warning restore 0169

		static Delegate? cb_setExtendedConfig_Landroidx_camera_core_impl_CameraConfig_;
#pragma warning disable 0169
		static Delegate GetSetExtendedConfig_Landroidx_camera_core_impl_CameraConfig_Handler ()
		{
			if (cb_setExtendedConfig_Landroidx_camera_core_impl_CameraConfig_ == null)
				cb_setExtendedConfig_Landroidx_camera_core_impl_CameraConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExtendedConfig_Landroidx_camera_core_impl_CameraConfig_);
			return cb_setExtendedConfig_Landroidx_camera_core_impl_CameraConfig_;
		}

		/// <summary>
		/// Inbound setter path: the Java argument is wrapped without taking its reference and
		/// assigned through the interface's setter.
		/// </summary>
		static void n_SetExtendedConfig_Landroidx_camera_core_impl_CameraConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ICameraConfig? value = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraConfig> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ExtendedConfig = value!;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are separate Java methods, so each keeps its own lazily filled
		/// method ID.
		/// </summary>
		IntPtr id_getExtendedConfig;
		IntPtr id_setExtendedConfig_Landroidx_camera_core_impl_CameraConfig_;
		public unsafe global::AndroidX.Camera.Core.Impl.ICameraConfig? ExtendedConfig {
			get {
				if (id_getExtendedConfig == IntPtr.Zero)
					id_getExtendedConfig = JNIEnv.GetMethodID (class_ref, "getExtendedConfig", "()Landroidx/camera/core/impl/CameraConfig;");
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraConfig> (JNIEnv.CallObjectMethod  (Handle, id_getExtendedConfig), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setExtendedConfig_Landroidx_camera_core_impl_CameraConfig_ == IntPtr.Zero)
					id_setExtendedConfig_Landroidx_camera_core_impl_CameraConfig_ = JNIEnv.GetMethodID (class_ref, "setExtendedConfig", "(Landroidx/camera/core/impl/CameraConfig;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value is sent as a zero handle, so Java receives null. Any other value
				// must derive from `Java.Lang.Object`, or the cast throws `InvalidCastException`.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The argument is an existing peer handle rather than a newly created local
				// reference, so nothing needs deleting afterwards, unlike `AttachUseCases`.
				JNIEnv.CallVoidMethod (Handle, id_setExtendedConfig_Landroidx_camera_core_impl_CameraConfig_, __args);
			}
		}

		static Delegate? cb_onUseCaseActive_Landroidx_camera_core_UseCase_;
#pragma warning disable 0169
		static Delegate GetOnUseCaseActive_Landroidx_camera_core_UseCase_Handler ()
		{
			if (cb_onUseCaseActive_Landroidx_camera_core_UseCase_ == null)
				cb_onUseCaseActive_Landroidx_camera_core_UseCase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUseCaseActive_Landroidx_camera_core_UseCase_);
			return cb_onUseCaseActive_Landroidx_camera_core_UseCase_;
		}

		/// <summary>
		/// The four use-case event callbacks from here down share one shape: they resolve the
		/// receiver, wrap the `UseCase` argument without ownership, and forward it with `!`.
		/// </summary>
		static void n_OnUseCaseActive_Landroidx_camera_core_UseCase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_useCase)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.UseCase? useCase = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (native_useCase, JniHandleOwnership.DoNotTransfer);
			__this.OnUseCaseActive (useCase!);
		}
#pragma warning restore 0169

		IntPtr id_onUseCaseActive_Landroidx_camera_core_UseCase_;
		/// <summary>
		/// Forwards a use case to Java's `onUseCaseActive`. The three methods below differ only in
		/// the Java method name.
		/// </summary>
		public unsafe void OnUseCaseActive (global::AndroidX.Camera.Core.UseCase useCase)
		{
			if (id_onUseCaseActive_Landroidx_camera_core_UseCase_ == IntPtr.Zero)
				id_onUseCaseActive_Landroidx_camera_core_UseCase_ = JNIEnv.GetMethodID (class_ref, "onUseCaseActive", "(Landroidx/camera/core/UseCase;)V");
			JValue* __args = stackalloc JValue [1];
			// Same null handling as the config setter: null becomes a zero handle, and a non-null
			// value passes its existing peer handle.
			__args [0] = new JValue (useCase == null ? IntPtr.Zero : ((global::Java.Lang.Object) useCase).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onUseCaseActive_Landroidx_camera_core_UseCase_, __args);
		}

		static Delegate? cb_onUseCaseInactive_Landroidx_camera_core_UseCase_;
#pragma warning disable 0169
		static Delegate GetOnUseCaseInactive_Landroidx_camera_core_UseCase_Handler ()
		{
			if (cb_onUseCaseInactive_Landroidx_camera_core_UseCase_ == null)
				cb_onUseCaseInactive_Landroidx_camera_core_UseCase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUseCaseInactive_Landroidx_camera_core_UseCase_);
			return cb_onUseCaseInactive_Landroidx_camera_core_UseCase_;
		}

		static void n_OnUseCaseInactive_Landroidx_camera_core_UseCase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_useCase)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.UseCase? useCase = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (native_useCase, JniHandleOwnership.DoNotTransfer);
			__this.OnUseCaseInactive (useCase!);
		}
#pragma warning restore 0169

		IntPtr id_onUseCaseInactive_Landroidx_camera_core_UseCase_;
		/// <summary>
		/// Passes the use case to Java's `onUseCaseInactive` as a single object argument.
		/// </summary>
		public unsafe void OnUseCaseInactive (global::AndroidX.Camera.Core.UseCase useCase)
		{
			if (id_onUseCaseInactive_Landroidx_camera_core_UseCase_ == IntPtr.Zero)
				id_onUseCaseInactive_Landroidx_camera_core_UseCase_ = JNIEnv.GetMethodID (class_ref, "onUseCaseInactive", "(Landroidx/camera/core/UseCase;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (useCase == null ? IntPtr.Zero : ((global::Java.Lang.Object) useCase).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onUseCaseInactive_Landroidx_camera_core_UseCase_, __args);
		}

		static Delegate? cb_onUseCaseReset_Landroidx_camera_core_UseCase_;
#pragma warning disable 0169
		static Delegate GetOnUseCaseReset_Landroidx_camera_core_UseCase_Handler ()
		{
			if (cb_onUseCaseReset_Landroidx_camera_core_UseCase_ == null)
				cb_onUseCaseReset_Landroidx_camera_core_UseCase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUseCaseReset_Landroidx_camera_core_UseCase_);
			return cb_onUseCaseReset_Landroidx_camera_core_UseCase_;
		}

		static void n_OnUseCaseReset_Landroidx_camera_core_UseCase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_useCase)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.UseCase? useCase = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (native_useCase, JniHandleOwnership.DoNotTransfer);
			__this.OnUseCaseReset (useCase!);
		}
#pragma warning restore 0169

		IntPtr id_onUseCaseReset_Landroidx_camera_core_UseCase_;
		/// <summary>
		/// Passes the use case to Java's `onUseCaseReset` as a single object argument.
		/// </summary>
		public unsafe void OnUseCaseReset (global::AndroidX.Camera.Core.UseCase useCase)
		{
			if (id_onUseCaseReset_Landroidx_camera_core_UseCase_ == IntPtr.Zero)
				id_onUseCaseReset_Landroidx_camera_core_UseCase_ = JNIEnv.GetMethodID (class_ref, "onUseCaseReset", "(Landroidx/camera/core/UseCase;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (useCase == null ? IntPtr.Zero : ((global::Java.Lang.Object) useCase).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onUseCaseReset_Landroidx_camera_core_UseCase_, __args);
		}

		static Delegate? cb_onUseCaseUpdated_Landroidx_camera_core_UseCase_;
#pragma warning disable 0169
		static Delegate GetOnUseCaseUpdated_Landroidx_camera_core_UseCase_Handler ()
		{
			if (cb_onUseCaseUpdated_Landroidx_camera_core_UseCase_ == null)
				cb_onUseCaseUpdated_Landroidx_camera_core_UseCase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUseCaseUpdated_Landroidx_camera_core_UseCase_);
			return cb_onUseCaseUpdated_Landroidx_camera_core_UseCase_;
		}

		static void n_OnUseCaseUpdated_Landroidx_camera_core_UseCase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_useCase)
		{
			global::AndroidX.Camera.Core.Impl.ICameraInternal __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.UseCase? useCase = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (native_useCase, JniHandleOwnership.DoNotTransfer);
			__this.OnUseCaseUpdated (useCase!);
		}
#pragma warning restore 0169

		IntPtr id_onUseCaseUpdated_Landroidx_camera_core_UseCase_;
		/// <summary>
		/// Passes the use case to Java's `onUseCaseUpdated` as a single object argument.
		/// </summary>
		public unsafe void OnUseCaseUpdated (global::AndroidX.Camera.Core.UseCase useCase)
		{
			if (id_onUseCaseUpdated_Landroidx_camera_core_UseCase_ == IntPtr.Zero)
				id_onUseCaseUpdated_Landroidx_camera_core_UseCase_ = JNIEnv.GetMethodID (class_ref, "onUseCaseUpdated", "(Landroidx/camera/core/UseCase;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (useCase == null ? IntPtr.Zero : ((global::Java.Lang.Object) useCase).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onUseCaseUpdated_Landroidx_camera_core_UseCase_, __args);
		}

	}
}
