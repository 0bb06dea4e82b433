/*
 * Lets managed code call the setters of a Java object that implements ImageOutputConfig$Builder,
 * and lets Java call back into a managed implementation of the same interface. The constructor
 * first checks the handle's class with Validate. It then pins the object's runtime class in
 * class_ref, which each setter uses to look up its Java method ID on first use and cache it in a
 * per-instance field. Each setter packs its single argument into a stack-allocated JValue, calls
 * the Java method and wraps the returned local reference as a Java.Lang.Object. The static n_
 * methods work the other way: they rebuild managed objects from raw JNI handles, call the
 * interface member and return a new local reference, while each Get…Handler builds and caches the
 * delegate for its n_ method.
 */
namespace AndroidX.Camera.Core.Impl;

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

[Register ("androidx/camera/core/impl/ImageOutputConfig$Builder", DoNotGenerateAcw = true)]
internal class IImageOutputConfigBuilderInvoker : Java.Lang.Object, IImageOutputConfigBuilder {

	/// <summary>
	/// Binds the Java type name to this class; java_class_ref, JniPeerMembers and ThresholdType all
	/// read from this one static instance.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/ImageOutputConfig$Builder", typeof (IImageOutputConfigBuilderInvoker));

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Returns the instance's actual runtime class, captured in the constructor, rather than the
	/// interface class held by _members.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// A global reference made in the constructor, because a local reference would not outlive the
	/// JNI frame it was obtained in, yet every later setter call needs this class.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Returns the managed peer for handle; transfer decides whether the wrapper takes over the
	/// caller's reference.
	/// </summary>
	public static IImageOutputConfigBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IImageOutputConfigBuilder> (handle, transfer);
	}

	/// <summary>
	/// Runs before the base constructor, so a handle of the wrong Java class raises
	/// InvalidCastException before any wrapper exists or takes ownership of the reference.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'androidx.camera.core.impl.ImageOutputConfig.Builder'.");
		return handle;
	}

	public IImageOutputConfigBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass yields a local reference; it is promoted to a global one and the local
		// freed at once, so the constructor leaves no entry in the local reference table.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Kept in a static field so the delegate is built once for all instances and stays reachable
	/// for as long as Java may call through it.
	/// </summary>
	static Delegate cb_setDefaultResolution_Landroid_util_Size_;
	static Delegate GetSetDefaultResolution_Landroid_util_Size_Handler ()
	{
		if (cb_setDefaultResolution_Landroid_util_Size_ == null)
			cb_setDefaultResolution_Landroid_util_Size_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetDefaultResolution_Landroid_util_Size_));
		return cb_setDefaultResolution_Landroid_util_Size_;
	}

	/// <summary>
	/// Entry point when Java calls the method on a managed implementation; both incoming handles
	/// are borrowed (DoNotTransfer), and the managed result goes back as a new local reference for
	/// Java to own.
	/// </summary>
	static IntPtr n_SetDefaultResolution_Landroid_util_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resolution)
	{
		var __this = global::Java.Lang.Object.GetObject<IImageOutputConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var resolution = global::Java.Lang.Object.GetObject<Android.Util.Size> (native_resolution, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetDefaultResolution (resolution));
	}

	IntPtr id_setDefaultResolution_Landroid_util_Size_;
	/// <summary>
	/// The method ID is zero until the first call, which looks it up against class_ref; later calls
	/// reuse the cached value.
	/// </summary>
	public unsafe Java.Lang.Object SetDefaultResolution (Android.Util.Size resolution)
	{
		if (id_setDefaultResolution_Landroid_util_Size_ == IntPtr.Zero)
			id_setDefaultResolution_Landroid_util_Size_ = JNIEnv.GetMethodID (class_ref, "setDefaultResolution", "(Landroid/util/Size;)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [1];
		// A null resolution is sent as a null JNI reference (IntPtr.Zero) instead of reading
		// Handle from a null object.
		__args [0] = new JValue (resolution == null ? IntPtr.Zero : resolution.Handle);
		// TransferLocalRef hands the local reference returned by CallObjectMethod to the new
		// wrapper, which then owns and releases it.
		return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setDefaultResolution_Landroid_util_Size_, __args), JniHandleOwnership.TransferLocalRef);
	}

	static Delegate cb_setMaxResolution_Landroid_util_Size_;
	static Delegate GetSetMaxResolution_Landroid_util_Size_Handler ()
	{
		if (cb_setMaxResolution_Landroid_util_Size_ == null)
			cb_setMaxResolution_Landroid_util_Size_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetMaxResolution_Landroid_util_Size_));
		return cb_setMaxResolution_Landroid_util_Size_;
	}

	/// <summary>
	/// Same borrowed-handle marshalling as n_SetDefaultResolution, routed to SetMaxResolution.
	/// </summary>
	static IntPtr n_SetMaxResolution_Landroid_util_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resolution)
	{
		var __this = global::Java.Lang.Object.GetObject<IImageOutputConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var resolution = global::Java.Lang.Object.GetObject<Android.Util.Size> (native_resolution, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetMaxResolution (resolution));
	}

	IntPtr id_setMaxResolution_Landroid_util_Size_;
	/// <summary>
	/// Same lazy method ID lookup and null-to-zero argument rule as SetDefaultResolution.
	/// </summary>
	public unsafe Java.Lang.Object SetMaxResolution (Android.Util.Size resolution)
	{
		if (id_setMaxResolution_Landroid_util_Size_ == IntPtr.Zero)
			id_setMaxResolution_Landroid_util_Size_ = JNIEnv.GetMethodID (class_ref, "setMaxResolution", "(Landroid/util/Size;)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (resolution == null ? IntPtr.Zero : resolution.Handle);
		return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setMaxResolution_Landroid_util_Size_, __args), JniHandleOwnership.TransferLocalRef);
	}

	static Delegate cb_setSupportedResolutions_Ljava_util_List_;
	static Delegate GetSetSupportedResolutions_Ljava_util_List_Handler ()
	{
		if (cb_setSupportedResolutions_Ljava_util_List_ == null)
			cb_setSupportedResolutions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetSupportedResolutions_Ljava_util_List_));
		return cb_setSupportedResolutions_Ljava_util_List_;
	}

	/// <summary>
	/// The incoming list is wrapped as a JavaList of Pair over a borrowed handle, so the Java side
	/// keeps ownership of its list.
	/// </summary>
	static IntPtr n_SetSupportedResolutions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resolutions)
	{
		var __this = global::Java.Lang.Object.GetObject<IImageOutputConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var resolutions = JavaList<Android.Util.Pair>.FromJniHandle (native_resolutions, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetSupportedResolutions (resolutions));
	}

	IntPtr id_setSupportedResolutions_Ljava_util_List_;
	public unsafe Java.Lang.Object SetSupportedResolutions (IList<Android.Util.Pair> resolutions)
	{
		if (id_setSupportedResolutions_Ljava_util_List_ == IntPtr.Zero)
			id_setSupportedResolutions_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setSupportedResolutions", "(Ljava/util/List;)Ljava/lang/Object;");
		// Converts resolutions to a fresh local Java list reference; the finally block deletes it
		// whether the call returns or throws, so repeated calls do not pile up local references.
		IntPtr native_resolutions = JavaList<Android.Util.Pair>.ToLocalJniHandle (resolutions);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_resolutions);
			var __ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setSupportedResolutions_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		} finally {
			JNIEnv.DeleteLocalRef (native_resolutions);
		}
	}

	static Delegate cb_setTargetAspectRatio_I;
	static Delegate GetSetTargetAspectRatio_IHandler ()
	{
		if (cb_setTargetAspectRatio_I == null)
			cb_setTargetAspectRatio_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetTargetAspectRatio_I));
		return cb_setTargetAspectRatio_I;
	}

	static IntPtr n_SetTargetAspectRatio_I (IntPtr jnienv, IntPtr native__this, int aspectRatio)
	{
		var __this = global::Java.Lang.Object.GetObject<IImageOutputConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetTargetAspectRatio (aspectRatio));
	}

	IntPtr id_setTargetAspectRatio_I;
	/// <summary>
	/// The int goes to Java by value with no range check here, so any value, including zero or a
	/// negative one, reaches the Java method unchanged.
	/// </summary>
	public unsafe Java.Lang.Object SetTargetAspectRatio (int aspectRatio)
	{
		if (id_setTargetAspectRatio_I == IntPtr.Zero)
			id_setTargetAspectRatio_I = JNIEnv.GetMethodID (class_ref, "setTargetAspectRatio", "(I)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (aspectRatio);
		return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setTargetAspectRatio_I, __args), JniHandleOwnership.TransferLocalRef);
	}

	static Delegate cb_setTargetResolution_Landroid_util_Size_;
	static Delegate GetSetTargetResolution_Landroid_util_Size_Handler ()
	{
		if (cb_setTargetResolution_Landroid_util_Size_ == null)
			cb_setTargetResolution_Landroid_util_Size_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetTargetResolution_Landroid_util_Size_));
		return cb_setTargetResolution_Landroid_util_Size_;
	}

	/// <summary>
	/// Same borrowed-handle marshalling as the other Size callbacks, routed to SetTargetResolution.
	/// </summary>
	static IntPtr n_SetTargetResolution_Landroid_util_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resolution)
	{
		var __this = global::Java.Lang.Object.GetObject<IImageOutputConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var resolution = global::Java.Lang.Object.GetObject<Android.Util.Size> (native_resolution, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetTargetResolution (resolution));
	}

	IntPtr id_setTargetResolution_Landroid_util_Size_;
	public unsafe Java.Lang.Object SetTargetResolution (Android.Util.Size resolution)
	{
		if (id_setTargetResolution_Landroid_util_Size_ == IntPtr.Zero)
			id_setTargetResolution_Landroid_util_Size_ = JNIEnv.GetMethodID (class_ref, "setTargetResolution", "(Landroid/util/Size;)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (resolution == null ? IntPtr.Zero : resolution.Handle);
		return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setTargetResolution_Landroid_util_Size_, __args), JniHandleOwnership.TransferLocalRef);
	}

	static Delegate cb_setTargetRotation_I;
	static Delegate GetSetTargetRotation_IHandler ()
	{
		if (cb_setTargetRotation_I == null)
			cb_setTargetRotation_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetTargetRotation_I));
		return cb_setTargetRotation_I;
	}

	static IntPtr n_SetTargetRotation_I (IntPtr jnienv, IntPtr native__this, int rotation)
	{
		var __this = global::Java.Lang.Object.GetObject<IImageOutputConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetTargetRotation (rotation));
	}

	IntPtr id_setTargetRotation_I;
	/// <summary>
	/// Like SetTargetAspectRatio, the rotation int is forwarded unchecked.
	/// </summary>
	public unsafe Java.Lang.Object SetTargetRotation (int rotation)
	{
		if (id_setTargetRotation_I == IntPtr.Zero)
			id_setTargetRotation_I = JNIEnv.GetMethodID (class_ref, "setTargetRotation", "(I)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (rotation);
		return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setTargetRotation_I, __args), JniHandleOwnership.TransferLocalRef);
	}

}
