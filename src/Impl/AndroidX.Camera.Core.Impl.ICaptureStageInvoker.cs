/*
 * Lets managed code read a Java CaptureStage's CaptureConfig and integer Id through ICaptureStage,
 * and routes Java calls on managed implementations to those properties. Construction validates the
 * handle against the CaptureStage interface and keeps a global reference to the object's class.
 * Both getters resolve their method IDs against that class on first use and cache them per
 * instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl;

[global::Android.Runtime.Register ("androidx/camera/core/impl/CaptureStage", DoNotGenerateAcw=true)]
internal class ICaptureStageInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.ICaptureStage {
	IntPtr class_ref;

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

	public static global::AndroidX.Camera.Core.Impl.ICaptureStage GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICaptureStage> (handle, transfer)!;
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Checks the handle before the base constructor runs, throwing InvalidCastException with
		// the actual Java class name if it is not a CaptureStage.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'androidx.camera.core.impl.CaptureStage'.");
		return handle;
	}

	public ICaptureStageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// Gets the runtime class, keeps it as a global reference for later method lookups, and
		// frees the temporary local reference.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_getCaptureConfig;
#pragma warning disable 0169
	static Delegate GetGetCaptureConfigHandler ()
	{
		if (cb_getCaptureConfig == null)
			cb_getCaptureConfig = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCaptureConfig));
		return cb_getCaptureConfig;
	}

	static IntPtr n_GetCaptureConfig (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.ICaptureStage __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICaptureStage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Hands Java a new local reference to the managed CaptureConfig as the result of
		// getCaptureConfig.
		return JNIEnv.ToLocalJniHandle (__this.CaptureConfig);
	}
#pragma warning restore 0169

	IntPtr id_getCaptureConfig;
	public unsafe global::AndroidX.Camera.Core.Impl.CaptureConfig CaptureConfig {
		get {
			if (id_getCaptureConfig == IntPtr.Zero)
				id_getCaptureConfig = JNIEnv.GetMethodID (class_ref, "getCaptureConfig", "()Landroidx/camera/core/impl/CaptureConfig;");
			// CallObjectMethod returns a local reference, which the CaptureConfig wrapper takes
			// over through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CaptureConfig> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCaptureConfig), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_getId;
#pragma warning disable 0169
	static Delegate GetGetIdHandler ()
	{
		if (cb_getId == null)
			cb_getId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetId));
		return cb_getId;
	}

	static int n_GetId (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.ICaptureStage __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICaptureStage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// An int crosses JNI as a plain value, so the Id is returned with no conversion.
		return __this.Id;
	}
#pragma warning restore 0169

	IntPtr id_getId;
	public unsafe int Id {
		get {
			if (id_getId == IntPtr.Zero)
				id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getId);
		}
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CaptureStage", typeof (ICaptureStageInvoker));
}
