/*
 * Wraps a Java object that implements the surface-manager provider interface so managed code can
 * call its newInstance method, and also holds the static callback through which Java calls
 * newInstance on a managed implementation. The constructor checks the handle's type, then keeps a
 * global reference to the object's concrete class. NewInstance looks up its Java method against
 * that class on first use and caches the method ID per instance. Object arguments pass their
 * existing handles, while the camera-ID collection is copied into a temporary Java set that is
 * deleted after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {
	[Android.Runtime.Register ("androidx/camera/core/impl/CameraDeviceSurfaceManager$Provider", DoNotGenerateAcw=true)]
	internal class ICameraDeviceSurfaceManagerProviderInvoker : Java.Lang.Object, global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManagerProvider {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, set once in the
		/// constructor; method IDs are looked up against it and ThresholdClass reports it.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Holding the callback delegate in a static field lets it be built on first request,
		/// reused afterwards, and kept reachable while Java may still invoke it.
		/// </summary>
		static Delegate cb_newInstance_Landroid_content_Context_Ljava_lang_Object_Ljava_util_Set_;
#pragma warning disable 0169
		/// <summary>
		/// Hands out the delegate that routes Java's newInstance calls into n_NewInstance, creating
		/// it through JNINativeWrapper only when the field is still null.
		/// </summary>
		static Delegate GetNewInstance_Landroid_content_Context_Ljava_lang_Object_Ljava_util_Set_Handler ()
		{
			if (cb_newInstance_Landroid_content_Context_Ljava_lang_Object_Ljava_util_Set_ == null)
				cb_newInstance_Landroid_content_Context_Ljava_lang_Object_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_NewInstance_Landroid_content_Context_Ljava_lang_Object_Ljava_util_Set_);
			return cb_newInstance_Landroid_content_Context_Ljava_lang_Object_Ljava_util_Set_;
		}

		/// <summary>
		/// Java calls this when newInstance runs on a managed implementation. Each incoming handle
		/// is wrapped with DoNotTransfer because those references belong to the JNI call frame. The
		/// returned manager goes back as a new local reference, which Java then owns.
		/// </summary>
		static IntPtr n_NewInstance_Landroid_content_Context_Ljava_lang_Object_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_cameraId, IntPtr native_availableCameraIds)
		{
			global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManagerProvider __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManagerProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object cameraId = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_cameraId, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> availableCameraIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_availableCameraIds, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NewInstance (context, cameraId, availableCameraIds));
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet; after the first call it is reused
		/// for this instance.
		/// </summary>
		IntPtr id_newInstance_Landroid_content_Context_Ljava_lang_Object_Ljava_util_Set_;
		public unsafe global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManager NewInstance (global::Android.Content.Context p0, global::Java.Lang.Object p1, global::System.Collections.Generic.ICollection<string> p2)
		{
			if (id_newInstance_Landroid_content_Context_Ljava_lang_Object_Ljava_util_Set_ == IntPtr.Zero)
				id_newInstance_Landroid_content_Context_Ljava_lang_Object_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "newInstance", "(Landroid/content/Context;Ljava/lang/Object;Ljava/util/Set;)Landroidx/camera/core/impl/CameraDeviceSurfaceManager;");
			// The Java set must stay alive for the whole call, so it is deleted only after the
			// result has been wrapped, or after the call throws.
			IntPtr native_p2 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p2);
			try {
				// Three stack-allocated JNI argument slots, filled in the order given by the method
				// signature and valid only inside this method.
				JValue* __args = stackalloc JValue [3];
				// A null managed argument reaches Java as a null reference.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue (native_p2);
				// TransferLocalRef gives the returned local reference to the wrapper, so this method
				// does not delete it.
				var __rm = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManager> (JNIEnv.CallObjectMethod  (Handle, id_newInstance_Landroid_content_Context_Ljava_lang_Object_Ljava_util_Set_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Peer metadata keyed to the Java interface name. Its class reference is the interface
		/// that Validate checks against, not the concrete class held in class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraDeviceSurfaceManager$Provider", typeof (ICameraDeviceSurfaceManagerProviderInvoker));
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

		public static global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManagerProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraDeviceSurfaceManagerProvider> (handle, transfer);
		}

		/// <summary>
		/// Validate runs before the base constructor. A handle whose object does not implement the
		/// interface therefore throws InvalidCastException, naming the object's actual class,
		/// before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'androidx.camera.core.impl.CameraDeviceSurfaceManager.Provider'.");
			return handle;
		}

		/// <summary>
		/// GetObjectClass returns a local reference that dies with the current JNI frame, so it is
		/// promoted to a global reference and the local one is freed.
		/// </summary>
		public ICameraDeviceSurfaceManagerProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
