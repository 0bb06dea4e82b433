/*
 * Wraps the Java camera use-case base class and its two nested callback interfaces, so managed
 * code can call into Java and Java can call back into managed overrides. Outgoing calls go through
 * the shared _members table, which finds each Java method by a "name.signature" key and invokes it
 * with arguments turned into JNI handles. Incoming calls arrive at static n_ methods, bound
 * through the connector named in a Register attribute and cached in a static delegate field. These
 * wrap the raw handles, call the managed virtual member and turn its result back into a JNI value.
 * The two Invoker classes do the same for Java objects that implement the callbacks but have no
 * managed counterpart.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']"
	[global::Android.Runtime.Register ("androidx/camera/core/UseCase", DoNotGenerateAcw=true)]
	public abstract partial class UseCase : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup table for the Java class named by this JNI path and the managed type bound
		/// to it. It caches method IDs by the "name.signature" keys used below. The path must match
		/// the Java class exactly, or every lookup through it fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/UseCase", typeof (UseCase));

		/// <summary>
		/// Raw handle of the bound Java class, read from the peer table. Other code in the assembly
		/// can use it without going through an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared table to the base wrapper, so calls made through the base type resolve
		/// against the UseCase Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type this wrapper binds.
		/// The invoke helpers compare these with the runtime type of this to decide whether to
		/// dispatch virtually or to call the Java implementation directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists. transfer says whether
		/// the new wrapper takes over javaReference or leaves its ownership with the caller. The
		/// constructor adds no state of its own.
		/// </summary>
		protected UseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the marshalling delegate for Java calls to getAppTargetRotation. It stays null
		/// until the connector below is first asked for it.
		/// </summary>
		static Delegate? cb_getAppTargetRotation;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on AppTargetRotation. The runtime looks this
		/// method up by that exact name when it binds a managed subclass's override, so renaming it
		/// breaks the Java-to-managed path. It builds the wrapping delegate on first request and
		/// returns the cached one after that.
		/// </summary>
		static Delegate GetGetAppTargetRotationHandler ()
		{
			if (cb_getAppTargetRotation == null)
				cb_getAppTargetRotation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAppTargetRotation);
			return cb_getAppTargetRotation;
		}
		/// <summary>
		/// Entry point Java reaches when getAppTargetRotation runs on an object backed by managed
		/// code. It finds the managed peer for native__this without taking over the JNI reference,
		/// reads the possibly overridden property and returns the int as is, since primitives cross
		/// JNI unchanged.
		/// </summary>
		static int n_GetAppTargetRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AppTargetRotation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Its getter calls the Java method, and a managed override is reached from Java through
		/// n_GetAppTargetRotation. The "()I" signature in the attribute means no arguments and an
		/// int result.
		/// </summary>
		protected virtual unsafe int AppTargetRotation {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='getAppTargetRotation' and count(parameter)=0]"
			[Register ("getAppTargetRotation", "()I", "GetGetAppTargetRotationHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature. It must match
				// the Java declaration exactly, or the method lookup fails when the call is made.
				const string __id = "getAppTargetRotation.()I";
				// The null argument pointer matches the empty parameter list. The helper picks
				// virtual or direct dispatch from the runtime type of this, so an override that
				// calls base does not loop back into itself through the Java side.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getAttachedSurfaceResolution;
#pragma warning disable 0169
		/// <summary>
		/// Same connector pattern as for AppTargetRotation, here for an object-returning method, so
		/// the cached delegate has an IntPtr result.
		/// </summary>
		static Delegate GetGetAttachedSurfaceResolutionHandler ()
		{
			if (cb_getAttachedSurfaceResolution == null)
				cb_getAttachedSurfaceResolution = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAttachedSurfaceResolution);
			return cb_getAttachedSurfaceResolution;
		}
		/// <summary>
		/// Reads the managed Size and returns a new local JNI reference to its Java object. Java
		/// then owns that reference for the rest of the native call.
		/// </summary>
		static IntPtr n_GetAttachedSurfaceResolution (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AttachedSurfaceResolution);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Util.Size? AttachedSurfaceResolution {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='getAttachedSurfaceResolution' and count(parameter)=0]"
			[Register ("getAttachedSurfaceResolution", "()Landroid/util/Size;", "GetGetAttachedSurfaceResolutionHandler")]
			get {
				const string __id = "getAttachedSurfaceResolution.()Landroid/util/Size;";
				// The Java call returns a local reference. TransferLocalRef makes the wrapper take
				// it over and release it, so nothing leaks when the call is repeated. A null Java
				// result, seen as a zero handle, gives a null Size.
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCamera;
#pragma warning disable 0169
		static Delegate GetGetCameraHandler ()
		{
			if (cb_getCamera == null)
				cb_getCamera = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCamera);
			return cb_getCamera;
		}
		/// <summary>
		/// Returns whatever the managed Camera property yields, converted to a local JNI handle. An
		/// override returning a managed implementation of the interface is passed to Java through
		/// that object's own handle.
		/// </summary>
		static IntPtr n_GetCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Camera);
		}
#pragma warning restore 0169

		public virtual unsafe global::AndroidX.Camera.Core.Impl.ICameraInternal? Camera {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='getCamera' and count(parameter)=0]"
			[Register ("getCamera", "()Landroidx/camera/core/impl/CameraInternal;", "GetGetCameraHandler")]
			get {
				const string __id = "getCamera.()Landroidx/camera/core/impl/CameraInternal;";
				// GetObject with an interface type returns the managed peer registered for that
				// Java instance if there is one. Otherwise it builds a wrapper through the
				// interface's registered invoker type.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCameraControl;
#pragma warning disable 0169
		static Delegate GetGetCameraControlHandler ()
		{
			if (cb_getCameraControl == null)
				cb_getCameraControl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCameraControl);
			return cb_getCameraControl;
		}
		/// <summary>
		/// Same inbound path as n_GetCamera, but it reads the protected CameraControl property.
		/// This lets a managed override of a protected member still answer calls from Java.
		/// </summary>
		static IntPtr n_GetCameraControl (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CameraControl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected in C#, so only subclasses reach it. Its getter still calls the Java method in
		/// the same way as the public properties.
		/// </summary>
		protected virtual unsafe global::AndroidX.Camera.Core.Impl.ICameraControlInternal? CameraControl {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='getCameraControl' and count(parameter)=0]"
			[Register ("getCameraControl", "()Landroidx/camera/core/impl/CameraControlInternal;", "GetGetCameraControlHandler")]
			get {
				const string __id = "getCameraControl.()Landroidx/camera/core/impl/CameraControlInternal;";
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraControlInternal> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Strings cross JNI as Java objects: NewString builds a new Java string from the managed
		/// CameraId and returns a local reference that Java receives as the result.
		/// </summary>
		static IntPtr n_GetCameraId (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CameraId);
		}
#pragma warning restore 0169

		protected virtual unsafe string? CameraId {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='getCameraId' and count(parameter)=0]"
			[Register ("getCameraId", "()Ljava/lang/String;", "GetGetCameraIdHandler")]
			get {
				const string __id = "getCameraId.()Ljava/lang/String;";
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, frees the local reference afterwards. A zero handle gives
				// null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCurrentConfig;
#pragma warning disable 0169
		static Delegate GetGetCurrentConfigHandler ()
		{
			if (cb_getCurrentConfig == null)
				cb_getCurrentConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentConfig);
			return cb_getCurrentConfig;
		}
		/// <summary>
		/// Returns the managed CurrentConfig as a local JNI handle. An override can hand Java any
		/// object that implements the config interface.
		/// </summary>
		static IntPtr n_GetCurrentConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CurrentConfig);
		}
#pragma warning restore 0169

		public virtual unsafe global::AndroidX.Camera.Core.Impl.IUseCaseConfig? CurrentConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='getCurrentConfig' and count(parameter)=0]"
			[Register ("getCurrentConfig", "()Landroidx/camera/core/impl/UseCaseConfig;", "GetGetCurrentConfigHandler")]
			get {
				const string __id = "getCurrentConfig.()Landroidx/camera/core/impl/UseCaseConfig;";
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfig> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDefaultConfig_ZLandroidx_camera_core_impl_UseCaseConfigFactory_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract GetDefaultConfig. Its name, including the encoded parameter
		/// types, must equal the third Register argument on that method for the binding to resolve.
		/// </summary>
		static Delegate GetGetDefaultConfig_ZLandroidx_camera_core_impl_UseCaseConfigFactory_Handler ()
		{
			if (cb_getDefaultConfig_ZLandroidx_camera_core_impl_UseCaseConfigFactory_ == null)
				cb_getDefaultConfig_ZLandroidx_camera_core_impl_UseCaseConfigFactory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_GetDefaultConfig_ZLandroidx_camera_core_impl_UseCaseConfigFactory_);
			return cb_getDefaultConfig_ZLandroidx_camera_core_impl_UseCaseConfigFactory_;
		}
		/// <summary>
		/// Java's boolean arrives directly as p0, while the factory arrives as a handle and is
		/// wrapped without taking ownership. The subclass's result then goes back as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetDefaultConfig_ZLandroidx_camera_core_impl_UseCaseConfigFactory_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactory p1 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactory> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetDefaultConfig (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so every managed subclass must supply it, and Java reaches that implementation
		/// only through the handler above. In the signature, Z is a boolean and each L...; is a
		/// class, so "(ZL…Factory;)L…UseCaseConfig;" reads as (boolean, factory) returning a
		/// config.
		/// </summary>
		[Register ("getDefaultConfig", "(ZLandroidx/camera/core/impl/UseCaseConfigFactory;)Landroidx/camera/core/impl/UseCaseConfig;", "GetGetDefaultConfig_ZLandroidx_camera_core_impl_UseCaseConfigFactory_Handler")]
		public abstract global::AndroidX.Camera.Core.Impl.IUseCaseConfig? GetDefaultConfig (bool p0, global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactory? p1);

		static Delegate? cb_getImageFormat;
#pragma warning disable 0169
		static Delegate GetGetImageFormatHandler ()
		{
			if (cb_getImageFormat == null)
				cb_getImageFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImageFormat);
			return cb_getImageFormat;
		}
		/// <summary>
		/// Passes the managed ImageFormat straight back as a Java int, with no conversion step.
		/// </summary>
		static int n_GetImageFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ImageFormat;
		}
#pragma warning restore 0169

		public virtual unsafe int ImageFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='getImageFormat' and count(parameter)=0]"
			[Register ("getImageFormat", "()I", "GetGetImageFormatHandler")]
			get {
				// Same "()I" shape as getAppTargetRotation: no arguments and an int result read
				// with the Int32 invoke helper.
				const string __id = "getImageFormat.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}
		/// <summary>
		/// Converts the managed Name into a new Java string and returns its local reference to the
		/// caller.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		public virtual unsafe string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				// Same string path as CameraId: the returned local reference is read into a
				// managed string and released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getResolutionInfo;
#pragma warning disable 0169
		static Delegate GetGetResolutionInfoHandler ()
		{
			if (cb_getResolutionInfo == null)
				cb_getResolutionInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResolutionInfo);
			return cb_getResolutionInfo;
		}
		/// <summary>
		/// Returns the managed ResolutionInfo as a local JNI handle. Because the result is a
		/// concrete class rather than an interface, GetObject wraps it as that class.
		/// </summary>
		static IntPtr n_GetResolutionInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ResolutionInfo);
		}
#pragma warning restore 0169

		public virtual unsafe global::AndroidX.Camera.Core.ResolutionInfo? ResolutionInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='getResolutionInfo' and count(parameter)=0]"
			[Register ("getResolutionInfo", "()Landroidx/camera/core/ResolutionInfo;", "GetGetResolutionInfoHandler")]
			get {
				const string __id = "getResolutionInfo.()Landroidx/camera/core/ResolutionInfo;";
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ResolutionInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getResolutionInfoInternal;
#pragma warning disable 0169
		static Delegate GetGetResolutionInfoInternalHandler ()
		{
			if (cb_getResolutionInfoInternal == null)
				cb_getResolutionInfoInternal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResolutionInfoInternal);
			return cb_getResolutionInfoInternal;
		}
		/// <summary>
		/// Inbound path for the protected ResolutionInfoInternal, the counterpart of
		/// n_GetResolutionInfo for the subclass-only member.
		/// </summary>
		static IntPtr n_GetResolutionInfoInternal (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ResolutionInfoInternal);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same JNI signature as ResolutionInfo but a different Java method name, so the
		/// two properties are separate lookups keyed by name.
		/// </summary>
		protected virtual unsafe global::AndroidX.Camera.Core.ResolutionInfo? ResolutionInfoInternal {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='getResolutionInfoInternal' and count(parameter)=0]"
			[Register ("getResolutionInfoInternal", "()Landroidx/camera/core/ResolutionInfo;", "GetGetResolutionInfoInternalHandler")]
			get {
				const string __id = "getResolutionInfoInternal.()Landroidx/camera/core/ResolutionInfo;";
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ResolutionInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSessionConfig;
#pragma warning disable 0169
		static Delegate GetGetSessionConfigHandler ()
		{
			if (cb_getSessionConfig == null)
				cb_getSessionConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionConfig);
			return cb_getSessionConfig;
		}
		/// <summary>
		/// Returns the managed SessionConfig to Java as a local reference.
		/// </summary>
		static IntPtr n_GetSessionConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SessionConfig);
		}
#pragma warning restore 0169

		public virtual unsafe global::AndroidX.Camera.Core.Impl.SessionConfig? SessionConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='getSessionConfig' and count(parameter)=0]"
			[Register ("getSessionConfig", "()Landroidx/camera/core/impl/SessionConfig;", "GetGetSessionConfigHandler")]
			get {
				const string __id = "getSessionConfig.()Landroidx/camera/core/impl/SessionConfig;";
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTargetRotationInternal;
#pragma warning disable 0169
		static Delegate GetGetTargetRotationInternalHandler ()
		{
			if (cb_getTargetRotationInternal == null)
				cb_getTargetRotationInternal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTargetRotationInternal);
			return cb_getTargetRotationInternal;
		}
		/// <summary>
		/// Returns the protected int property as is; Java sees the override's value unchanged.
		/// </summary>
		static int n_GetTargetRotationInternal (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TargetRotationInternal;
		}
#pragma warning restore 0169

		protected virtual unsafe int TargetRotationInternal {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='getTargetRotationInternal' and count(parameter)=0]"
			[Register ("getTargetRotationInternal", "()I", "GetGetTargetRotationInternalHandler")]
			get {
				// Read-only here. Changes go through SetTargetRotationInternal, a separate method
				// that also reports a boolean.
				const string __id = "getTargetRotationInternal.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getUseCaseConfigBuilder_Landroidx_camera_core_impl_Config_;
#pragma warning disable 0169
		static Delegate GetGetUseCaseConfigBuilder_Landroidx_camera_core_impl_Config_Handler ()
		{
			if (cb_getUseCaseConfigBuilder_Landroidx_camera_core_impl_Config_ == null)
				cb_getUseCaseConfigBuilder_Landroidx_camera_core_impl_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUseCaseConfigBuilder_Landroidx_camera_core_impl_Config_);
			return cb_getUseCaseConfigBuilder_Landroidx_camera_core_impl_Config_;
		}
		/// <summary>
		/// Wraps the incoming config handle without taking ownership, calls the subclass's builder
		/// factory and returns the builder as a local reference.
		/// </summary>
		static IntPtr n_GetUseCaseConfigBuilder_Landroidx_camera_core_impl_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.IConfig p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetUseCaseConfigBuilder (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so subclasses must supply it. The '$' in UseCaseConfig$Builder is how JNI
		/// names a nested class: Builder declared inside UseCaseConfig.
		/// </summary>
		[Register ("getUseCaseConfigBuilder", "(Landroidx/camera/core/impl/Config;)Landroidx/camera/core/impl/UseCaseConfig$Builder;", "GetGetUseCaseConfigBuilder_Landroidx_camera_core_impl_Config_Handler")]
		public abstract global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder? GetUseCaseConfigBuilder (global::AndroidX.Camera.Core.Impl.IConfig? p0);

		static Delegate? cb_getViewPortCropRect;
#pragma warning disable 0169
		static Delegate GetGetViewPortCropRectHandler ()
		{
			if (cb_getViewPortCropRect == null)
				cb_getViewPortCropRect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewPortCropRect);
			return cb_getViewPortCropRect;
		}
		/// <summary>
		/// Getter half of ViewPortCropRect. The property has two connectors, one per accessor, each
		/// named in the Register attribute on that accessor.
		/// </summary>
		static IntPtr n_GetViewPortCropRect (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewPortCropRect);
		}
#pragma warning restore 0169

		static Delegate? cb_setViewPortCropRect_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetSetViewPortCropRect_Landroid_graphics_Rect_Handler ()
		{
			if (cb_setViewPortCropRect_Landroid_graphics_Rect_ == null)
				cb_setViewPortCropRect_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetViewPortCropRect_Landroid_graphics_Rect_);
			return cb_setViewPortCropRect_Landroid_graphics_Rect_;
		}
		/// <summary>
		/// Unlike most handlers here, p0 is kept nullable, so a null Rect from Java reaches the
		/// managed setter as null.
		/// </summary>
		static void n_SetViewPortCropRect_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ViewPortCropRect = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors carry their own Register attribute, so Java's getViewPortCropRect and
		/// setViewPortCropRect map to this one property. Overriding it in a subclass overrides both
		/// Java methods.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Rect? ViewPortCropRect {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='getViewPortCropRect' and count(parameter)=0]"
			[Register ("getViewPortCropRect", "()Landroid/graphics/Rect;", "GetGetViewPortCropRectHandler")]
			get {
				const string __id = "getViewPortCropRect.()Landroid/graphics/Rect;";
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='setViewPortCropRect' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
			[Register ("setViewPortCropRect", "(Landroid/graphics/Rect;)V", "GetSetViewPortCropRect_Landroid_graphics_Rect_Handler")]
			set {
				const string __id = "setViewPortCropRect.(Landroid/graphics/Rect;)V";
				// The try/finally exists only for the KeepAlive below. The Java call itself is the
				// same single invoke as in the getters.
				try {
					// The one argument slot lives on the stack, so no heap memory is allocated per
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Rect is sent as a zero handle, which Java sees as null. Otherwise the
					// raw handle of the Java object is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed Rect reachable until the Java call returns. Without it,
					// the wrapper could be collected and its handle released while Java is still
					// using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_onMergeConfig_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Builder_;
#pragma warning disable 0169
		static Delegate GetOnMergeConfig_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Builder_Handler ()
		{
			if (cb_onMergeConfig_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Builder_ == null)
				cb_onMergeConfig_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMergeConfig_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Builder_);
			return cb_onMergeConfig_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Builder_;
		}
		/// <summary>
		/// Wraps both incoming handles without taking ownership, runs the managed merge and returns
		/// the merged config as a local reference.
		/// </summary>
		static IntPtr n_OnMergeConfig_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder p1 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OnMergeConfig (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected virtual, so a subclass can change how the camera info and builder are merged.
		/// Java's call goes through the handler above, and base calls reach the Java
		/// implementation.
		/// </summary>
		[Register ("onMergeConfig", "(Landroidx/camera/core/impl/CameraInfoInternal;Landroidx/camera/core/impl/UseCaseConfig$Builder;)Landroidx/camera/core/impl/UseCaseConfig;", "GetOnMergeConfig_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Builder_Handler")]
		protected virtual unsafe global::AndroidX.Camera.Core.Impl.IUseCaseConfig? OnMergeConfig (global::AndroidX.Camera.Core.Impl.ICameraInfoInternal? p0, global::AndroidX.Camera.Core.Impl.IUseCaseConfigBuilder? p1)
		{
			const string __id = "onMergeConfig.(Landroidx/camera/core/impl/CameraInfoInternal;Landroidx/camera/core/impl/UseCaseConfig$Builder;)Landroidx/camera/core/impl/UseCaseConfig;";
			try {
				// Slot order must follow the Java parameter order: camera info first, then
				// builder.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The result comes back as a reference object; only its handle is passed on, and
				// the wrapper below takes ownership of it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive until after the Java call and result wrapping, so
				// neither handle is released early.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_onStateAttached;
#pragma warning disable 0169
		static Delegate GetOnStateAttachedHandler ()
		{
			if (cb_onStateAttached == null)
				cb_onStateAttached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStateAttached);
			return cb_onStateAttached;
		}
		/// <summary>
		/// Void callbacks with no arguments only need the managed peer; the handler calls the
		/// override and returns nothing to Java.
		/// </summary>
		static void n_OnStateAttached (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStateAttached ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='onStateAttached' and count(parameter)=0]"
		[Register ("onStateAttached", "()V", "GetOnStateAttachedHandler")]
		public virtual unsafe void OnStateAttached ()
		{
			// With no arguments there is nothing to convert or keep alive, so the call is a single
			// invoke with a null argument pointer.
			const string __id = "onStateAttached.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onStateDetached;
#pragma warning disable 0169
		static Delegate GetOnStateDetachedHandler ()
		{
			if (cb_onStateDetached == null)
				cb_onStateDetached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStateDetached);
			return cb_onStateDetached;
		}
		/// <summary>
		/// Same shape as n_OnStateAttached, for the detached-state callback.
		/// </summary>
		static void n_OnStateDetached (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStateDetached ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='onStateDetached' and count(parameter)=0]"
		[Register ("onStateDetached", "()V", "GetOnStateDetachedHandler")]
		public virtual unsafe void OnStateDetached ()
		{
			// Same shape as OnStateAttached; only the key differs.
			const string __id = "onStateDetached.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onSuggestedResolutionUpdated_Landroid_util_Size_;
#pragma warning disable 0169
		static Delegate GetOnSuggestedResolutionUpdated_Landroid_util_Size_Handler ()
		{
			if (cb_onSuggestedResolutionUpdated_Landroid_util_Size_ == null)
				cb_onSuggestedResolutionUpdated_Landroid_util_Size_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSuggestedResolutionUpdated_Landroid_util_Size_);
			return cb_onSuggestedResolutionUpdated_Landroid_util_Size_;
		}
		/// <summary>
		/// Wraps the suggested Size, asks the subclass which Size to use and returns that choice to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_OnSuggestedResolutionUpdated_Landroid_util_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Util.Size p0 = global::Java.Lang.Object.GetObject<global::Android.Util.Size> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OnSuggestedResolutionUpdated (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract and protected: each subclass decides the final resolution from the suggested
		/// one. The "(Landroid/util/Size;)Landroid/util/Size;" signature shows one Size in and one
		/// Size out.
		/// </summary>
		[Register ("onSuggestedResolutionUpdated", "(Landroid/util/Size;)Landroid/util/Size;", "GetOnSuggestedResolutionUpdated_Landroid_util_Size_Handler")]
		protected abstract global::Android.Util.Size? OnSuggestedResolutionUpdated (global::Android.Util.Size? p0);

		static Delegate? cb_setSensorToBufferTransformMatrix_Landroid_graphics_Matrix_;
#pragma warning disable 0169
		static Delegate GetSetSensorToBufferTransformMatrix_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_setSensorToBufferTransformMatrix_Landroid_graphics_Matrix_ == null)
				cb_setSensorToBufferTransformMatrix_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSensorToBufferTransformMatrix_Landroid_graphics_Matrix_);
			return cb_setSensorToBufferTransformMatrix_Landroid_graphics_Matrix_;
		}
		/// <summary>
		/// Wraps the matrix handle and passes it to the possibly overridden setter; nothing is
		/// returned to Java.
		/// </summary>
		static void n_SetSensorToBufferTransformMatrix_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Matrix p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSensorToBufferTransformMatrix (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='setSensorToBufferTransformMatrix' and count(parameter)=1 and parameter[1][@type='android.graphics.Matrix']]"
		[Register ("setSensorToBufferTransformMatrix", "(Landroid/graphics/Matrix;)V", "GetSetSensorToBufferTransformMatrix_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe void SetSensorToBufferTransformMatrix (global::Android.Graphics.Matrix? p0)
		{
			const string __id = "setSensorToBufferTransformMatrix.(Landroid/graphics/Matrix;)V";
			// The finally block keeps the matrix wrapper alive for the whole Java call, even if
			// the call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setTargetRotationInternal_I;
#pragma warning disable 0169
		static Delegate GetSetTargetRotationInternal_IHandler ()
		{
			if (cb_setTargetRotationInternal_I == null)
				cb_setTargetRotationInternal_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetTargetRotationInternal_I);
			return cb_setTargetRotationInternal_I;
		}
		/// <summary>
		/// Returns the override's boolean to Java as is, matching the "(I)Z" signature: an int in
		/// and a boolean out.
		/// </summary>
		static bool n_SetTargetRotationInternal_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetTargetRotationInternal (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='setTargetRotationInternal' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTargetRotationInternal", "(I)Z", "GetSetTargetRotationInternal_IHandler")]
		protected virtual unsafe bool SetTargetRotationInternal (int p0)
		{
			// No try/finally here: the only argument is an int, so there is no managed wrapper
			// that must be kept alive.
			const string __id = "setTargetRotationInternal.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The rotation value goes into the argument slot as a plain JNI int.
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate? cb_updateSessionConfig_Landroidx_camera_core_impl_SessionConfig_;
#pragma warning disable 0169
		static Delegate GetUpdateSessionConfig_Landroidx_camera_core_impl_SessionConfig_Handler ()
		{
			if (cb_updateSessionConfig_Landroidx_camera_core_impl_SessionConfig_ == null)
				cb_updateSessionConfig_Landroidx_camera_core_impl_SessionConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateSessionConfig_Landroidx_camera_core_impl_SessionConfig_);
			return cb_updateSessionConfig_Landroidx_camera_core_impl_SessionConfig_;
		}
		/// <summary>
		/// Wraps the session config handle and passes it to the possibly overridden
		/// UpdateSessionConfig.
		/// </summary>
		static void n_UpdateSessionConfig_Landroidx_camera_core_impl_SessionConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.SessionConfig p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateSessionConfig (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='updateSessionConfig' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.SessionConfig']]"
		[Register ("updateSessionConfig", "(Landroidx/camera/core/impl/SessionConfig;)V", "GetUpdateSessionConfig_Landroidx_camera_core_impl_SessionConfig_Handler")]
		protected virtual unsafe void UpdateSessionConfig (global::AndroidX.Camera.Core.Impl.SessionConfig? p0)
		{
			// Protected virtual. A subclass override reached from Java can call base to run the
			// Java implementation.
			const string __id = "updateSessionConfig.(Landroidx/camera/core/impl/SessionConfig;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_updateSuggestedResolution_Landroid_util_Size_;
#pragma warning disable 0169
		static Delegate GetUpdateSuggestedResolution_Landroid_util_Size_Handler ()
		{
			if (cb_updateSuggestedResolution_Landroid_util_Size_ == null)
				cb_updateSuggestedResolution_Landroid_util_Size_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateSuggestedResolution_Landroid_util_Size_);
			return cb_updateSuggestedResolution_Landroid_util_Size_;
		}
		/// <summary>
		/// Inbound path for UpdateSuggestedResolution. The Size is wrapped without taking over the
		/// caller's reference.
		/// </summary>
		static void n_UpdateSuggestedResolution_Landroid_util_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Util.Size p0 = global::Java.Lang.Object.GetObject<global::Android.Util.Size> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateSuggestedResolution (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='updateSuggestedResolution' and count(parameter)=1 and parameter[1][@type='android.util.Size']]"
		[Register ("updateSuggestedResolution", "(Landroid/util/Size;)V", "GetUpdateSuggestedResolution_Landroid_util_Size_Handler")]
		public virtual unsafe void UpdateSuggestedResolution (global::Android.Util.Size? p0)
		{
			// Public and virtual, so both app code and Java callers can push a suggested Size.
			// Null is sent as a zero handle.
			const string __id = "updateSuggestedResolution.(Landroid/util/Size;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_getRelativeRotation_Landroidx_camera_core_impl_CameraInternal_;
#pragma warning disable 0169
		static Delegate GetGetRelativeRotation_Landroidx_camera_core_impl_CameraInternal_Handler ()
		{
			if (cb_getRelativeRotation_Landroidx_camera_core_impl_CameraInternal_ == null)
				cb_getRelativeRotation_Landroidx_camera_core_impl_CameraInternal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetRelativeRotation_Landroidx_camera_core_impl_CameraInternal_);
			return cb_getRelativeRotation_Landroidx_camera_core_impl_CameraInternal_;
		}
		/// <summary>
		/// Wraps the camera handle, asks the override for a rotation and returns it as a Java int.
		/// </summary>
		static int n_GetRelativeRotation_Landroidx_camera_core_impl_CameraInternal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ICameraInternal p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetRelativeRotation (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='getRelativeRotation' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.CameraInternal']]"
		[Register ("getRelativeRotation", "(Landroidx/camera/core/impl/CameraInternal;)I", "GetGetRelativeRotation_Landroidx_camera_core_impl_CameraInternal_Handler")]
		protected virtual unsafe int GetRelativeRotation (global::AndroidX.Camera.Core.Impl.ICameraInternal p0)
		{
			// The parameter is declared non-nullable, but the argument line still maps null to a
			// zero handle, so a null passed anyway reaches Java as null.
			const string __id = "getRelativeRotation.(Landroidx/camera/core/impl/CameraInternal;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_isCurrentCamera_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsCurrentCamera_Ljava_lang_String_Handler ()
		{
			if (cb_isCurrentCamera_Ljava_lang_String_ == null)
				cb_isCurrentCamera_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsCurrentCamera_Ljava_lang_String_);
			return cb_isCurrentCamera_Ljava_lang_String_;
		}
		/// <summary>
		/// The Java string is copied into a managed string. DoNotTransfer leaves its local
		/// reference to the JNI caller, and a zero handle becomes null.
		/// </summary>
		static bool n_IsCurrentCamera_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsCurrentCamera (p0);
		}
#pragma warning restore 0169

		[Register ("isCurrentCamera", "(Ljava/lang/String;)Z", "GetIsCurrentCamera_Ljava_lang_String_Handler")]
		protected virtual unsafe bool IsCurrentCamera (string? p0)
		{
			const string __id = "isCurrentCamera.(Ljava/lang/String;)Z";
			// A managed string has no Java handle of its own, so a new Java string is made before
			// the call. Its local reference is released in the finally block instead of being kept
			// alive.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Frees the temporary Java string on both the normal and the throwing path.
				// Without this, repeated calls on one thread would pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_mergeConfigs_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_;
#pragma warning disable 0169
		static Delegate GetMergeConfigs_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_Handler ()
		{
			if (cb_mergeConfigs_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_ == null)
				cb_mergeConfigs_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_MergeConfigs_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_);
			return cb_mergeConfigs_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_;
		}
		/// <summary>
		/// Wraps all three incoming handles without taking ownership, runs the managed merge and
		/// returns the merged config as a local reference.
		/// </summary>
		static IntPtr n_MergeConfigs_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ICameraInfoInternal p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInfoInternal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.IUseCaseConfig p1 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfig> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.IUseCaseConfig p2 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfig> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MergeConfigs (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='mergeConfigs' and count(parameter)=3 and parameter[1][@type='androidx.camera.core.impl.CameraInfoInternal'] and parameter[2][@type='androidx.camera.core.impl.UseCaseConfig'] and parameter[3][@type='androidx.camera.core.impl.UseCaseConfig']]"
		[Register ("mergeConfigs", "(Landroidx/camera/core/impl/CameraInfoInternal;Landroidx/camera/core/impl/UseCaseConfig;Landroidx/camera/core/impl/UseCaseConfig;)Landroidx/camera/core/impl/UseCaseConfig;", "GetMergeConfigs_Landroidx_camera_core_impl_CameraInfoInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_Handler")]
		public virtual unsafe global::AndroidX.Camera.Core.Impl.IUseCaseConfig? MergeConfigs (global::AndroidX.Camera.Core.Impl.ICameraInfoInternal? p0, global::AndroidX.Camera.Core.Impl.IUseCaseConfig? p1, global::AndroidX.Camera.Core.Impl.IUseCaseConfig? p2)
		{
			const string __id = "mergeConfigs.(Landroidx/camera/core/impl/CameraInfoInternal;Landroidx/camera/core/impl/UseCaseConfig;Landroidx/camera/core/impl/UseCaseConfig;)Landroidx/camera/core/impl/UseCaseConfig;";
			try {
				// Three slots in Java parameter order: camera info, then the two configs in the
				// order the caller gave them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the wrapper, which owns and releases
				// it. A zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three arguments stay reachable until the Java call has finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='notifyActive' and count(parameter)=0]"
		[Register ("notifyActive", "()V", "")]
		protected unsafe void NotifyActive ()
		{
			// Non-virtual in C# and registered with an empty connector, so Java cannot route this
			// call to managed code. InvokeNonvirtual always runs UseCase's own Java
			// implementation, whatever the runtime type of this.
			const string __id = "notifyActive.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='notifyInactive' and count(parameter)=0]"
		[Register ("notifyInactive", "()V", "")]
		protected unsafe void NotifyInactive ()
		{
			// Same direct-call pattern as NotifyActive, for the inactive notification.
			const string __id = "notifyInactive.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='notifyReset' and count(parameter)=0]"
		[Register ("notifyReset", "()V", "")]
		protected unsafe void NotifyReset ()
		{
			// Same direct-call pattern, for the reset notification.
			const string __id = "notifyReset.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='notifyState' and count(parameter)=0]"
		[Register ("notifyState", "()V", "")]
		public unsafe void NotifyState ()
		{
			// The only public notify method here. Like the others it always calls UseCase's Java
			// implementation directly.
			const string __id = "notifyState.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='notifyUpdated' and count(parameter)=0]"
		[Register ("notifyUpdated", "()V", "")]
		protected unsafe void NotifyUpdated ()
		{
			// Same direct-call pattern, for the updated notification.
			const string __id = "notifyUpdated.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onAttach_Landroidx_camera_core_impl_CameraInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_;
#pragma warning disable 0169
		static Delegate GetOnAttach_Landroidx_camera_core_impl_CameraInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_Handler ()
		{
			if (cb_onAttach_Landroidx_camera_core_impl_CameraInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_ == null)
				cb_onAttach_Landroidx_camera_core_impl_CameraInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAttach_Landroidx_camera_core_impl_CameraInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_);
			return cb_onAttach_Landroidx_camera_core_impl_CameraInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_;
		}
		/// <summary>
		/// Wraps the camera and both configs without taking ownership, then calls the managed
		/// OnAttach, so a subclass's attach logic runs when Java attaches.
		/// </summary>
		static void n_OnAttach_Landroidx_camera_core_impl_CameraInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ICameraInternal p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.IUseCaseConfig p1 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfig> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.IUseCaseConfig p2 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfig> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAttach (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='onAttach' and count(parameter)=3 and parameter[1][@type='androidx.camera.core.impl.CameraInternal'] and parameter[2][@type='androidx.camera.core.impl.UseCaseConfig'] and parameter[3][@type='androidx.camera.core.impl.UseCaseConfig']]"
		[Register ("onAttach", "(Landroidx/camera/core/impl/CameraInternal;Landroidx/camera/core/impl/UseCaseConfig;Landroidx/camera/core/impl/UseCaseConfig;)V", "GetOnAttach_Landroidx_camera_core_impl_CameraInternal_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_UseCaseConfig_Handler")]
		public virtual unsafe void OnAttach (global::AndroidX.Camera.Core.Impl.ICameraInternal? p0, global::AndroidX.Camera.Core.Impl.IUseCaseConfig? p1, global::AndroidX.Camera.Core.Impl.IUseCaseConfig? p2)
		{
			// Sends camera, then the two configs in Java parameter order, and keeps all three
			// alive until the call returns.
			const string __id = "onAttach.(Landroidx/camera/core/impl/CameraInternal;Landroidx/camera/core/impl/UseCaseConfig;Landroidx/camera/core/impl/UseCaseConfig;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_onAttached;
#pragma warning disable 0169
		static Delegate GetOnAttachedHandler ()
		{
			if (cb_onAttached == null)
				cb_onAttached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAttached);
			return cb_onAttached;
		}
		/// <summary>
		/// Inbound path for the no-argument onAttached callback. It is distinct from OnAttach,
		/// which takes a camera and configs.
		/// </summary>
		static void n_OnAttached (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAttached ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='onAttached' and count(parameter)=0]"
		[Register ("onAttached", "()V", "GetOnAttachedHandler")]
		public virtual unsafe void OnAttached ()
		{
			// A single invoke with no arguments; an override reached from Java can call base to
			// run the Java logic.
			const string __id = "onAttached.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onCameraControlReady;
#pragma warning disable 0169
		static Delegate GetOnCameraControlReadyHandler ()
		{
			if (cb_onCameraControlReady == null)
				cb_onCameraControlReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraControlReady);
			return cb_onCameraControlReady;
		}
		/// <summary>
		/// Lets a protected override receive Java's onCameraControlReady call.
		/// </summary>
		static void n_OnCameraControlReady (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCameraControlReady ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='onCameraControlReady' and count(parameter)=0]"
		[Register ("onCameraControlReady", "()V", "GetOnCameraControlReadyHandler")]
		protected virtual unsafe void OnCameraControlReady ()
		{
			// Protected, so only subclasses can trigger or override it. The call carries no
			// arguments.
			const string __id = "onCameraControlReady.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onDetach_Landroidx_camera_core_impl_CameraInternal_;
#pragma warning disable 0169
		static Delegate GetOnDetach_Landroidx_camera_core_impl_CameraInternal_Handler ()
		{
			if (cb_onDetach_Landroidx_camera_core_impl_CameraInternal_ == null)
				cb_onDetach_Landroidx_camera_core_impl_CameraInternal_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDetach_Landroidx_camera_core_impl_CameraInternal_);
			return cb_onDetach_Landroidx_camera_core_impl_CameraInternal_;
		}
		/// <summary>
		/// Wraps the camera handle and passes it to the managed OnDetach.
		/// </summary>
		static void n_OnDetach_Landroidx_camera_core_impl_CameraInternal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ICameraInternal p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDetach (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='onDetach' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.CameraInternal']]"
		[Register ("onDetach", "(Landroidx/camera/core/impl/CameraInternal;)V", "GetOnDetach_Landroidx_camera_core_impl_CameraInternal_Handler")]
		public virtual unsafe void OnDetach (global::AndroidX.Camera.Core.Impl.ICameraInternal? p0)
		{
			// Null maps to a zero handle. The camera wrapper is kept alive until the Java call
			// returns.
			const string __id = "onDetach.(Landroidx/camera/core/impl/CameraInternal;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_onDetached;
#pragma warning disable 0169
		static Delegate GetOnDetachedHandler ()
		{
			if (cb_onDetached == null)
				cb_onDetached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDetached);
			return cb_onDetached;
		}
		/// <summary>
		/// Inbound path for the no-argument onDetached callback.
		/// </summary>
		static void n_OnDetached (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.UseCase __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDetached ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/method[@name='onDetached' and count(parameter)=0]"
		[Register ("onDetached", "()V", "GetOnDetachedHandler")]
		public virtual unsafe void OnDetached ()
		{
			// Same no-argument invoke as OnAttached.
			const string __id = "onDetached.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/interface[@name='UseCase.EventCallback']"
		[global::Android.Runtime.Register ("androidx/camera/core/UseCase$EventCallback", DoNotGenerateAcw=true)]
		internal partial class IEventCallbackInvoker : global::Java.Lang.Object, IEventCallback {
			/// <summary>
			/// The invoker's own table, bound to the callback interface's JNI name. Validate uses
			/// it to check that incoming handles implement the interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/UseCase$EventCallback", typeof (IEventCallbackInvoker));

			/// <summary>
			/// Handle of the interface's Java class. It is used only for the instance check, never
			/// for dispatch.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, set in the
			/// constructor. Method IDs are looked up on it because the implementing class, not the
			/// interface, is what differs from one instance to another.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base lookup so callers get the interface type back. It returns an existing
			/// managed peer when one is registered.
			/// </summary>
			public static new IEventCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IEventCallback> (handle, transfer)!;
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. It throws InvalidCastException,
			/// naming the Java class found, when the object does not implement the callback
			/// interface, so a wrong object never gets a wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.UseCase.EventCallback"));
				return handle;
			}

			/// <summary>
			/// Reports the wrapped object's own Java class rather than the interface, since an
			/// interface has no implementation to call directly.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The handle is validated first and only then handed to the base, which takes
			/// ownership as transfer says.
			/// </summary>
			public IEventCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which only lasts for the current
				// native frame. A global reference is made so class_ref stays usable in later
				// calls, and the local one is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls to onAttach on a managed implementation of the
			/// interface. The interface's Register attribute points here through this invoker type.
			/// </summary>
			static Delegate? cb_onAttach_Landroidx_camera_core_CameraInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the wrapping delegate on first request and returns the cached one afterwards.
			/// The interface method's Register attribute names this method and its type, so both
			/// names must stay as they are.
			/// </summary>
			static Delegate GetOnAttach_Landroidx_camera_core_CameraInfo_Handler ()
			{
				if (cb_onAttach_Landroidx_camera_core_CameraInfo_ == null)
					cb_onAttach_Landroidx_camera_core_CameraInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAttach_Landroidx_camera_core_CameraInfo_);
				return cb_onAttach_Landroidx_camera_core_CameraInfo_;
			}

			/// <summary>
			/// Used when a managed class implements the callback: it finds that managed object for
			/// native__this, wraps the camera info without taking ownership and calls its OnAttach.
			/// </summary>
			static void n_OnAttach_Landroidx_camera_core_CameraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::AndroidX.Camera.Core.UseCase.IEventCallback __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase.IEventCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Camera.Core.ICameraInfo p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.ICameraInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnAttach (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the method ID. It stays zero until the first OnAttach call on
			/// this wrapper.
			/// </summary>
			IntPtr id_onAttach_Landroidx_camera_core_CameraInfo_;
			public unsafe void OnAttach (global::AndroidX.Camera.Core.ICameraInfo? p0)
			{
				// Looks up onAttach on the concrete class held in class_ref, with the exact JNI
				// signature, on first use only.
				if (id_onAttach_Landroidx_camera_core_CameraInfo_ == IntPtr.Zero)
					id_onAttach_Landroidx_camera_core_CameraInfo_ = JNIEnv.GetMethodID (class_ref, "onAttach", "(Landroidx/camera/core/CameraInfo;)V");
				JValue* __args = stackalloc JValue [1];
				// JValue takes the wrapped object's Java handle, so the Java side receives the
				// same camera info object.
				__args [0] = new JValue (p0);
				// A virtual JNI call, so the Java object's own implementation runs.
				JNIEnv.CallVoidMethod (Handle, id_onAttach_Landroidx_camera_core_CameraInfo_, __args);
			}

			/// <summary>
			/// Cached delegate for Java calls to onDetach on a managed implementation, filled on
			/// first request by the connector below.
			/// </summary>
			static Delegate? cb_onDetach;
#pragma warning disable 0169
			static Delegate GetOnDetachHandler ()
			{
				if (cb_onDetach == null)
					cb_onDetach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDetach);
				return cb_onDetach;
			}

			/// <summary>
			/// Finds the managed implementation for native__this and calls its OnDetach; there are
			/// no arguments to convert.
			/// </summary>
			static void n_OnDetach (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Camera.Core.UseCase.IEventCallback __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase.IEventCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDetach ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for onDetach, resolved lazily from class_ref like the onAttach one.
			/// </summary>
			IntPtr id_onDetach;
			public unsafe void OnDetach ()
			{
				if (id_onDetach == IntPtr.Zero)
					id_onDetach = JNIEnv.GetMethodID (class_ref, "onDetach", "()V");
				// No argument array is needed because onDetach takes no parameters.
				JNIEnv.CallVoidMethod (Handle, id_onDetach);
			}

		}
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/interface[@name='UseCase.StateChangeCallback']"
		[global::Android.Runtime.Register ("androidx/camera/core/UseCase$StateChangeCallback", DoNotGenerateAcw=true)]
		internal partial class IStateChangeCallbackInvoker : global::Java.Lang.Object, IStateChangeCallback {
			/// <summary>
			/// Table for the state-change callback interface. Validate uses it to check incoming
			/// handles.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/UseCase$StateChangeCallback", typeof (IStateChangeCallbackInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			IntPtr class_ref;

			/// <summary>
			/// Returns the registered managed peer for the handle, or a new wrapper, typed as the
			/// state-change interface.
			/// </summary>
			public static new IStateChangeCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IStateChangeCallback> (handle, transfer)!;
			}

			/// <summary>
			/// Same check as the event-callback Validate: any object that does not implement the
			/// state-change interface is rejected with InvalidCastException before a wrapper is
			/// built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.UseCase.StateChangeCallback"));
				return handle;
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Same setup as the event-callback invoker: validate, hand to the base, then pin the
			/// concrete Java class in a global reference for method lookups.
			/// </summary>
			public IStateChangeCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for onUseCaseActive calls into a managed implementation of the
			/// interface.
			/// </summary>
			static Delegate? cb_onUseCaseActive_Landroidx_camera_core_UseCase_;
#pragma warning disable 0169
			static Delegate GetOnUseCaseActive_Landroidx_camera_core_UseCase_Handler ()
			{
				if (cb_onUseCaseActive_Landroidx_camera_core_UseCase_ == null)
					cb_onUseCaseActive_Landroidx_camera_core_UseCase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUseCaseActive_Landroidx_camera_core_UseCase_);
				return cb_onUseCaseActive_Landroidx_camera_core_UseCase_;
			}

			/// <summary>
			/// Wraps the UseCase argument without taking ownership. For a managed subclass instance
			/// this yields that same managed object, and the handler passes it to the
			/// implementation's OnUseCaseActive.
			/// </summary>
			static void n_OnUseCaseActive_Landroidx_camera_core_UseCase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::AndroidX.Camera.Core.UseCase.IStateChangeCallback __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase.IStateChangeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Camera.Core.UseCase p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnUseCaseActive (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache, filled on the first OnUseCaseActive call.
			/// </summary>
			IntPtr id_onUseCaseActive_Landroidx_camera_core_UseCase_;
			/// <summary>
			/// Forwards to the Java implementation. Its four methods differ only in the Java method
			/// name, and all take the UseCase whose state changed.
			/// </summary>
			public unsafe void OnUseCaseActive (global::AndroidX.Camera.Core.UseCase? p0)
			{
				if (id_onUseCaseActive_Landroidx_camera_core_UseCase_ == IntPtr.Zero)
					id_onUseCaseActive_Landroidx_camera_core_UseCase_ = JNIEnv.GetMethodID (class_ref, "onUseCaseActive", "(Landroidx/camera/core/UseCase;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onUseCaseActive_Landroidx_camera_core_UseCase_, __args);
			}

			static Delegate? cb_onUseCaseInactive_Landroidx_camera_core_UseCase_;
#pragma warning disable 0169
			static Delegate GetOnUseCaseInactive_Landroidx_camera_core_UseCase_Handler ()
			{
				if (cb_onUseCaseInactive_Landroidx_camera_core_UseCase_ == null)
					cb_onUseCaseInactive_Landroidx_camera_core_UseCase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUseCaseInactive_Landroidx_camera_core_UseCase_);
				return cb_onUseCaseInactive_Landroidx_camera_core_UseCase_;
			}

			/// <summary>
			/// Same inbound path as n_OnUseCaseActive, for the inactive notification.
			/// </summary>
			static void n_OnUseCaseInactive_Landroidx_camera_core_UseCase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::AndroidX.Camera.Core.UseCase.IStateChangeCallback __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase.IStateChangeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Camera.Core.UseCase p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnUseCaseInactive (p0);
			}
#pragma warning restore 0169

			IntPtr id_onUseCaseInactive_Landroidx_camera_core_UseCase_;
			/// <summary>
			/// Resolves onUseCaseInactive on first use, then makes a virtual call with the
			/// UseCase's handle.
			/// </summary>
			public unsafe void OnUseCaseInactive (global::AndroidX.Camera.Core.UseCase? p0)
			{
				if (id_onUseCaseInactive_Landroidx_camera_core_UseCase_ == IntPtr.Zero)
					id_onUseCaseInactive_Landroidx_camera_core_UseCase_ = JNIEnv.GetMethodID (class_ref, "onUseCaseInactive", "(Landroidx/camera/core/UseCase;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onUseCaseInactive_Landroidx_camera_core_UseCase_, __args);
			}

			static Delegate? cb_onUseCaseReset_Landroidx_camera_core_UseCase_;
#pragma warning disable 0169
			static Delegate GetOnUseCaseReset_Landroidx_camera_core_UseCase_Handler ()
			{
				if (cb_onUseCaseReset_Landroidx_camera_core_UseCase_ == null)
					cb_onUseCaseReset_Landroidx_camera_core_UseCase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUseCaseReset_Landroidx_camera_core_UseCase_);
				return cb_onUseCaseReset_Landroidx_camera_core_UseCase_;
			}

			/// <summary>
			/// Same inbound path, for the reset notification.
			/// </summary>
			static void n_OnUseCaseReset_Landroidx_camera_core_UseCase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::AndroidX.Camera.Core.UseCase.IStateChangeCallback __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase.IStateChangeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Camera.Core.UseCase p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnUseCaseReset (p0);
			}
#pragma warning restore 0169

			IntPtr id_onUseCaseReset_Landroidx_camera_core_UseCase_;
			/// <summary>
			/// Same lazy lookup and virtual call, for onUseCaseReset.
			/// </summary>
			public unsafe void OnUseCaseReset (global::AndroidX.Camera.Core.UseCase? p0)
			{
				if (id_onUseCaseReset_Landroidx_camera_core_UseCase_ == IntPtr.Zero)
					id_onUseCaseReset_Landroidx_camera_core_UseCase_ = JNIEnv.GetMethodID (class_ref, "onUseCaseReset", "(Landroidx/camera/core/UseCase;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onUseCaseReset_Landroidx_camera_core_UseCase_, __args);
			}

			static Delegate? cb_onUseCaseUpdated_Landroidx_camera_core_UseCase_;
#pragma warning disable 0169
			static Delegate GetOnUseCaseUpdated_Landroidx_camera_core_UseCase_Handler ()
			{
				if (cb_onUseCaseUpdated_Landroidx_camera_core_UseCase_ == null)
					cb_onUseCaseUpdated_Landroidx_camera_core_UseCase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUseCaseUpdated_Landroidx_camera_core_UseCase_);
				return cb_onUseCaseUpdated_Landroidx_camera_core_UseCase_;
			}

			/// <summary>
			/// Same inbound path, for the updated notification.
			/// </summary>
			static void n_OnUseCaseUpdated_Landroidx_camera_core_UseCase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::AndroidX.Camera.Core.UseCase.IStateChangeCallback __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase.IStateChangeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Camera.Core.UseCase p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.UseCase> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnUseCaseUpdated (p0);
			}
#pragma warning restore 0169

			IntPtr id_onUseCaseUpdated_Landroidx_camera_core_UseCase_;
			/// <summary>
			/// Same lazy lookup and virtual call, for onUseCaseUpdated.
			/// </summary>
			public unsafe void OnUseCaseUpdated (global::AndroidX.Camera.Core.UseCase? p0)
			{
				if (id_onUseCaseUpdated_Landroidx_camera_core_UseCase_ == IntPtr.Zero)
					id_onUseCaseUpdated_Landroidx_camera_core_UseCase_ = JNIEnv.GetMethodID (class_ref, "onUseCaseUpdated", "(Landroidx/camera/core/UseCase;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onUseCaseUpdated_Landroidx_camera_core_UseCase_, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/interface[@name='UseCase.EventCallback']"
		[Register ("androidx/camera/core/UseCase$EventCallback", "", "AndroidX.Camera.Core.UseCase/IEventCallbackInvoker")]
		public partial interface IEventCallback : IJavaObject, IJavaPeerable {
			
			
			/// <summary>
			/// The connector string names the handler method, then after the colon the type and
			/// assembly that hold it. This is how a managed class implementing the interface gets
			/// its Java calls routed through IEventCallbackInvoker's static handlers.
			/// </summary>
			[Register ("onAttach", "(Landroidx/camera/core/CameraInfo;)V", "GetOnAttach_Landroidx_camera_core_CameraInfo_Handler:AndroidX.Camera.Core.UseCase/IEventCallbackInvoker, Xamarin.AndroidX.Camera.Core")]
			void OnAttach (global::AndroidX.Camera.Core.ICameraInfo? p0);
			
			/// <summary>
			/// Points at GetOnDetachHandler in the same invoker type. The name, type and assembly
			/// parts must all match for Java's onDetach to reach managed code.
			/// </summary>
			[Register ("onDetach", "()V", "GetOnDetachHandler:AndroidX.Camera.Core.UseCase/IEventCallbackInvoker, Xamarin.AndroidX.Camera.Core")]
			void OnDetach ();

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core']/class[@name='UseCase']/interface[@name='UseCase.StateChangeCallback']"
		[Register ("androidx/camera/core/UseCase$StateChangeCallback", "", "AndroidX.Camera.Core.UseCase/IStateChangeCallbackInvoker")]
		public partial interface IStateChangeCallback : IJavaObject, IJavaPeerable {
			
			
			/// <summary>
			/// Routes Java's onUseCaseActive to managed implementations through the handler in
			/// IStateChangeCallbackInvoker.
			/// </summary>
			[Register ("onUseCaseActive", "(Landroidx/camera/core/UseCase;)V", "GetOnUseCaseActive_Landroidx_camera_core_UseCase_Handler:AndroidX.Camera.Core.UseCase/IStateChangeCallbackInvoker, Xamarin.AndroidX.Camera.Core")]
			void OnUseCaseActive (global::AndroidX.Camera.Core.UseCase? p0);
			
			/// <summary>
			/// Routes onUseCaseInactive through its handler. The signature takes one UseCase and
			/// returns nothing.
			/// </summary>
			[Register ("onUseCaseInactive", "(Landroidx/camera/core/UseCase;)V", "GetOnUseCaseInactive_Landroidx_camera_core_UseCase_Handler:AndroidX.Camera.Core.UseCase/IStateChangeCallbackInvoker, Xamarin.AndroidX.Camera.Core")]
			void OnUseCaseInactive (global::AndroidX.Camera.Core.UseCase? p0);
			
			/// <summary>
			/// Routes onUseCaseReset through its handler in the same invoker type and assembly.
			/// </summary>
			[Register ("onUseCaseReset", "(Landroidx/camera/core/UseCase;)V", "GetOnUseCaseReset_Landroidx_camera_core_UseCase_Handler:AndroidX.Camera.Core.UseCase/IStateChangeCallbackInvoker, Xamarin.AndroidX.Camera.Core")]
			void OnUseCaseReset (global::AndroidX.Camera.Core.UseCase? p0);
			
			/// <summary>
			/// Routes onUseCaseUpdated through its handler. Renaming that handler, the invoker type
			/// or the assembly breaks this link.
			/// </summary>
			[Register ("onUseCaseUpdated", "(Landroidx/camera/core/UseCase;)V", "GetOnUseCaseUpdated_Landroidx_camera_core_UseCase_Handler:AndroidX.Camera.Core.UseCase/IStateChangeCallbackInvoker, Xamarin.AndroidX.Camera.Core")]
			void OnUseCaseUpdated (global::AndroidX.Camera.Core.UseCase? p0);

		}
	}
}
