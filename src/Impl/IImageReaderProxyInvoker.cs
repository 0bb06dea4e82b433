/*
 * Exposes a Java image reader to .NET (its size, format, image limit and surface; acquiring images,
 * the available-image listener and closing), and lets Java call readers implemented in .NET. Method
 * IDs are looked up once per instance against the reader's runtime class; the n_ callbacks find the
 * managed peer for the incoming Java reference and pass the call on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {
	/// <summary>
	/// Lets managed code drive a Java object that implements the camera library's image reader
	/// proxy, and lets Java reach managed implementations through static callbacks. Construction
	/// first checks the handle against the interface class. It then keeps a global reference to the
	/// object's own runtime class. Each instance member resolves its JNI method ID against that
	/// class on first use and caches it in a per-instance field. The n_ callbacks find the managed
	/// object behind the incoming reference, forward the call, and turn any object result into a
	/// new local reference for Java; Dispose releases the class reference.
	/// </summary>
	[Register ("androidx/camera/core/impl/ImageReaderProxy", DoNotGenerateAcw=true)]
	internal class IImageReaderProxyInvoker : Java.Lang.Object, IImageReaderProxy {
		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, not the interface. It
		/// is owned by this instance, created in the constructor and released in Dispose, and every
		/// id_ field below is looked up against it.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Callback delegates are static and built once for all instances, since they depend only
		/// on a static n_ method. The id_ fields beside them are per instance, because each
		/// instance may wrap a different runtime class.
		/// </summary>
		static Delegate cb_getHeight;
		IntPtr id_getHeight;
		static Delegate cb_getImageFormat;
		IntPtr id_getImageFormat;
		static Delegate cb_getMaxImages;
		IntPtr id_getMaxImages;
		static Delegate cb_getSurface;
		IntPtr id_getSurface;
		static Delegate cb_getWidth;
		IntPtr id_getWidth;
		static Delegate cb_acquireLatestImage;
		IntPtr id_acquireLatestImage;
		static Delegate cb_acquireNextImage;
		IntPtr id_acquireNextImage;
		static Delegate cb_clearOnImageAvailableListener;
		IntPtr id_clearOnImageAvailableListener;
		static Delegate cb_close;
		IntPtr id_close;
		static Delegate cb_setOnImageAvailableListener_Landroidx_camera_core_impl_ImageReaderProxy_OnImageAvailableListener_Ljava_util_concurrent_Executor_;
		IntPtr id_setOnImageAvailableListener_Landroidx_camera_core_impl_ImageReaderProxy_OnImageAvailableListener_Ljava_util_concurrent_Executor_;

		/// <summary>
		/// JNI class of the interface itself, taken from the peer table and used by Validate for
		/// the type check. It is distinct from class_ref, which is the concrete class of one
		/// object.
		/// </summary>
		static IntPtr java_class_ref { get => _members.JniPeerType.PeerReference.Handle; }

		public override JniPeerMembers JniPeerMembers { get => _members; }

		protected override IntPtr ThresholdClass { get => class_ref; }

		protected override Type ThresholdType { get => _members.ManagedPeerType; }

		/// <summary>
		/// Goes through the runtime's peer lookup instead of constructing an invoker directly;
		/// transfer says whether the caller gives up its reference.
		/// </summary>
		public static IImageReaderProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IImageReaderProxy> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type throws
		/// InvalidCastException, naming the actual Java class, before any base state is stored or
		/// class_ref is taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'androidx.camera.core.impl.ImageReaderProxy'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose finds IntPtr.Zero and skips the
			// delete, so the same global reference is never released twice; base cleanup runs
			// last.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImageReaderProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that ends with the current JNI frame, so it
			// is promoted to a global one for the object's lifetime and the local slot is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Creates the JNI-callable delegate on the first request and hands back the same cached
		/// instance afterwards.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHeight));
			return cb_getHeight;
		}

		/// <summary>
		/// Entered from Java. DoNotTransfer leaves the incoming reference owned by the Java caller,
		/// and the call goes to whatever managed object is the peer of that reference, not
		/// necessarily an invoker.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<IImageReaderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Height;
		}

		public int Height {
			get {
				// The method ID is resolved from class_ref on the first read and reused by later
				// reads on this instance; the Java int is returned unchanged.
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHeight);
			}
		}

		static Delegate GetGetImageFormatHandler ()
		{
			if (cb_getImageFormat == null)
				cb_getImageFormat = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetImageFormat));
			return cb_getImageFormat;
		}

		static int n_GetImageFormat (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<IImageReaderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ImageFormat;
		}

		public int ImageFormat {
			get {
				if (id_getImageFormat == IntPtr.Zero)
					id_getImageFormat = JNIEnv.GetMethodID (class_ref, "getImageFormat", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getImageFormat);
			}
		}

		static Delegate GetGetMaxImagesHandler ()
		{
			if (cb_getMaxImages == null)
				cb_getMaxImages = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetMaxImages));
			return cb_getMaxImages;
		}

		static int n_GetMaxImages (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<IImageReaderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxImages;
		}

		public int MaxImages {
			get {
				if (id_getMaxImages == IntPtr.Zero)
					id_getMaxImages = JNIEnv.GetMethodID (class_ref, "getMaxImages", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMaxImages);
			}
		}

		static Delegate GetGetSurfaceHandler ()
		{
			if (cb_getSurface == null)
				cb_getSurface = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSurface));
			return cb_getSurface;
		}

		/// <summary>
		/// An object result cannot cross as a managed reference, so ToLocalJniHandle gives Java a
		/// fresh local reference to the surface, or a zero handle when the implementation returns
		/// null.
		/// </summary>
		static IntPtr n_GetSurface (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IImageReaderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Surface);
		}

		public Android.Views.Surface? Surface {
			get {
				if (id_getSurface == IntPtr.Zero)
					id_getSurface = JNIEnv.GetMethodID (class_ref, "getSurface", "()Landroid/view/Surface;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
				// wrapper, which takes over releasing it, and a null from Java comes back as null.
				return Java.Lang.Object.GetObject<Android.Views.Surface> (JNIEnv.CallObjectMethod (Handle, id_getSurface), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetWidth));
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<IImageReaderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Width;
		}

		public int Width {
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getWidth);
			}
		}

		static Delegate GetAcquireLatestImageHandler ()
		{
			if (cb_acquireLatestImage == null)
				cb_acquireLatestImage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AcquireLatestImage));
			return cb_acquireLatestImage;
		}

		static IntPtr n_AcquireLatestImage (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IImageReaderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AcquireLatestImage ());
		}

		public AndroidX.Camera.Core.IImageProxy? AcquireLatestImage ()
		{
			if (id_acquireLatestImage == IntPtr.Zero)
				id_acquireLatestImage = JNIEnv.GetMethodID (class_ref, "acquireLatestImage", "()Landroidx/camera/core/ImageProxy;");
			// A null result from Java means no image was returned and surfaces as null; a non-null
			// proxy owns the transferred reference.
			return Java.Lang.Object.GetObject<AndroidX.Camera.Core.IImageProxy> (JNIEnv.CallObjectMethod (Handle, id_acquireLatestImage), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetAcquireNextImageHandler ()
		{
			if (cb_acquireNextImage == null)
				cb_acquireNextImage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AcquireNextImage));
			return cb_acquireNextImage;
		}

		static IntPtr n_AcquireNextImage (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IImageReaderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AcquireNextImage ());
		}

		public AndroidX.Camera.Core.IImageProxy? AcquireNextImage ()
		{
			if (id_acquireNextImage == IntPtr.Zero)
				id_acquireNextImage = JNIEnv.GetMethodID (class_ref, "acquireNextImage", "()Landroidx/camera/core/ImageProxy;");
			return Java.Lang.Object.GetObject<AndroidX.Camera.Core.IImageProxy> (JNIEnv.CallObjectMethod (Handle, id_acquireNextImage), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetClearOnImageAvailableListenerHandler ()
		{
			if (cb_clearOnImageAvailableListener == null)
				cb_clearOnImageAvailableListener = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ClearOnImageAvailableListener));
			return cb_clearOnImageAvailableListener;
		}

		static void n_ClearOnImageAvailableListener (IntPtr jnienv, IntPtr native__this)
		{
			// Void callbacks return nothing to Java; only the peer lookup and the forwarded call
			// happen here.
			Java.Lang.Object.GetObject<IImageReaderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearOnImageAvailableListener ();
		}

		public void ClearOnImageAvailableListener ()
		{
			if (id_clearOnImageAvailableListener == IntPtr.Zero)
				id_clearOnImageAvailableListener = JNIEnv.GetMethodID (class_ref, "clearOnImageAvailableListener", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearOnImageAvailableListener);
		}

		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Close));
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<IImageReaderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Close ();
		}

		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Calls the Java close method on the wrapped reader. It neither disposes this managed
			// wrapper nor releases class_ref; only Dispose does that.
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static Delegate GetSetOnImageAvailableListener_Landroidx_camera_core_impl_ImageReaderProxy_OnImageAvailableListener_Ljava_util_concurrent_Executor_Handler ()
		{
			if (cb_setOnImageAvailableListener_Landroidx_camera_core_impl_ImageReaderProxy_OnImageAvailableListener_Ljava_util_concurrent_Executor_ == null)
				cb_setOnImageAvailableListener_Landroidx_camera_core_impl_ImageReaderProxy_OnImageAvailableListener_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetOnImageAvailableListener_Landroidx_camera_core_impl_ImageReaderProxy_OnImageAvailableListener_Ljava_util_concurrent_Executor_));
			return cb_setOnImageAvailableListener_Landroidx_camera_core_impl_ImageReaderProxy_OnImageAvailableListener_Ljava_util_concurrent_Executor_;
		}

		static void n_SetOnImageAvailableListener_Landroidx_camera_core_impl_ImageReaderProxy_OnImageAvailableListener_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, IntPtr native_executor)
		{
			// Each incoming reference is resolved without taking ownership, so a listener or
			// executor that was itself a managed peer reaches the implementation as that managed
			// object.
			var __this = Java.Lang.Object.GetObject<IImageReaderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IImageReaderProxyOnImageAvailableListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			var executor = Java.Lang.Object.GetObject<Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			__this.SetOnImageAvailableListener (listener, executor);
		}

		public unsafe void SetOnImageAvailableListener (IImageReaderProxyOnImageAvailableListener listener, Java.Util.Concurrent.IExecutor executor)
		{
			if (id_setOnImageAvailableListener_Landroidx_camera_core_impl_ImageReaderProxy_OnImageAvailableListener_Ljava_util_concurrent_Executor_ == IntPtr.Zero)
				id_setOnImageAvailableListener_Landroidx_camera_core_impl_ImageReaderProxy_OnImageAvailableListener_Ljava_util_concurrent_Executor_ = JNIEnv.GetMethodID (class_ref, "setOnImageAvailableListener", "(Landroidx/camera/core/impl/ImageReaderProxy$OnImageAvailableListener;Ljava/util/concurrent/Executor;)V");
			// Two argument slots on the stack, filled in the order of the Java signature: listener
			// first, then executor.
			JValue* __args = stackalloc JValue [2];
			// A null listener or executor is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue (listener == null ? IntPtr.Zero : listener.Handle);
			__args [1] = new JValue (executor == null ? IntPtr.Zero : executor.Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnImageAvailableListener_Landroidx_camera_core_impl_ImageReaderProxy_OnImageAvailableListener_Ljava_util_concurrent_Executor_, __args);
		}

		/// <summary>
		/// Peer table keyed by the interface's Java name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/ImageReaderProxy", typeof (IImageReaderProxyInvoker));
	}
}
