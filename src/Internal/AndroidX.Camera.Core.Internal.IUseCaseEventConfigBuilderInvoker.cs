/*
 * Wraps a Java object that implements the builder interface so managed code can call its
 * setUseCaseEventCallback method through JNI, and so calls from Java reach the managed
 * implementation. The constructor checks the handle against the interface class. It then keeps a
 * global reference to the object's own runtime class, which the method lookup uses. The method ID
 * is found on first use and cached per instance, and the static handler builds its delegate once
 * and reuses it.
 */
using AndroidX.Camera.Core.Impl;
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Internal {
	[global::Android.Runtime.Register ("androidx/camera/core/internal/UseCaseEventConfig$Builder", DoNotGenerateAcw=true)]
	internal class IUseCaseEventConfigBuilderInvoker : Java.Lang.Object, IUseCaseEventConfigBuilder {

		/// <summary>
		/// Binds the Java type name to this managed type; java_class_ref gives the interface class,
		/// which is used only for the instance check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/internal/UseCaseEventConfig$Builder", typeof (IUseCaseEventConfigBuilderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's concrete runtime class, not the interface class, so lookups made
		/// through it resolve against the real implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IUseCaseEventConfigBuilder? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IUseCaseEventConfigBuilder> (handle, transfer)!;
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle of the wrong Java type throws
		/// before the wrapper takes it; the message names the object's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.internal.UseCaseEventConfig.Builder"));
			return handle;
		}

		IntPtr class_ref;

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is promoted to a global one so it
		/// outlives the current JNI frame, then the local copy is released.
		/// </summary>
		public IUseCaseEventConfigBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var type = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (type);
			JNIEnv.DeleteLocalRef (type);
		}

		static Delegate? cb_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_;
#pragma warning disable 0169
		static Delegate GetSetUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_Handler ()
		{
			if (cb_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ == null)
				cb_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_);
			return cb_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_;
		}

		/// <summary>
		/// Entry point for calls from Java; DoNotTransfer leaves the incoming references owned by
		/// the caller, and the managed result goes back as a new local handle.
		/// </summary>
		static IntPtr n_SetUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			var __this = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Internal.IUseCaseEventConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var callback = Java.Lang.Object.GetObject<AndroidX.Camera.Core.UseCase.IEventCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetUseCaseEventCallback (callback));
		}
#pragma warning restore 0169

		IntPtr id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_;
		/// <summary>
		/// A null callback is passed as IntPtr.Zero, which Java sees as null; TransferLocalRef
		/// hands the returned local reference to the wrapper, so nothing else must free it.
		/// </summary>
		public unsafe Java.Lang.Object? SetUseCaseEventCallback (AndroidX.Camera.Core.UseCase.IEventCallback? callback)
		{
			if (id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ == IntPtr.Zero)
				id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_ = JNIEnv.GetMethodID (class_ref, "setUseCaseEventCallback", "(Landroidx/camera/core/UseCase$EventCallback;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callback == null ? IntPtr.Zero : ((Java.Lang.Object) callback).Handle);
			return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
