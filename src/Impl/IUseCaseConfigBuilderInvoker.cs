/*
 * Wraps a Java object that implements the CameraX UseCaseConfig.Builder interface so managed code
 * can call its methods through JNI, and also holds static marshal methods that let Java call into
 * a managed implementation of the same interface. The constructor checks the handle against the
 * interface class and keeps a global reference to the object's runtime class. Each managed member
 * resolves its Java method ID on that class the first time it is used, packs any argument into a
 * JValue array, calls the method and wraps the returned local reference. The n_ methods work in
 * the other direction: they find the managed peer, unwrap the arguments, call the managed member
 * and hand back a local JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {
	/// <summary>
	/// Binds this type to the Java interface's JNI name. With DoNotGenerateAcw set, no Java wrapper
	/// class is generated for it, so it only fronts Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("androidx/camera/core/impl/UseCaseConfig$Builder", DoNotGenerateAcw=true)]
	internal class IUseCaseConfigBuilderInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder {

		/// <summary>
		/// One peer-member table shared by all instances. It supplies both the interface class
		/// reference used by Validate and the managed type reported by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/UseCaseConfig$Builder", typeof (IUseCaseConfigBuilderInvoker));

		/// <summary>
		/// Reference to the interface class itself, not to any class that implements it. Only
		/// Validate uses it, for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared table so the base class looks members up against this interface's JNI
		/// type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set once in the constructor.
		/// Every method ID below is looked up on this class, which is why the ID fields belong to
		/// each instance rather than being static.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get a wrapper typed as the interface; transfer says
		/// whether that wrapper takes ownership of handle.
		/// </summary>
		public static new global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// interface is rejected before the base class adopts it. The exception message names the
		/// object's actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				              JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.UseCaseConfig.Builder"));
			return handle;
		}

		/// <summary>
		/// Reports the concrete runtime class captured in the constructor, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type recorded in the shared peer-member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IUseCaseConfigBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is therefore promoted to a global reference that can be kept in class_ref,
			// and only then is the local one released; deleting it first would leave nothing to
			// promote.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate for n_Build once it has been created, so later requests reuse it.
		/// </summary>
		static Delegate? cb_build;
		static Delegate GetBuildHandler ()
		{
			// Null means the delegate has not been built yet. JNINativeWrapper.CreateDelegate
			// wraps n_Build in a delegate whose parameter list matches it.
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Build));
			return cb_build;
		}

		/// <summary>
		/// Entry point when Java calls build on an object whose implementation is managed.
		/// native__this is the Java object and jnienv is the calling thread's JNI environment.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI caller, and the
			// managed peer must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cast routes the call through the IExtendableBuilder declaration of Build. The
			// managed result is turned into a new local reference, which Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (((global::AndroidX.Camera.Core.Impl.IExtendableBuilder) __this!).Build ());
		}

		/// <summary>
		/// Stays zero until the first Build call resolves the Java method; after that the stored ID
		/// is reused.
		/// </summary>
		IntPtr id_build;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='build' and count(parameter)=0]"
		public global::Java.Lang.Object? Build ()
		{
			// The ID is looked up on the runtime class with descriptor ()Ljava/lang/Object;, so it
			// matches a build method that takes no arguments and returns Object.
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Ljava/lang/Object;");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// wrapper, which takes ownership of it, so no DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getMutableConfig;
		static Delegate GetGetMutableConfigHandler ()
		{
			if (cb_getMutableConfig == null)
				cb_getMutableConfig = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMutableConfig));
			return cb_getMutableConfig;
		}

		static IntPtr n_GetMutableConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as n_Build, but it reads the MutableConfig property through the
			// IExtendableBuilder declaration.
			return JNIEnv.ToLocalJniHandle (((global::AndroidX.Camera.Core.Impl.IExtendableBuilder) __this!).MutableConfig);
		}

		IntPtr id_getMutableConfig;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='getMutableConfig' and count(parameter)=0]"
		public global::AndroidX.Camera.Core.Impl.IMutableConfig? MutableConfig {
			get {
				// The getter resolves getMutableConfig on its first read and reuses the ID
				// afterwards.
				if (id_getMutableConfig == IntPtr.Zero)
					id_getMutableConfig = JNIEnv.GetMethodID (class_ref, "getMutableConfig", "()Landroidx/camera/core/impl/MutableConfig;");
				// The result is wrapped as IMutableConfig, matching the MutableConfig return type
				// in the descriptor.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IMutableConfig> (JNIEnv.CallObjectMethod (Handle, id_getMutableConfig), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUseCaseConfig;
		static Delegate GetGetUseCaseConfigHandler ()
		{
			if (cb_getUseCaseConfig == null)
				cb_getUseCaseConfig = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUseCaseConfig));
			return cb_getUseCaseConfig;
		}

		static IntPtr n_GetUseCaseConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No cast is needed here because UseCaseConfig is read directly on
			// IUseCaseConfigBuilder.
			return JNIEnv.ToLocalJniHandle (__this!.UseCaseConfig);
		}

		IntPtr id_getUseCaseConfig;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='getUseCaseConfig' and count(parameter)=0]"
		public global::Java.Lang.Object? UseCaseConfig {
			get {
				if (id_getUseCaseConfig == IntPtr.Zero)
					id_getUseCaseConfig = JNIEnv.GetMethodID (class_ref, "getUseCaseConfig", "()Landroidx/camera/core/impl/UseCaseConfig;");
				// The Java descriptor returns UseCaseConfig, but the result is wrapped only as
				// Java.Lang.Object, so a caller that needs the config type must convert it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getUseCaseConfig), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each setter below repeats the same three parts: a delegate kept once created, a static
		/// n_ method for calls from Java into managed code, and a per-instance method ID for calls
		/// from managed code into Java.
		/// </summary>
		static Delegate? cb_setCameraSelector_Landroidx_camera_core_CameraSelector_;
		static Delegate GetSetCameraSelector_Landroidx_camera_core_CameraSelector_Handler ()
		{
			if (cb_setCameraSelector_Landroidx_camera_core_CameraSelector_ == null)
				cb_setCameraSelector_Landroidx_camera_core_CameraSelector_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetCameraSelector_Landroidx_camera_core_CameraSelector_));
			return cb_setCameraSelector_Landroidx_camera_core_CameraSelector_;
		}

		static IntPtr n_SetCameraSelector_Landroidx_camera_core_CameraSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also stays owned by the Java caller, so DoNotTransfer applies
			// to p0 as well as to the receiver.
			var p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.CameraSelector> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this!.SetCameraSelector (p0));
		}

		IntPtr id_setCameraSelector_Landroidx_camera_core_CameraSelector_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setCameraSelector' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.CameraSelector']]"
		public unsafe global::Java.Lang.Object? SetCameraSelector (global::AndroidX.Camera.Core.CameraSelector? p0)
		{
			// The descriptor takes a CameraSelector and returns Object, so the managed method
			// returns an untyped Java.Lang.Object rather than the builder type.
			if (id_setCameraSelector_Landroidx_camera_core_CameraSelector_ == IntPtr.Zero)
				id_setCameraSelector_Landroidx_camera_core_CameraSelector_ = JNIEnv.GetMethodID (class_ref, "setCameraSelector", "(Landroidx/camera/core/CameraSelector;)Ljava/lang/Object;");
			// Makes a one-element argument array on the stack, which is why the method is unsafe.
			// The array exists only for the length of this call.
			JValue* __args = stackalloc JValue [1];
			// A null selector is passed as IntPtr.Zero, which Java sees as null. Otherwise the
			// existing handle is passed without creating a new reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setCameraSelector_Landroidx_camera_core_CameraSelector_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_;
		static Delegate GetSetCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_Handler ()
		{
			if (cb_setCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_ == null)
				cb_setCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_));
			return cb_setCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_;
		}

		static IntPtr n_SetCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The unpacker arrives as an interface, so GetObject returns a wrapper typed as
			// CaptureConfig.IOptionUnpacker, again without taking over the caller's reference.
			var p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CaptureConfig.IOptionUnpacker> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this!.SetCaptureOptionUnpacker (p0));
		}

		IntPtr id_setCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setCaptureOptionUnpacker' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.CaptureConfig.OptionUnpacker']]"
		public unsafe global::Java.Lang.Object? SetCaptureOptionUnpacker (global::AndroidX.Camera.Core.Impl.CaptureConfig.IOptionUnpacker? p0)
		{
			// The nested Java type is written with $ in the descriptor
			// (CaptureConfig$OptionUnpacker), while the managed type nests IOptionUnpacker inside
			// CaptureConfig.
			if (id_setCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_ == IntPtr.Zero)
				id_setCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_ = JNIEnv.GetMethodID (class_ref, "setCaptureOptionUnpacker", "(Landroidx/camera/core/impl/CaptureConfig$OptionUnpacker;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// Reading Handle requires that a non-null IOptionUnpacker also be a Java.Lang.Object;
			// if it is not, the cast throws InvalidCastException before the call is made.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_;
		static Delegate GetSetDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_Handler ()
		{
			if (cb_setDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_ == null)
				cb_setDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_));
			return cb_setDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_;
		}

		static IntPtr n_SetDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CaptureConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this!.SetDefaultCaptureConfig (p0));
		}

		IntPtr id_setDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setDefaultCaptureConfig' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.CaptureConfig']]"
		public unsafe global::Java.Lang.Object? SetDefaultCaptureConfig (global::AndroidX.Camera.Core.Impl.CaptureConfig? p0)
		{
			// The ID is resolved on first use like the others. A null CaptureConfig reaches Java
			// as null.
			if (id_setDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_ == IntPtr.Zero)
				id_setDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_ = JNIEnv.GetMethodID (class_ref, "setDefaultCaptureConfig", "(Landroidx/camera/core/impl/CaptureConfig;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_;
		static Delegate GetSetDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_Handler ()
		{
			if (cb_setDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_ == null)
				cb_setDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_));
			return cb_setDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_;
		}

		static IntPtr n_SetDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The session config is unwrapped as the concrete SessionConfig class, whereas the two
			// unpacker setters unwrap interfaces.
			var p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this!.SetDefaultSessionConfig (p0));
		}

		IntPtr id_setDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setDefaultSessionConfig' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.SessionConfig']]"
		public unsafe global::Java.Lang.Object? SetDefaultSessionConfig (global::AndroidX.Camera.Core.Impl.SessionConfig? p0)
		{
			if (id_setDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_ == IntPtr.Zero)
				id_setDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_ = JNIEnv.GetMethodID (class_ref, "setDefaultSessionConfig", "(Landroidx/camera/core/impl/SessionConfig;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_;
		static Delegate GetSetSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_Handler ()
		{
			if (cb_setSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_ == null)
				cb_setSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_));
			return cb_setSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_;
		}

		static IntPtr n_SetSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is the session counterpart of the capture unpacker setter. Its argument is
			// unwrapped as SessionConfig.IOptionUnpacker.
			var p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.IOptionUnpacker> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this!.SetSessionOptionUnpacker (p0));
		}

		IntPtr id_setSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setSessionOptionUnpacker' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.SessionConfig.OptionUnpacker']]"
		public unsafe global::Java.Lang.Object? SetSessionOptionUnpacker (global::AndroidX.Camera.Core.Impl.SessionConfig.IOptionUnpacker? p0)
		{
			// The descriptor names the nested type as SessionConfig$OptionUnpacker.
			if (id_setSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_ == IntPtr.Zero)
				id_setSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_ = JNIEnv.GetMethodID (class_ref, "setSessionOptionUnpacker", "(Landroidx/camera/core/impl/SessionConfig$OptionUnpacker;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setSurfaceOccupancyPriority_I;
		static Delegate GetSetSurfaceOccupancyPriority_IHandler ()
		{
			if (cb_setSurfaceOccupancyPriority_I == null)
				cb_setSurfaceOccupancyPriority_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetSurfaceOccupancyPriority_I));
			return cb_setSurfaceOccupancyPriority_I;
		}

		/// <summary>
		/// Here the argument is a Java int passed by value, so there is no reference to unwrap, and
		/// p0 reaches the managed setter unchanged.
		/// </summary>
		static IntPtr n_SetSurfaceOccupancyPriority_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this!.SetSurfaceOccupancyPriority (p0));
		}

		IntPtr id_setSurfaceOccupancyPriority_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setSurfaceOccupancyPriority' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe global::Java.Lang.Object? SetSurfaceOccupancyPriority (int p0)
		{
			if (id_setSurfaceOccupancyPriority_I == IntPtr.Zero)
				id_setSurfaceOccupancyPriority_I = JNIEnv.GetMethodID (class_ref, "setSurfaceOccupancyPriority", "(I)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// The int goes straight into the JValue: for p0 = 3, Java receives 3, and no local
			// reference is created or freed.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setSurfaceOccupancyPriority_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setTargetClass_Ljava_lang_Class_;
		static Delegate GetSetTargetClass_Ljava_lang_Class_Handler ()
		{
			if (cb_setTargetClass_Ljava_lang_Class_ == null)
				cb_setTargetClass_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetTargetClass_Ljava_lang_Class_));
			return cb_setTargetClass_Ljava_lang_Class_;
		}

		static IntPtr n_SetTargetClass_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Class argument is wrapped as Java.Lang.Class without taking over the caller's
			// reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call is dispatched through ITargetConfigBuilder, where SetTargetClass is
			// declared.
			return JNIEnv.ToLocalJniHandle (((global::AndroidX.Camera.Core.Internal.ITargetConfigBuilder) __this!).SetTargetClass (p0));
		}

		IntPtr id_setTargetClass_Ljava_lang_Class_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setTargetClass' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		public unsafe global::Java.Lang.Object? SetTargetClass (global::Java.Lang.Class? p0)
		{
			// The descriptor takes a raw java/lang/Class. The type parameter shown in the XPath
			// comment is not part of the JNI signature.
			if (id_setTargetClass_Ljava_lang_Class_ == IntPtr.Zero)
				id_setTargetClass_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "setTargetClass", "(Ljava/lang/Class;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setTargetClass_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setTargetName_Ljava_lang_String_;
		static Delegate GetSetTargetName_Ljava_lang_String_Handler ()
		{
			if (cb_setTargetName_Ljava_lang_String_ == null)
				cb_setTargetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetTargetName_Ljava_lang_String_));
			return cb_setTargetName_Ljava_lang_String_;
		}

		static IntPtr n_SetTargetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString converts the Java string into a managed string, and DoNotTransfer
			// leaves the caller's reference alone.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// As with SetTargetClass, the call goes through ITargetConfigBuilder.
			return JNIEnv.ToLocalJniHandle (((global::AndroidX.Camera.Core.Internal.ITargetConfigBuilder) __this!).SetTargetName (p0));
		}

		IntPtr id_setTargetName_Ljava_lang_String_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setTargetName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe global::Java.Lang.Object? SetTargetName (string? p0)
		{
			if (id_setTargetName_Ljava_lang_String_ == IntPtr.Zero)
				id_setTargetName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTargetName", "(Ljava/lang/String;)Ljava/lang/Object;");
			// Unlike the object setters, a managed string has no existing Java handle, so
			// NewString creates a new local reference that holds the text.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The wrapped result is stored in __ret so that the argument reference can be freed
			// before the method returns.
			var __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setTargetName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// This method created the string reference, so this method must delete it; otherwise
			// local references would pile up in the current JNI frame on repeated calls.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_;
		static Delegate GetSetUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_Handler ()
		{
			if (cb_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ == null)
				cb_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_));
			return cb_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_;
		}

		static IntPtr n_SetUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase.IEventCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call is dispatched through IUseCaseEventConfigBuilder, where
			// SetUseCaseEventCallback is declared.
			return JNIEnv.ToLocalJniHandle (((global::AndroidX.Camera.Core.Internal.IUseCaseEventConfigBuilder) __this!).SetUseCaseEventCallback (p0));
		}

		IntPtr id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setUseCaseEventCallback' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.UseCase.EventCallback']]"
		public unsafe global::Java.Lang.Object? SetUseCaseEventCallback (global::AndroidX.Camera.Core.UseCase.IEventCallback? p0)
		{
			// UseCase$EventCallback in the descriptor is the nested EventCallback type of UseCase.
			if (id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ == IntPtr.Zero)
				id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ = JNIEnv.GetMethodID (class_ref, "setUseCaseEventCallback", "(Landroidx/camera/core/UseCase$EventCallback;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// As with the unpackers, a non-null callback must be a Java.Lang.Object to supply a
			// Handle, and null is sent as a Java null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Like every setter here, the returned Java object is wrapped as a plain
			// Java.Lang.Object, and the wrapper takes ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
