/*
 * Lets managed code read a Java ImageProxyBundle, and lets Java call a managed implementation of
 * it. As in the other wrappers, the constructor validates the handle's class and keeps a global
 * reference to it in class_ref. Each member looks up its Java method ID on first use and caches
 * it. CaptureIds wraps the list returned by getCaptureIds. GetImageProxy forwards an int capture
 * id and wraps the returned ListenableFuture. The static n_ methods marshal the two calls from
 * Java into the managed interface.
 */
namespace AndroidX.Camera.Core.Impl;

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

[Register ("androidx/camera/core/impl/ImageProxyBundle", DoNotGenerateAcw = true)]
internal class IImageProxyBundleInvoker : Java.Lang.Object, IImageProxyBundle {

	static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/ImageProxyBundle", typeof (IImageProxyBundleInvoker));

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

	public static IImageProxyBundle GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IImageProxyBundle> (handle, transfer);
	}

	/// <summary>
	/// Throws InvalidCastException for a handle whose Java class is not ImageProxyBundle, before
	/// the base constructor takes ownership.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'androidx.camera.core.impl.ImageProxyBundle'.");
		return handle;
	}

	public IImageProxyBundleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The local class reference is made global and then deleted, so class_ref stays valid
		// after the constructor returns.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate cb_getCaptureIds;
	static Delegate GetGetCaptureIdsHandler ()
	{
		if (cb_getCaptureIds == null)
			cb_getCaptureIds = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCaptureIds));
		return cb_getCaptureIds;
	}

	static IntPtr n_GetCaptureIds (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<IImageProxyBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The managed list is converted into a new local Java list reference that Java receives as
		// the return value.
		return JavaList<Java.Lang.Integer>.ToLocalJniHandle (__this.CaptureIds);
	}

	IntPtr id_getCaptureIds;
	public IList<Java.Lang.Integer> CaptureIds {
		get {
			if (id_getCaptureIds == IntPtr.Zero)
				id_getCaptureIds = JNIEnv.GetMethodID (class_ref, "getCaptureIds", "()Ljava/util/List;");
			// Each read calls Java again and wraps a fresh list, taking over its local reference;
			// nothing is cached except the method ID.
			return JavaList<Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getCaptureIds), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_getImageProxy_I;
	static Delegate GetGetImageProxy_IHandler ()
	{
		if (cb_getImageProxy_I == null)
			cb_getImageProxy_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetImageProxy_I));
		return cb_getImageProxy_I;
	}

	static IntPtr n_GetImageProxy_I (IntPtr jnienv, IntPtr native__this, int captureId)
	{
		var __this = global::Java.Lang.Object.GetObject<IImageProxyBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetImageProxy (captureId));
	}

	IntPtr id_getImageProxy_I;
	public unsafe Google.Common.Util.Concurrent.IListenableFuture GetImageProxy (int captureId)
	{
		if (id_getImageProxy_I == IntPtr.Zero)
			id_getImageProxy_I = JNIEnv.GetMethodID (class_ref, "getImageProxy", "(I)Lcom/google/common/util/concurrent/ListenableFuture;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (captureId);
		// captureId is passed through unchecked; the returned future wrapper owns the local
		// reference from CallObjectMethod.
		return global::Java.Lang.Object.GetObject<Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod (Handle, id_getImageProxy_I, __args), JniHandleOwnership.TransferLocalRef);
	}

}
