/*
 * Lets managed code call a Java object that implements androidx/camera/core/impl/Observable
 * through JNI, using the methods addObserver, fetchData and removeObserver. The constructor checks
 * that the handle is an instance of the Java interface, then keeps a global reference to the
 * object's concrete runtime class. Each instance method looks up its Java method ID on that class
 * the first time it runs and caches the ID in an instance field. The static n_ methods handle
 * calls coming from Java: they wrap the raw JNI handles as managed peers without taking ownership
 * and forward to the managed IObservable. Their delegates are built lazily and cached in static
 * fields by the matching Get...Handler methods.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	[global::Android.Runtime.Register ("androidx/camera/core/impl/Observable", DoNotGenerateAcw=true)]
	internal class IObservableInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.IObservable {
		/// <summary>
		/// Peer-member table keyed on the Java interface name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/Observable", typeof (IObservableInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface, set once in
		/// the constructor; every method ID lookup and ThresholdClass use it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				// Handle of the interface class itself; in this class only Validate reads it, for
				// the instance check.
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
		/// Hides Java.Lang.Object.GetObject with a version typed as IObservable; the transfer
		/// argument decides whether the returned peer takes ownership of the handle.
		/// </summary>
		public static new global::AndroidX.Camera.Core.Impl.IObservable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IObservable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base-constructor argument, so a handle of the wrong Java type
			// throws before the base class ever adopts it; the message names the actual Java class
			// of the instance.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.Observable"));
			return handle;
		}

		public IObservableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global reference for the object's lifetime and the
			// local slot is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached marshaling delegate for Java-to-managed addObserver calls; null until
		/// GetAddObserver...Handler first runs.
		/// </summary>
		static Delegate cb_addObserver_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_Observable_Observer_;
#pragma warning disable 0169
		static Delegate GetAddObserver_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_Observable_Observer_Handler ()
		{
			if (cb_addObserver_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_Observable_Observer_ == null)
				cb_addObserver_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_Observable_Observer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddObserver_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_Observable_Observer_);
			return cb_addObserver_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_Observable_Observer_;
		}

		static void n_AddObserver_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_Observable_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_observer)
		{
			// DoNotTransfer because the handles belong to the Java caller; executor and observer
			// may be null and are passed on unchanged.
			global::AndroidX.Camera.Core.Impl.IObservable __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.IExecutor? executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Camera.Core.Impl.IObservableObserver? observer = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IObservableObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			__this.AddObserver (executor, observer);
		}
#pragma warning restore 0169

		IntPtr id_addObserver_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_Observable_Observer_;
		public unsafe void AddObserver (global::Java.Util.Concurrent.IExecutor? executor, global::AndroidX.Camera.Core.Impl.IObservableObserver? observer)
		{
			// A zero ID means it has not been looked up yet; the cache is per instance because
			// class_ref can be a different concrete class for each wrapped object.
			if (id_addObserver_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_Observable_Observer_ == IntPtr.Zero)
				id_addObserver_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_Observable_Observer_ = JNIEnv.GetMethodID (class_ref, "addObserver", "(Ljava/util/concurrent/Executor;Landroidx/camera/core/impl/Observable$Observer;)V");
			// Arguments go in the order of the JNI signature, executor then observer; the
			// signature string must match the Java method exactly or GetMethodID fails.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (executor);
			__args [1] = new JValue (observer);
			JNIEnv.CallVoidMethod  (Handle, id_addObserver_Ljava_util_concurrent_Executor_Landroidx_camera_core_impl_Observable_Observer_, __args);
		}

		static Delegate cb_fetchData;
#pragma warning disable 0169
		static Delegate GetFetchDataHandler ()
		{
			if (cb_fetchData == null)
				cb_fetchData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FetchData);
			return cb_fetchData;
		}

		static IntPtr n_FetchData (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.IObservable __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local JNI handle, which becomes the return
			// value handed back to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.FetchData ());
		}
#pragma warning restore 0169

		IntPtr id_fetchData;
		public unsafe global::Google.Common.Util.Concurrent.IListenableFuture FetchData ()
		{
			if (id_fetchData == IntPtr.Zero)
				id_fetchData = JNIEnv.GetMethodID (class_ref, "fetchData", "()Lcom/google/common/util/concurrent/ListenableFuture;");
			// CallObjectMethod returns a local reference; TransferLocalRef lets the wrapper take
			// it over, so it is not deleted here, and the ! only silences nullable analysis.
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (JNIEnv.CallObjectMethod (Handle, id_fetchData), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached marshaling delegate for removeObserver, created on first request in the same way
		/// as the addObserver one.
		/// </summary>
		static Delegate cb_removeObserver_Landroidx_camera_core_impl_Observable_Observer_;
#pragma warning disable 0169
		static Delegate GetRemoveObserver_Landroidx_camera_core_impl_Observable_Observer_Handler ()
		{
			if (cb_removeObserver_Landroidx_camera_core_impl_Observable_Observer_ == null)
				cb_removeObserver_Landroidx_camera_core_impl_Observable_Observer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveObserver_Landroidx_camera_core_impl_Observable_Observer_);
			return cb_removeObserver_Landroidx_camera_core_impl_Observable_Observer_;
		}

		static void n_RemoveObserver_Landroidx_camera_core_impl_Observable_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::AndroidX.Camera.Core.Impl.IObservable __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.IObservableObserver? observer = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IObservableObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			__this.RemoveObserver (observer);
		}
#pragma warning restore 0169

		IntPtr id_removeObserver_Landroidx_camera_core_impl_Observable_Observer_;
		public unsafe void RemoveObserver (global::AndroidX.Camera.Core.Impl.IObservableObserver? observer)
		{
			if (id_removeObserver_Landroidx_camera_core_impl_Observable_Observer_ == IntPtr.Zero)
				id_removeObserver_Landroidx_camera_core_impl_Observable_Observer_ = JNIEnv.GetMethodID (class_ref, "removeObserver", "(Landroidx/camera/core/impl/Observable$Observer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (observer);
			// The observer is passed as the single argument to the Java removeObserver, looked up
			// against class_ref like the other methods.
			JNIEnv.CallVoidMethod  (Handle, id_removeObserver_Landroidx_camera_core_impl_Observable_Observer_, __args);
		}

	}
}
