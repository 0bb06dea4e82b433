/*
 * Wraps a Java use case config factory (and the provider that makes one for a context) so managed
 * code can ask it for the default config of a capture type, and holds the static callbacks through
 * which Java calls managed implementations. Each constructor checks that the handle implements the
 * interface and keeps a global reference to its concrete class, against which method IDs are
 * resolved on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {
	/// <summary>
	/// Wraps a Java use case config factory, and in a second invoker the provider that creates a
	/// factory for a context, so managed code can ask for a config by capture type and an int. Both
	/// invokers share one shape. Validate checks the handle against the interface class before the
	/// base constructor runs, and the constructor keeps a global reference to the concrete class.
	/// Method IDs are resolved against that class on first call, and Dispose releases it. The
	/// static n_ callbacks let Java reach managed implementations and return results as local
	/// references.
	/// </summary>
	[global::Android.Runtime.Register ("androidx/camera/core/impl/UseCaseConfigFactory", DoNotGenerateAcw=true)]
	internal class IUseCaseConfigFactoryInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactory {
		/// <summary>
		/// Global reference to the concrete runtime class, owned by this instance until Dispose.
		/// </summary>
		IntPtr class_ref;
		static Delegate cb_getConfig_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_I;
		IntPtr id_getConfig_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_I;

		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/UseCaseConfigFactory", typeof (IUseCaseConfigFactoryInvoker));

		/// <summary>
		/// Interface class from the peer table, used by Validate; it is not the concrete class held
		/// in class_ref.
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

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'androidx.camera.core.impl.UseCaseConfigFactory'.");
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps a repeated Dispose from releasing the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUseCaseConfigFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class arrives as a local reference, so it is promoted to a global one that
			// outlives the JNI frame, and the local is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		static Delegate GetGetConfig_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_IHandler ()
		{
			if (cb_getConfig_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_I == null)
				cb_getConfig_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetConfig_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_I);
			return cb_getConfig_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_I;
		}

		/// <summary>
		/// The int arrives as a primitive and is passed on unchanged. The capture type reference is
		/// resolved to its managed peer without taking ownership, and the returned config goes back
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetConfig_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.UseCaseConfigFactoryCaptureType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetConfig (p0, p1));
		}
#pragma warning restore 0169

		public unsafe global::AndroidX.Camera.Core.Impl.IConfig GetConfig (global::AndroidX.Camera.Core.Impl.UseCaseConfigFactoryCaptureType p0, int p1)
		{
			if (id_getConfig_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_I == IntPtr.Zero)
				id_getConfig_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_I = JNIEnv.GetMethodID (class_ref, "getConfig", "(Landroidx/camera/core/impl/UseCaseConfigFactory$CaptureType;I)Landroidx/camera/core/impl/Config;");
			JValue* __args = stackalloc JValue [2];
			// The capture type is cast to Java.Lang.Object to read its handle; a null one is sent
			// as a zero handle, which Java sees as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int travels as a primitive JValue, with no wrapping or conversion.
			__args [1] = new JValue (p1);
			// The null-forgiving operator only affects the compiler; a null result from Java would
			// still come back as null.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (JNIEnv.CallObjectMethod (Handle, id_getConfig_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Invoker for the provider interface, using the same validation, class reference and disposal
	/// pattern as the factory invoker above.
	/// </summary>
	[global::Android.Runtime.Register ("androidx/camera/core/impl/UseCaseConfigFactory$Provider", DoNotGenerateAcw=true)]
	internal class IUseCaseConfigFactoryProviderInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactoryProvider {
		IntPtr class_ref;
		static Delegate cb_newInstance_Landroid_content_Context_;
		IntPtr id_newInstance_Landroid_content_Context_;

		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/UseCaseConfigFactory$Provider", typeof (IUseCaseConfigFactoryProviderInvoker));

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
		/// Throws InvalidCastException naming the object's actual Java class when it does not
		/// implement the provider interface; as the base constructor's argument, it runs before
		/// anything is stored.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'androidx.camera.core.impl.UseCaseConfigFactory.Provider'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUseCaseConfigFactoryProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		static Delegate GetNewInstance_Landroid_content_Context_Handler ()
		{
			if (cb_newInstance_Landroid_content_Context_ == null)
				cb_newInstance_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NewInstance_Landroid_content_Context_);
			return cb_newInstance_Landroid_content_Context_;
		}

		/// <summary>
		/// Resolves the context peer without taking ownership and calls the managed provider. The
		/// factory it returns is cast to Java.Lang.Object so it can be handed back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_NewInstance_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactoryProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) __this.NewInstance (p0));
		}
#pragma warning restore 0169

		public unsafe global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactory NewInstance (global::Android.Content.Context p0)
		{
			if (id_newInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_newInstance_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "newInstance", "(Landroid/content/Context;)Landroidx/camera/core/impl/UseCaseConfigFactory;");
			JValue* __args = stackalloc JValue [1];
			// A null context is sent as a zero handle; otherwise its handle is the only argument
			// to newInstance.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The new factory's local reference is transferred to the returned wrapper, which then
			// owns releasing it.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactory> (JNIEnv.CallObjectMethod (Handle, id_newInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
