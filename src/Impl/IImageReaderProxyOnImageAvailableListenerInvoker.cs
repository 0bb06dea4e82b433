/*
 * Lets managed code invoke a Java ImageReaderProxy$OnImageAvailableListener, and lets Java deliver
 * the callback to a managed listener. The constructor validates the handle's class and keeps a
 * global class reference in class_ref. OnImageAvailable uses that reference to find the Java
 * method ID on first use, then passes the reader's handle to it. In the other direction,
 * n_OnImageAvailable rebuilds managed wrappers from the borrowed JNI handles and calls the managed
 * listener.
 */
namespace AndroidX.Camera.Core.Impl;

using System;
using Android.Runtime;
using Java.Interop;

[Register ("androidx/camera/core/impl/ImageReaderProxy$OnImageAvailableListener", DoNotGenerateAcw = true)]
internal class IImageReaderProxyOnImageAvailableListenerInvoker : Java.Lang.Object, IImageReaderProxyOnImageAvailableListener {

	static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/ImageReaderProxy$OnImageAvailableListener", typeof (IImageReaderProxyOnImageAvailableListenerInvoker));

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	IntPtr class_ref;

	public static IImageReaderProxyOnImageAvailableListener GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IImageReaderProxyOnImageAvailableListener> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'androidx.camera.core.impl.ImageReaderProxy.OnImageAvailableListener'.");
		return handle;
	}

	/// <summary>
	/// Validate runs first, so a non-listener handle fails with InvalidCastException; the class
	/// reference is then made global and its local copy freed.
	/// </summary>
	public IImageReaderProxyOnImageAvailableListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate cb_onImageAvailable_Landroidx_camera_core_impl_ImageReaderProxy_;
	static Delegate GetOnImageAvailable_Landroidx_camera_core_impl_ImageReaderProxy_Handler ()
	{
		if (cb_onImageAvailable_Landroidx_camera_core_impl_ImageReaderProxy_ == null)
			cb_onImageAvailable_Landroidx_camera_core_impl_ImageReaderProxy_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnImageAvailable_Landroidx_camera_core_impl_ImageReaderProxy_));
		return cb_onImageAvailable_Landroidx_camera_core_impl_ImageReaderProxy_;
	}

	/// <summary>
	/// The callback returns nothing to Java, and the reader handle is borrowed, so the wrapper
	/// built here never releases it.
	/// </summary>
	static void n_OnImageAvailable_Landroidx_camera_core_impl_ImageReaderProxy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageReader)
	{
		var __this = global::Java.Lang.Object.GetObject<IImageReaderProxyOnImageAvailableListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var imageReader = global::Java.Lang.Object.GetObject<IImageReaderProxy> (native_imageReader, JniHandleOwnership.DoNotTransfer);
		__this.OnImageAvailable (imageReader);
	}

	IntPtr id_onImageAvailable_Landroidx_camera_core_impl_ImageReaderProxy_;
	public unsafe void OnImageAvailable (IImageReaderProxy imageReader)
	{
		if (id_onImageAvailable_Landroidx_camera_core_impl_ImageReaderProxy_ == IntPtr.Zero)
			id_onImageAvailable_Landroidx_camera_core_impl_ImageReaderProxy_ = JNIEnv.GetMethodID (class_ref, "onImageAvailable", "(Landroidx/camera/core/impl/ImageReaderProxy;)V");
		JValue* __args = stackalloc JValue [1];
		// Casts to Java.Lang.Object to reach Handle, so a non-null imageReader that implements the
		// interface without deriving from Java.Lang.Object throws InvalidCastException; a null one
		// is sent as IntPtr.Zero.
		__args [0] = new JValue (imageReader == null ? IntPtr.Zero : ((Java.Lang.Object) imageReader).Handle);
		// A void Java method, so there is no returned reference to wrap or release.
		JNIEnv.CallVoidMethod (Handle, id_onImageAvailable_Landroidx_camera_core_impl_ImageReaderProxy_, __args);
	}

}
