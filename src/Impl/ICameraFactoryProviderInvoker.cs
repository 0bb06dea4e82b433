/*
 * Wraps a Java camera-factory provider so managed code can call its newInstance method, and holds
 * the static callback through which Java calls newInstance on a managed implementation. The
 * constructor checks that the handle implements the provider interface and keeps a global
 * reference to its concrete class. NewInstance resolves its method ID against that class on first
 * use. Because all three arguments are already Java-backed objects, their handles are passed
 * directly with no temporary references to free. The returned factory is wrapped with ownership of
 * the returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {
	[Android.Runtime.Register ("androidx/camera/core/impl/CameraFactory$Provider", DoNotGenerateAcw=true)]
	internal class ICameraFactoryProviderInvoker : Java.Lang.Object, global::AndroidX.Camera.Core.Impl.ICameraFactoryProvider {
		/// <summary>
		/// Global reference to the wrapped object's concrete class, taken in the constructor and
		/// used for method lookup and ThresholdClass.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Static so the callback delegate is created on first request and then reused for every
		/// Java call.
		/// </summary>
		static Delegate cb_newInstance_Landroid_content_Context_Landroidx_camera_core_impl_CameraThreadConfig_Landroidx_camera_core_CameraSelector_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the newInstance callback through JNINativeWrapper only when the cached delegate
		/// is still null.
		/// </summary>
		static Delegate GetNewInstance_Landroid_content_Context_Landroidx_camera_core_impl_CameraThreadConfig_Landroidx_camera_core_CameraSelector_Handler ()
		{
			if (cb_newInstance_Landroid_content_Context_Landroidx_camera_core_impl_CameraThreadConfig_Landroidx_camera_core_CameraSelector_ == null)
				cb_newInstance_Landroid_content_Context_Landroidx_camera_core_impl_CameraThreadConfig_Landroidx_camera_core_CameraSelector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_NewInstance_Landroid_content_Context_Landroidx_camera_core_impl_CameraThreadConfig_Landroidx_camera_core_CameraSelector_);
			return cb_newInstance_Landroid_content_Context_Landroidx_camera_core_impl_CameraThreadConfig_Landroidx_camera_core_CameraSelector_;
		}

		/// <summary>
		/// Java calls this for newInstance on a managed implementation. The context, thread config
		/// and selector handles are wrapped with DoNotTransfer because the JNI frame owns them.
		/// </summary>
		static IntPtr n_NewInstance_Landroid_content_Context_Landroidx_camera_core_impl_CameraThreadConfig_Landroidx_camera_core_CameraSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_cameraThreadConfig, IntPtr native_cameraSelector)
		{
			global::AndroidX.Camera.Core.Impl.ICameraFactoryProvider __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraFactoryProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Camera.Core.Impl.CameraThreadConfig cameraThreadConfig = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraThreadConfig> (native_cameraThreadConfig, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Camera.Core.CameraSelector cameraSelector = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.CameraSelector> (native_cameraSelector, JniHandleOwnership.DoNotTransfer);
			// The managed factory is returned as a new local reference, which Java then owns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NewInstance (context, cameraThreadConfig, cameraSelector));
		}
#pragma warning restore 0169

		IntPtr id_newInstance_Landroid_content_Context_Landroidx_camera_core_impl_CameraThreadConfig_Landroidx_camera_core_CameraSelector_;
		public unsafe global::AndroidX.Camera.Core.Impl.ICameraFactory NewInstance (global::Android.Content.Context p0, global::AndroidX.Camera.Core.Impl.CameraThreadConfig p1, global::AndroidX.Camera.Core.CameraSelector p2)
		{
			// Zero means this instance has not yet looked up the method ID; the lookup happens
			// once and is then reused.
			if (id_newInstance_Landroid_content_Context_Landroidx_camera_core_impl_CameraThreadConfig_Landroidx_camera_core_CameraSelector_ == IntPtr.Zero)
				id_newInstance_Landroid_content_Context_Landroidx_camera_core_impl_CameraThreadConfig_Landroidx_camera_core_CameraSelector_ = JNIEnv.GetMethodID (class_ref, "newInstance", "(Landroid/content/Context;Landroidx/camera/core/impl/CameraThreadConfig;Landroidx/camera/core/CameraSelector;)Landroidx/camera/core/impl/CameraFactory;");
			// Three stack slots, one per argument in signature order, valid only for this call.
			JValue* __args = stackalloc JValue [3];
			// Each argument passes its existing handle, and a null argument becomes a Java null,
			// so nothing needs deleting afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// TransferLocalRef gives the returned factory reference to its managed wrapper.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraFactory> (JNIEnv.CallObjectMethod  (Handle, id_newInstance_Landroid_content_Context_Landroidx_camera_core_impl_CameraThreadConfig_Landroidx_camera_core_CameraSelector_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Peer metadata keyed to the provider interface name. Its class reference is the interface
		/// used by Validate, unlike class_ref, which is the concrete class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraFactory$Provider", typeof (ICameraFactoryProviderInvoker));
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

		public static global::AndroidX.Camera.Core.Impl.ICameraFactoryProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraFactoryProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not a CameraFactory.Provider
		/// throws InvalidCastException naming its real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'androidx.camera.core.impl.CameraFactory.Provider'.");
			return handle;
		}

		/// <summary>
		/// The local class reference is promoted to a global one so it stays valid after this JNI
		/// frame, then the local is released.
		/// </summary>
		public ICameraFactoryProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
