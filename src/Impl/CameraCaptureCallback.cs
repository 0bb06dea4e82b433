/*
 * Passes the outcome of an image capture between Java and .NET as three notices: cancelled,
 * completed with a result, or failed with a failure object. A managed subclass overrides the three
 * virtual methods, and when Java raises a notice, a cached handler delegate calls an n_ method,
 * which finds the managed peer and calls the override. Calling a base method from managed code
 * forwards to the Java implementation through the shared _members cache.
 * CameraCaptureCallbackInvoker wraps Java callbacks that have no managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl;

[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraCaptureCallback", DoNotGenerateAcw=true)]
public abstract class CameraCaptureCallback : global::Java.Lang.Object {

	/// <summary>
	/// One shared cache of the Java class and method ids for this type, looked up by the
	/// name-and-signature strings used below.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraCaptureCallback", typeof (CameraCaptureCallback));

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java callback object, with transfer saying whether this wrapper takes over
	/// the JNI reference.
	/// </summary>
	protected CameraCaptureCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static Delegate? cb_onCaptureCancelled;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate on first request and keeps it in the static field, so every
	/// registration after the first reuses the same instance.
	/// </summary>
	static Delegate GetOnCaptureCancelledHandler ()
	{
		if (cb_onCaptureCancelled == null)
			cb_onCaptureCancelled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCaptureCancelled);
		return cb_onCaptureCancelled;
	}

	static void n_OnCaptureCancelled (IntPtr jnienv, IntPtr native__this)
	{
		// Finds the managed peer for the Java callback without taking ownership of the borrowed
		// reference, then runs the override of OnCaptureCancelled.
		global::AndroidX.Camera.Core.Impl.CameraCaptureCallback __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnCaptureCancelled ();
	}
#pragma warning restore 0169

	static Delegate? cb_onCaptureCompleted_Landroidx_camera_core_impl_CameraCaptureResult_;
#pragma warning disable 0169
	static Delegate GetOnCaptureCompleted_Landroidx_camera_core_impl_CameraCaptureResult_Handler ()
	{
		if (cb_onCaptureCompleted_Landroidx_camera_core_impl_CameraCaptureResult_ == null)
			cb_onCaptureCompleted_Landroidx_camera_core_impl_CameraCaptureResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCaptureCompleted_Landroidx_camera_core_impl_CameraCaptureResult_);
		return cb_onCaptureCompleted_Landroidx_camera_core_impl_CameraCaptureResult_;
	}

	static void n_OnCaptureCompleted_Landroidx_camera_core_impl_CameraCaptureResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
	{
		global::AndroidX.Camera.Core.Impl.CameraCaptureCallback __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The result is wrapped as the ICameraCaptureResult interface. A zero handle from Java
		// yields null, which the override must accept.
		global::AndroidX.Camera.Core.Impl.ICameraCaptureResult? result = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraCaptureResult> (native_result, JniHandleOwnership.DoNotTransfer);
		__this.OnCaptureCompleted (result);
	}
#pragma warning restore 0169

	static Delegate? cb_onCaptureFailed_Landroidx_camera_core_impl_CameraCaptureFailure_;
#pragma warning disable 0169
	static Delegate GetOnCaptureFailed_Landroidx_camera_core_impl_CameraCaptureFailure_Handler ()
	{
		if (cb_onCaptureFailed_Landroidx_camera_core_impl_CameraCaptureFailure_ == null)
			cb_onCaptureFailed_Landroidx_camera_core_impl_CameraCaptureFailure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCaptureFailed_Landroidx_camera_core_impl_CameraCaptureFailure_);
		return cb_onCaptureFailed_Landroidx_camera_core_impl_CameraCaptureFailure_;
	}

	static void n_OnCaptureFailed_Landroidx_camera_core_impl_CameraCaptureFailure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_failure)
	{
		global::AndroidX.Camera.Core.Impl.CameraCaptureCallback __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// As with the result, the failure reference belongs to the JNI call frame and is only
		// borrowed; a null reference from Java reaches the override as null.
		global::AndroidX.Camera.Core.Impl.CameraCaptureFailure? failure = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureFailure> (native_failure, JniHandleOwnership.DoNotTransfer);
		__this.OnCaptureFailed (failure);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureCallback']/method[@name='onCaptureCancelled' and count(parameter)=0]"
	[Register ("onCaptureCancelled", "()V", "GetOnCaptureCancelledHandler")]
	public virtual unsafe void OnCaptureCancelled ()
	{
		const string __id = "onCaptureCancelled.()V";
		try {
			// Calls the Java implementation; the helper makes a non-virtual call when the wrapper
			// is a managed subclass, so base.OnCaptureCancelled does not loop back into the
			// override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureCallback']/method[@name='onCaptureCompleted' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.CameraCaptureResult']]"
	[Register ("onCaptureCompleted", "(Landroidx/camera/core/impl/CameraCaptureResult;)V", "GetOnCaptureCompleted_Landroidx_camera_core_impl_CameraCaptureResult_Handler")]
	public virtual unsafe void OnCaptureCompleted (global::AndroidX.Camera.Core.Impl.ICameraCaptureResult? result)
	{
		const string __id = "onCaptureCompleted.(Landroidx/camera/core/impl/CameraCaptureResult;)V";
		try {
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// A null result is sent to Java as a null reference; otherwise the handle of its Java
			// peer is passed.
			__a [0] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
		} finally {
			// Keeps the result wrapper alive until the Java call has returned, so its handle stays
			// valid throughout the call.
			global::System.GC.KeepAlive (result);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureCallback']/method[@name='onCaptureFailed' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.CameraCaptureFailure']]"
	[Register ("onCaptureFailed", "(Landroidx/camera/core/impl/CameraCaptureFailure;)V", "GetOnCaptureFailed_Landroidx_camera_core_impl_CameraCaptureFailure_Handler")]
	public virtual unsafe void OnCaptureFailed (global::AndroidX.Camera.Core.Impl.CameraCaptureFailure? failure)
	{
		const string __id = "onCaptureFailed.(Landroidx/camera/core/impl/CameraCaptureFailure;)V";
		try {
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (failure == null ? IntPtr.Zero : ((global::Java.Lang.Object) failure).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
		} finally {
			global::System.GC.KeepAlive (failure);
		}
	}

}
/// <summary>
/// The base class declares no abstract methods, so this type adds no overrides and only provides a
/// concrete class for wrapping Java callbacks.
/// </summary>
[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraCaptureCallback", DoNotGenerateAcw=true)]
internal class CameraCaptureCallbackInvoker : global::AndroidX.Camera.Core.Impl.CameraCaptureCallback {

	static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraCaptureCallback", typeof (CameraCaptureCallbackInvoker));

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Public so that the runtime can wrap an existing Java handle, with transfer saying who owns
	/// the reference.
	/// </summary>
	public CameraCaptureCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

}
