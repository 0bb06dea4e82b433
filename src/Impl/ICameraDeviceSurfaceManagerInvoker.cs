/*
 * Wraps a Java surface-manager object so managed code can call checkSupported,
 * getSuggestedResolutions and transformSurfaceConfig on it, and supplies the static callbacks
 * through which Java calls those methods on a managed implementation. Every managed-to-Java call
 * follows the same path. It looks up the method ID against the concrete class on first use and
 * converts strings and lists into temporary Java local references. It then calls through JNI,
 * wraps the result, and deletes the temporaries. The callbacks do the reverse: they turn incoming
 * handles into managed strings, lists and objects, call the managed method, and convert its result
 * back into a JNI value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {
	[Android.Runtime.Register ("androidx/camera/core/impl/CameraDeviceSurfaceManager", DoNotGenerateAcw=true)]
	internal class ICameraDeviceSurfaceManagerInvoker : Java.Lang.Object, global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManager {
		/// <summary>
		/// Global reference to the concrete class of the wrapped object. The constructor creates
		/// it, and each method ID lookup below uses it.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Three static callback delegates, one per interface method, each created lazily by its
		/// own handler getter and then reused.
		/// </summary>
		static Delegate cb_checkSupported_Ljava_lang_String_Ljava_util_List_;
		static Delegate cb_getSuggestedResolutions_Ljava_lang_String_Ljava_util_List_Ljava_util_List_;
		static Delegate cb_transformSurfaceConfig_Ljava_lang_String_ILandroid_util_Size_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the checkSupported callback on first request; the cast fixes the native shape as
		/// two object arguments returning a boolean.
		/// </summary>
		static Delegate GetCheckSupported_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_checkSupported_Ljava_lang_String_Ljava_util_List_ == null)
				cb_checkSupported_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_CheckSupported_Ljava_lang_String_Ljava_util_List_);
			return cb_checkSupported_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// When Java calls checkSupported on a managed implementation, the camera ID is copied into
		/// a managed string and the list is viewed as SurfaceConfig items without taking ownership.
		/// The managed boolean is returned as it is.
		/// </summary>
		static bool n_CheckSupported_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraId, IntPtr native_configList)
		{
			global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManager __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cameraId = global::Android.Runtime.JNIEnv.GetString (native_cameraId, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.SurfaceConfig> configList = global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.SurfaceConfig>.FromJniHandle (native_configList, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckSupported (cameraId, configList);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance; stays zero until the first CheckSupported call looks it up.
		/// </summary>
		IntPtr id_checkSupported_Ljava_lang_String_Ljava_util_List_;
		public unsafe bool CheckSupported (string p0, global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.SurfaceConfig> p1)
		{
			if (id_checkSupported_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_checkSupported_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "checkSupported", "(Ljava/lang/String;Ljava/util/List;)Z");
			// Creates a Java string local reference from the managed camera ID; it is deleted
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Copies the managed list into a Java list local reference. For example, a two-item
			// list becomes one Java list handle, which is deleted right after the call.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.SurfaceConfig>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The boolean comes back directly from JNI, so no wrapper or reference ownership is
			// involved.
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_checkSupported_Ljava_lang_String_Ljava_util_List_, __args);
			// Both temporary references are freed only after the call, because Java reads them
			// while the method runs.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the getSuggestedResolutions callback on first request; the cast fixes the native
		/// shape as three object arguments returning an object.
		/// </summary>
		static Delegate GetGetSuggestedResolutions_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_getSuggestedResolutions_Ljava_lang_String_Ljava_util_List_Ljava_util_List_ == null)
				cb_getSuggestedResolutions_Ljava_lang_String_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetSuggestedResolutions_Ljava_lang_String_Ljava_util_List_Ljava_util_List_);
			return cb_getSuggestedResolutions_Ljava_lang_String_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls this for getSuggestedResolutions. Both incoming lists are viewed through
		/// managed list wrappers without taking ownership. The managed dictionary result is
		/// converted into a Java map local reference for Java to own.
		/// </summary>
		static IntPtr n_GetSuggestedResolutions_Ljava_lang_String_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraId, IntPtr native_existingSurfaceList, IntPtr native_newUseCaseConfigList)
		{
			global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManager __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cameraId = global::Android.Runtime.JNIEnv.GetString (native_cameraId, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.SurfaceConfig> existingSurfaceList = global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.SurfaceConfig>.FromJniHandle (native_existingSurfaceList, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.IUseCaseConfig> newUseCaseConfigList = global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.IUseCaseConfig>.FromJniHandle (native_newUseCaseConfigList, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<global::AndroidX.Camera.Core.Impl.IUseCaseConfig, global::Android.Util.Size>.ToLocalJniHandle (__this.GetSuggestedResolutions (cameraId, existingSurfaceList, newUseCaseConfigList));
		}
#pragma warning restore 0169

		IntPtr id_getSuggestedResolutions_Ljava_lang_String_Ljava_util_List_Ljava_util_List_;
		public unsafe global::System.Collections.Generic.IDictionary<global::AndroidX.Camera.Core.Impl.IUseCaseConfig, global::Android.Util.Size> GetSuggestedResolutions (string p0, global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.SurfaceConfig> p1, global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.IUseCaseConfig> p2)
		{
			// Stays zero until the first GetSuggestedResolutions call looks up the method, whose
			// signature returns a Java map.
			if (id_getSuggestedResolutions_Ljava_lang_String_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_getSuggestedResolutions_Ljava_lang_String_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getSuggestedResolutions", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;)Ljava/util/Map;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.SurfaceConfig>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.IUseCaseConfig>.ToLocalJniHandle (p2);
			// Three stack slots hold the camera ID and the two lists in signature order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// The returned Java map is wrapped as a dictionary from use-case config to size.
			// TransferLocalRef hands the returned reference to that wrapper.
			var __rm = global::Android.Runtime.JavaDictionary<global::AndroidX.Camera.Core.Impl.IUseCaseConfig, global::Android.Util.Size>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSuggestedResolutions_Ljava_lang_String_Ljava_util_List_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			// All three temporaries created above are deleted only after the result has been
			// wrapped.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the transformSurfaceConfig callback on first request; the cast fixes the native
		/// shape as an object, an int and an object, returning an object.
		/// </summary>
		static Delegate GetTransformSurfaceConfig_Ljava_lang_String_ILandroid_util_Size_Handler ()
		{
			if (cb_transformSurfaceConfig_Ljava_lang_String_ILandroid_util_Size_ == null)
				cb_transformSurfaceConfig_Ljava_lang_String_ILandroid_util_Size_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_L) n_TransformSurfaceConfig_Ljava_lang_String_ILandroid_util_Size_);
			return cb_transformSurfaceConfig_Ljava_lang_String_ILandroid_util_Size_;
		}

		/// <summary>
		/// Java calls this for transformSurfaceConfig. The int format arrives as a plain value,
		/// while the string and size handles are wrapped without taking ownership. The resulting
		/// SurfaceConfig goes back as a new local reference.
		/// </summary>
		static IntPtr n_TransformSurfaceConfig_Ljava_lang_String_ILandroid_util_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraId, int format, IntPtr native_size)
		{
			global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManager __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cameraId = global::Android.Runtime.JNIEnv.GetString (native_cameraId, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.Size size = global::Java.Lang.Object.GetObject<global::Android.Util.Size> (native_size, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TransformSurfaceConfig (cameraId, format, size));
		}
#pragma warning restore 0169

		IntPtr id_transformSurfaceConfig_Ljava_lang_String_ILandroid_util_Size_;
		/// <summary>
		/// Only the camera ID needs a temporary Java string; the size argument passes its existing
		/// handle.
		/// </summary>
		public unsafe global::AndroidX.Camera.Core.Impl.SurfaceConfig TransformSurfaceConfig (string p0, int p1, global::Android.Util.Size p2)
		{
			if (id_transformSurfaceConfig_Ljava_lang_String_ILandroid_util_Size_ == IntPtr.Zero)
				id_transformSurfaceConfig_Ljava_lang_String_ILandroid_util_Size_ = JNIEnv.GetMethodID (class_ref, "transformSurfaceConfig", "(Ljava/lang/String;ILandroid/util/Size;)Landroidx/camera/core/impl/SurfaceConfig;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// The int goes straight into a JNI slot, so a format of 7 reaches Java unchanged as a
			// jint.
			__args [1] = new JValue (p1);
			// A null size reaches Java as a null reference.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// TransferLocalRef makes the SurfaceConfig wrapper own the returned reference.
			var __rm = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SurfaceConfig> (JNIEnv.CallObjectMethod  (Handle, id_transformSurfaceConfig_Ljava_lang_String_ILandroid_util_Size_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Peer metadata keyed to the Java interface name; Validate checks incoming objects against
		/// that interface class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraDeviceSurfaceManager", typeof (ICameraDeviceSurfaceManagerInvoker));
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

		public static global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManager> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so an object that does not implement the interface
		/// throws InvalidCastException before any wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'androidx.camera.core.impl.CameraDeviceSurfaceManager'.");
			return handle;
		}

		/// <summary>
		/// The class local reference is promoted to a global one so the method ID lookups can use
		/// it after the current JNI frame ends.
		/// </summary>
		public ICameraDeviceSurfaceManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
