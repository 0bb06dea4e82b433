/*
 * Lets managed code call a Java CaptureProcessor object through the ICaptureProcessor interface,
 * and lets Java call managed implementations of that interface back. The constructor checks that
 * the handle's class implements the interface and keeps a global reference to the object's runtime
 * class. The outgoing calls (OnOutputSurface, OnResolutionUpdate, Process) use that class to look
 * up their method IDs once and cache them per instance. Incoming calls arrive at the static n_
 * callbacks, which find the managed peer, wrap the arguments, and forward to the matching
 * interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl;

[global::Android.Runtime.Register ("androidx/camera/core/impl/CaptureProcessor", DoNotGenerateAcw=true)]
internal class ICaptureProcessorInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.ICaptureProcessor {
	/// <summary>
	/// Global reference to this object's own runtime class, which may be an implementing subclass.
	/// It differs from java_class_ref, which is the interface itself.
	/// </summary>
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

	public static global::AndroidX.Camera.Core.Impl.ICaptureProcessor GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICaptureProcessor> (handle, transfer)!;
	}

	/// <summary>
	/// Runs before the base constructor, so a handle whose class does not implement
	/// CaptureProcessor throws InvalidCastException naming its actual Java class, and no wrapper is
	/// built.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'androidx.camera.core.impl.CaptureProcessor'.");
		return handle;
	}

	public ICaptureProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The class is first obtained as a local reference, then promoted to a global one so it
		// stays valid after this JNI frame. The local reference is then deleted, since only the
		// global one is kept.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_onOutputSurface_Landroid_view_Surface_I;
#pragma warning disable 0169
	static Delegate GetOnOutputSurface_Landroid_view_Surface_IHandler ()
	{
		if (cb_onOutputSurface_Landroid_view_Surface_I == null)
			cb_onOutputSurface_Landroid_view_Surface_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_OnOutputSurface_Landroid_view_Surface_I));
		return cb_onOutputSurface_Landroid_view_Surface_I;
	}

	/// <summary>
	/// Java calls this with the object, a Surface handle and an int rotation; the rotation is
	/// passed through unchanged.
	/// </summary>
	static void n_OnOutputSurface_Landroid_view_Surface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_surface, int rotationDegrees)
	{
		global::AndroidX.Camera.Core.Impl.ICaptureProcessor __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICaptureProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Surface is borrowed with DoNotTransfer; a null Java surface yields null, and the
		// null-forgiving operator adds no check, so null reaches OnOutputSurface.
		global::Android.Views.Surface? surface = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_surface, JniHandleOwnership.DoNotTransfer);
		__this.OnOutputSurface (surface!, rotationDegrees);
	}
#pragma warning restore 0169

	/// <summary>
	/// Method IDs are cached per instance rather than statically because they are resolved against
	/// this instance's class_ref.
	/// </summary>
	IntPtr id_onOutputSurface_Landroid_view_Surface_I;
	public unsafe void OnOutputSurface (global::Android.Views.Surface? surface, int rotationDegrees)
	{
		if (id_onOutputSurface_Landroid_view_Surface_I == IntPtr.Zero)
			id_onOutputSurface_Landroid_view_Surface_I = JNIEnv.GetMethodID (class_ref, "onOutputSurface", "(Landroid/view/Surface;I)V");
		JValue* __args = stackalloc JValue [2];
		// A null surface is sent as a zero handle, which Java sees as null.
		__args [0] = new JValue (surface == null ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
		__args [1] = new JValue (rotationDegrees);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onOutputSurface_Landroid_view_Surface_I, __args);
	}

	/// <summary>
	/// Delegate for onResolutionUpdate, built once on first request, following the same pattern as
	/// the surface callback.
	/// </summary>
	static Delegate? cb_onResolutionUpdate_Landroid_util_Size_;
#pragma warning disable 0169
	static Delegate GetOnResolutionUpdate_Landroid_util_Size_Handler ()
	{
		if (cb_onResolutionUpdate_Landroid_util_Size_ == null)
			cb_onResolutionUpdate_Landroid_util_Size_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnResolutionUpdate_Landroid_util_Size_));
		return cb_onResolutionUpdate_Landroid_util_Size_;
	}

	static void n_OnResolutionUpdate_Landroid_util_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
	{
		global::AndroidX.Camera.Core.Impl.ICaptureProcessor __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICaptureProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Size is borrowed without taking ownership; a null Java size arrives as null.
		global::Android.Util.Size? size = global::Java.Lang.Object.GetObject<global::Android.Util.Size> (native_size, JniHandleOwnership.DoNotTransfer);
		__this.OnResolutionUpdate (size!);
	}
#pragma warning restore 0169

	IntPtr id_onResolutionUpdate_Landroid_util_Size_;
	/// <summary>
	/// Resolves onResolutionUpdate with signature (Size)V once, then passes the size handle or zero
	/// for null.
	/// </summary>
	public unsafe void OnResolutionUpdate (global::Android.Util.Size? size)
	{
		if (id_onResolutionUpdate_Landroid_util_Size_ == IntPtr.Zero)
			id_onResolutionUpdate_Landroid_util_Size_ = JNIEnv.GetMethodID (class_ref, "onResolutionUpdate", "(Landroid/util/Size;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (size == null ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onResolutionUpdate_Landroid_util_Size_, __args);
	}

	static Delegate? cb_process_Landroidx_camera_core_impl_ImageProxyBundle_;
#pragma warning disable 0169
	static Delegate GetProcess_Landroidx_camera_core_impl_ImageProxyBundle_Handler ()
	{
		if (cb_process_Landroidx_camera_core_impl_ImageProxyBundle_ == null)
			cb_process_Landroidx_camera_core_impl_ImageProxyBundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Process_Landroidx_camera_core_impl_ImageProxyBundle_));
		return cb_process_Landroidx_camera_core_impl_ImageProxyBundle_;
	}

	static void n_Process_Landroidx_camera_core_impl_ImageProxyBundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
	{
		global::AndroidX.Camera.Core.Impl.ICaptureProcessor __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICaptureProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The bundle handle is wrapped as the managed IImageProxyBundle interface without taking
		// ownership.
		global::AndroidX.Camera.Core.Impl.IImageProxyBundle? bundle = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IImageProxyBundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
		__this.Process (bundle!);
	}
#pragma warning restore 0169

	IntPtr id_process_Landroidx_camera_core_impl_ImageProxyBundle_;
	/// <summary>
	/// Unlike the other two outgoing calls, the bundle is handed straight to the JValue constructor
	/// instead of through a null check on its Handle.
	/// </summary>
	public unsafe void Process (global::AndroidX.Camera.Core.Impl.IImageProxyBundle? bundle)
	{
		if (id_process_Landroidx_camera_core_impl_ImageProxyBundle_ == IntPtr.Zero)
			id_process_Landroidx_camera_core_impl_ImageProxyBundle_ = JNIEnv.GetMethodID (class_ref, "process", "(Landroidx/camera/core/impl/ImageProxyBundle;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (bundle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_process_Landroidx_camera_core_impl_ImageProxyBundle_, __args);
	}

	/// <summary>
	/// Peer table for the CaptureProcessor interface; java_class_ref and Validate read its class
	/// handle.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CaptureProcessor", typeof (ICaptureProcessorInvoker));
}
