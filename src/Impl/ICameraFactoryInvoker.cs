/*
 * Wraps a Java camera factory so managed code can read its available camera IDs and camera manager
 * and look up a camera by ID, and supplies the static callbacks through which Java reaches a
 * managed implementation of the same members. Each member resolves its method ID lazily against
 * the concrete class captured in the constructor. It then calls through JNI and wraps the returned
 * reference with ownership. Neither property caches its value: each read makes a new Java call and
 * produces a new wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {
	[Android.Runtime.Register ("androidx/camera/core/impl/CameraFactory", DoNotGenerateAcw=true)]
	internal class ICameraFactoryInvoker : Java.Lang.Object, global::AndroidX.Camera.Core.Impl.ICameraFactory {
		/// <summary>
		/// Global reference to the concrete class of the wrapped factory, set in the constructor
		/// and used for every method ID lookup.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// One static callback delegate per member, each created on first request by its handler
		/// getter.
		/// </summary>
		static Delegate cb_getAvailableCameraIds;
		static Delegate cb_getCameraManager;
		static Delegate cb_getCamera_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getAvailableCameraIds callback, which takes no arguments beyond the
		/// environment and the target object and returns an object.
		/// </summary>
		static Delegate GetGetAvailableCameraIdsHandler ()
		{
			if (cb_getAvailableCameraIds == null)
				cb_getAvailableCameraIds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableCameraIds);
			return cb_getAvailableCameraIds;
		}

		/// <summary>
		/// Java calls this to read a managed implementation's camera IDs; the managed collection is
		/// copied into a Java set local reference for Java to own.
		/// </summary>
		static IntPtr n_GetAvailableCameraIds (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraFactory __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.AvailableCameraIds);
		}
#pragma warning restore 0169

		IntPtr id_getAvailableCameraIds;
		public unsafe global::System.Collections.Generic.ICollection<string> AvailableCameraIds {
			get {
				// Zero until the first read looks up the method ID for this instance.
				if (id_getAvailableCameraIds == IntPtr.Zero)
					id_getAvailableCameraIds = JNIEnv.GetMethodID (class_ref, "getAvailableCameraIds", "()Ljava/util/Set;");
				// Every read calls Java again and wraps the returned set, which takes ownership of
				// the returned reference, as a string collection.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAvailableCameraIds), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetCameraManagerHandler ()
		{
			if (cb_getCameraManager == null)
				cb_getCameraManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraManager);
			return cb_getCameraManager;
		}

		/// <summary>
		/// Java calls this to read a managed implementation's camera manager; the result goes back
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetCameraManager (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraFactory __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CameraManager);
		}
#pragma warning restore 0169

		IntPtr id_getCameraManager;
		/// <summary>
		/// Typed only as a Java object, so callers must cast it themselves.
		/// </summary>
		public unsafe global::Java.Lang.Object CameraManager {
			get {
				if (id_getCameraManager == IntPtr.Zero)
					id_getCameraManager = JNIEnv.GetMethodID (class_ref, "getCameraManager", "()Ljava/lang/Object;");
				// No arguments are needed, so the call passes no argument array, and the returned
				// reference is owned by the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getCameraManager), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetCamera_Ljava_lang_String_Handler ()
		{
			if (cb_getCamera_Ljava_lang_String_ == null)
				cb_getCamera_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCamera_Ljava_lang_String_);
			return cb_getCamera_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for getCamera. The camera ID handle is copied into a managed string, and
		/// the managed camera goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetCamera_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraId)
		{
			global::AndroidX.Camera.Core.Impl.ICameraFactory __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cameraId = global::Android.Runtime.JNIEnv.GetString (native_cameraId, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetCamera (cameraId));
		}
#pragma warning restore 0169

		IntPtr id_getCamera_Ljava_lang_String_;
		/// <summary>
		/// Converts the camera ID into a temporary Java string, calls getCamera, and wraps the
		/// returned CameraInternal.
		/// </summary>
		public unsafe global::AndroidX.Camera.Core.Impl.ICameraInternal GetCamera (string p0)
		{
			if (id_getCamera_Ljava_lang_String_ == IntPtr.Zero)
				id_getCamera_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCamera", "(Ljava/lang/String;)Landroidx/camera/core/impl/CameraInternal;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (JNIEnv.CallObjectMethod  (Handle, id_getCamera_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The temporary string is freed only after the call returns and the result has been
			// wrapped.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Peer metadata keyed to the factory interface name; Validate checks handles against its
		/// class reference.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraFactory", typeof (ICameraFactoryInvoker));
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

		public static global::AndroidX.Camera.Core.Impl.ICameraFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so an object that is not a CameraFactory throws
		/// InvalidCastException with its actual class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'androidx.camera.core.impl.CameraFactory'.");
			return handle;
		}

		/// <summary>
		/// The class local reference is promoted to a global one for later method lookups, then the
		/// local is deleted.
		/// </summary>
		public ICameraFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
