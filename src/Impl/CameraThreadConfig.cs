/*
 * Lets managed code use a Java camera threading-configuration class and lets managed subclasses
 * implement it, both through JNI. The abstract class declares two getters, one returning an
 * executor and one a handler, plus a static factory that calls Java's create. Each getter's
 * Register attribute names a connector method. That method lazily builds and caches a delegate,
 * which turns Java's call on the object into a call on the managed override and returns the result
 * as a JNI handle. The invoker subclass wraps Java instances with no managed subclass and forwards
 * both getters back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace AndroidX.Camera.Core.Impl {

	[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraThreadConfig", DoNotGenerateAcw=true)]
	public abstract class CameraThreadConfig : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback for Java's getCameraExecutor; static, so one delegate serves every
		/// instance once created.
		/// </summary>
		static Delegate? cb_getCameraExecutor;

		static Delegate? cb_getSchedulerHandler;

		/// <summary>
		/// The Register attribute points the runtime at GetGetCameraExecutorHandler, which connects
		/// Java's getCameraExecutor to whatever override a subclass supplies.
		/// </summary>
		public abstract global::Java.Util.Concurrent.IExecutor? CameraExecutor {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraThreadConfig']/method[@name='getCameraExecutor' and count(parameter)=0]"
			[Register ("getCameraExecutor", "()Ljava/util/concurrent/Executor;", "GetGetCameraExecutorHandler")]
			get;
		}

		public abstract global::Android.OS.Handler? SchedulerHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraThreadConfig']/method[@name='getSchedulerHandler' and count(parameter)=0]"
			[Register ("getSchedulerHandler", "()Landroid/os/Handler;", "GetGetSchedulerHandlerHandler")]
			get;
		}

		/// <summary>
		/// JNI class handle taken from _members, returned again as ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java reference; transfer decides whether the new wrapper takes
		/// ownership of that handle.
		/// </summary>
		protected CameraThreadConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Check-then-assign with no lock; the delegate is built on first request and reused
		/// afterwards.
		/// </summary>
		private static Delegate GetGetCameraExecutorHandler ()
		{
			if (cb_getCameraExecutor is null)
				cb_getCameraExecutor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCameraExecutor));
			return cb_getCameraExecutor;
		}

		private static IntPtr n_GetCameraExecutor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is borrowed from the Java caller; the
			// property's value is handed back as a local JNI handle for Java to use.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.CameraThreadConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CameraExecutor);
		}

		private static Delegate GetGetSchedulerHandlerHandler ()
		{
			if (cb_getSchedulerHandler is null)
				cb_getSchedulerHandler = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSchedulerHandler));
			return cb_getSchedulerHandler;
		}

		private static IntPtr n_GetSchedulerHandler (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.CameraThreadConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SchedulerHandler);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraThreadConfig']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='android.os.Handler']]"
		[Register ("create", "(Ljava/util/concurrent/Executor;Landroid/os/Handler;)Landroidx/camera/core/impl/CameraThreadConfig;", "")]
		public unsafe static global::AndroidX.Camera.Core.Impl.CameraThreadConfig Create (global::Java.Util.Concurrent.IExecutor? cameraExecutor, global::Android.OS.Handler? schedulerHandler)
		{
			// Key for the static method lookup: the Java method name joined to its JNI signature,
			// taking an Executor and a Handler and returning this class.
			const string __id = "create.(Ljava/util/concurrent/Executor;Landroid/os/Handler;)Landroidx/camera/core/impl/CameraThreadConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((cameraExecutor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraExecutor).Handle);
				__args [1] = new JniArgumentValue ((schedulerHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) schedulerHandler).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the returned wrapper ownership of the local reference the
				// Java call produced.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraThreadConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both arguments reachable until the call has returned, so their handles
				// stay valid while Java uses them.
				global::System.GC.KeepAlive (cameraExecutor);
				global::System.GC.KeepAlive (schedulerHandler);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type; class_ref, JniPeerMembers, ThresholdType
		/// and Create all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraThreadConfig", typeof (CameraThreadConfig));
	}

	[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraThreadConfig", DoNotGenerateAcw=true)]
	internal class CameraThreadConfigInvoker : CameraThreadConfig {
		public CameraThreadConfigInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Java.Util.Concurrent.IExecutor? CameraExecutor {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraThreadConfig']/method[@name='getCameraExecutor' and count(parameter)=0]"
			[Register ("getCameraExecutor", "()Ljava/util/concurrent/Executor;", "GetGetCameraExecutorHandler")]
			get {
				const string __id = "getCameraExecutor.()Ljava/util/concurrent/Executor;";
				// Makes a virtual call on the Java object behind this wrapper; null is passed
				// because the getter takes no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The result owns the returned local reference; a Java null comes back as a null
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Android.OS.Handler? SchedulerHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraThreadConfig']/method[@name='getSchedulerHandler' and count(parameter)=0]"
			[Register ("getSchedulerHandler", "()Landroid/os/Handler;", "GetGetSchedulerHandlerHandler")]
			get {
				const string __id = "getSchedulerHandler.()Landroid/os/Handler;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same Java class as the base, but ManagedPeerType here is the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraThreadConfig", typeof (CameraThreadConfigInvoker));
	}
}
