/*
 * Wraps a Java object that implements androidx.camera.core.CameraInfo for managed callers, and
 * supplies the native callbacks through which Java reaches a managed implementation of that
 * interface. Its life cycle matches the CameraControl wrapper: check the handle against the
 * interface class, keep a global reference to the object's runtime class, resolve and cache each
 * method ID on first use, and release the class reference in Dispose. Object results come back as
 * local references that the returned wrappers take over. Primitive results use the matching typed
 * JNI call, and the implementation type string is copied into a managed string.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

using AndroidX.Lifecycle;

namespace AndroidX.Camera.Core {
	/// <java-name>androidx/camera/core/CameraInfo</java-name>
	[global::Android.Runtime.Register ("androidx/camera/core/CameraInfo", DoNotGenerateAcw=true)]
	internal class ICameraInfoInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.ICameraInfo {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// freed in Dispose; every method ID in this class is resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference for the CameraInfo interface itself, used only by Validate to test
		/// incoming handles.
		/// </summary>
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

		/// <summary>
		/// Returns the managed peer typed as ICameraInfo; transfer decides whether that peer takes
		/// over the handle's reference.
		/// </summary>
		public static new global::AndroidX.Camera.Core.ICameraInfo? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraInfo> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so a handle to an object that is not a
		/// CameraInfo throws InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.CameraInfo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a repeated Dispose skips the delete instead of
			// freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICameraInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference tied to the current JNI frame. It is kept
			// as a global reference for the wrapper's lifetime, and the local one is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Callback fields are named after the Java getter, while the managed side exposes a
		/// property, so n_GetCameraSelector reads the CameraSelector property.
		/// </summary>
		static Delegate? cb_getCameraSelector;
#pragma warning disable 0169
		static Delegate GetGetCameraSelectorHandler ()
		{
			if (cb_getCameraSelector == null)
				cb_getCameraSelector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCameraSelector);
			return cb_getCameraSelector;
		}

		/// <summary>
		/// Wraps native__this without taking its reference, then returns a fresh local reference
		/// for the selector's Java object.
		/// </summary>
		static IntPtr n_GetCameraSelector (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.ICameraInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CameraSelector);
		}
#pragma warning restore 0169

		IntPtr id_getCameraSelector;
		public unsafe global::AndroidX.Camera.Core.CameraSelector? CameraSelector {
			get {
				// Each read calls into Java again; only the method ID is cached, never the
				// returned selector.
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
			global::AndroidX.Camera.Core.ICameraInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CameraState);
		}
#pragma warning restore 0169

		IntPtr id_getCameraState;
		/// <summary>
		/// The Java signature returns a raw LiveData, so the element type of the observed values is
		/// not expressed in the managed property type.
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
			global::AndroidX.Camera.Core.ICameraInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
		/// Boolean results need no reference handling, so the managed bool is returned directly to
		/// Java.
		/// </summary>
		static bool n_HasFlashUnit (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.ICameraInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasFlashUnit;
		}
#pragma warning restore 0169

		IntPtr id_hasFlashUnit;
		public unsafe bool HasFlashUnit {
			get {
				if (id_hasFlashUnit == IntPtr.Zero)
					id_hasFlashUnit = JNIEnv.GetMethodID (class_ref, "hasFlashUnit", "()Z");
				// CallBooleanMethod is used because the signature ()Z returns a primitive boolean
				// rather than an object.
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
			global::AndroidX.Camera.Core.ICameraInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string, which is handed back to Java as
			// a local reference.
			return JNIEnv.NewString (__this.ImplementationType);
		}
#pragma warning restore 0169

		IntPtr id_getImplementationType;
		public unsafe string? ImplementationType {
			get {
				if (id_getImplementationType == IntPtr.Zero)
					id_getImplementationType = JNIEnv.GetMethodID (class_ref, "getImplementationType", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed one and, because of
				// TransferLocalRef, releases the local reference once the copy is made.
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

		/// <summary>
		/// Returns the managed int directly; an int needs no conversion at the JNI boundary.
		/// </summary>
		static int n_GetSensorRotationDegrees (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.ICameraInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SensorRotationDegrees;
		}
#pragma warning restore 0169

		IntPtr id_getSensorRotationDegrees;
		public unsafe int SensorRotationDegrees {
			get {
				// The no-argument getSensorRotationDegrees (signature ()I) shares its Java name
				// with the overload that takes an int (signature (I)I). The two therefore keep
				// separate cached IDs, and swapping the signatures would call the wrong overload.
				if (id_getSensorRotationDegrees == IntPtr.Zero)
					id_getSensorRotationDegrees = JNIEnv.GetMethodID (class_ref, "getSensorRotationDegrees", "()I");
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
			global::AndroidX.Camera.Core.ICameraInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TorchState);
		}
#pragma warning restore 0169

		IntPtr id_getTorchState;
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
			global::AndroidX.Camera.Core.ICameraInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ZoomState);
		}
#pragma warning restore 0169

		IntPtr id_getZoomState;
		public unsafe global::AndroidX.Lifecycle.LiveData? ZoomState {
			get {
				if (id_getZoomState == IntPtr.Zero)
					id_getZoomState = JNIEnv.GetMethodID (class_ref, "getZoomState", "()Landroidx/lifecycle/LiveData;");
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (Handle, id_getZoomState), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback for the overload that takes an int; the _I suffix keeps it apart from
		/// cb_getSensorRotationDegrees.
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
		/// relativeRotation is passed unchanged to the managed GetSensorRotationDegrees overload,
		/// and its int result goes straight back to Java.
		/// </summary>
		static int n_GetSensorRotationDegrees_I (IntPtr jnienv, IntPtr native__this, int relativeRotation)
		{
			global::AndroidX.Camera.Core.ICameraInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetSensorRotationDegrees (relativeRotation);
		}
#pragma warning restore 0169

		IntPtr id_getSensorRotationDegrees_I;
		public unsafe int GetSensorRotationDegrees (int relativeRotation)
		{
			if (id_getSensorRotationDegrees_I == IntPtr.Zero)
				id_getSensorRotationDegrees_I = JNIEnv.GetMethodID (class_ref, "getSensorRotationDegrees", "(I)I");
			// The single int argument goes into a one-slot stack buffer. The result comes back
			// through CallIntMethod, so there is no reference to release.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (relativeRotation);
			return JNIEnv.CallIntMethod  (Handle, id_getSensorRotationDegrees_I, __args);
		}

		/// <summary>
		/// Peer-members table for the CameraInfo JNI class and this wrapper type, shared by
		/// java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/CameraInfo", typeof (ICameraInfoInvoker));
	}
}
