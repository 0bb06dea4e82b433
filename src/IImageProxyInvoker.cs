/*
 * Wraps a Java image proxy so .NET code can read its size, format, crop rectangle, underlying
 * Android image, metadata and planes, and can close it. Static n_ callbacks let Java drive a .NET
 * implementation of the same interface. The constructor validates the handle and stores a global
 * reference to the runtime class, and each member looks up its JNI method ID on first use. Results
 * from Java are wrapped with TransferLocalRef, while values going to Java become new local
 * handles, or a new Java array for the planes.
 */
using System;
using Android.Graphics;
using Android.Media;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core {
	[Register ("androidx/camera/core/ImageProxy", DoNotGenerateAcw=true)]
	internal class IImageProxyInvoker : Java.Lang.Object, IImageProxy {
		IntPtr class_ref;
		static Delegate cb_getCropRect;
		/// <summary>
		/// The getter and setter of CropRect each need their own callback and method ID, since Java
		/// sees them as two separate methods.
		/// </summary>
		static Delegate cb_setCropRect_Landroid_graphics_Rect_;
		IntPtr id_getCropRect;
		IntPtr id_setCropRect_Landroid_graphics_Rect_;
		static Delegate cb_getFormat;
		IntPtr id_getFormat;
		static Delegate cb_getHeight;
		IntPtr id_getHeight;
		static Delegate cb_getImage;
		IntPtr id_getImage;
		static Delegate cb_getImageInfo;
		IntPtr id_getImageInfo;
		static Delegate cb_getWidth;
		IntPtr id_getWidth;
		static Delegate cb_close;
		IntPtr id_close;
		static Delegate cb_getPlanes;
		IntPtr id_getPlanes;

		static IntPtr java_class_ref { get => _members.JniPeerType.PeerReference.Handle; }

		public override JniPeerMembers JniPeerMembers { get => _members; }

		protected override IntPtr ThresholdClass { get => class_ref; }

		protected override Type ThresholdType { get => _members.ManagedPeerType; }

		public static IImageProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IImageProxy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'androidx.camera.core.ImageProxy'.");
			return handle;
		}

		public IImageProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Queries the runtime class of Handle, which the base constructor has set after
			// Validate accepted it, and pins it as a global reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGetCropRectHandler ()
		{
			if (cb_getCropRect == null)
				cb_getCropRect = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCropRect));
			return cb_getCropRect;
		}

		static IntPtr n_GetCropRect (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IImageProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CropRect);
		}

		static Delegate GetSetCropRect_Landroid_graphics_Rect_Handler ()
		{
			if (cb_setCropRect_Landroid_graphics_Rect_ == null)
				cb_setCropRect_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCropRect_Landroid_graphics_Rect_));
			return cb_setCropRect_Landroid_graphics_Rect_;
		}

		static void n_SetCropRect_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cropRect)
		{
			// The proxy and its rectangle argument are both borrowed from the JNI frame, so
			// neither lookup takes ownership.
			var __this = Java.Lang.Object.GetObject<IImageProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cropRect = Java.Lang.Object.GetObject<Rect> (native_cropRect, JniHandleOwnership.DoNotTransfer);
			__this.CropRect = cropRect;
		}

		public unsafe Rect CropRect {
			get {
				if (id_getCropRect == IntPtr.Zero)
					id_getCropRect = JNIEnv.GetMethodID (class_ref, "getCropRect", "()Landroid/graphics/Rect;");
				// The Rect wrapper owns the local reference returned by getCropRect.
				return Java.Lang.Object.GetObject<Rect> (JNIEnv.CallObjectMethod (Handle, id_getCropRect), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setCropRect_Landroid_graphics_Rect_ == IntPtr.Zero)
					id_setCropRect_Landroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "setCropRect", "(Landroid/graphics/Rect;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value is sent as a zero handle, which Java receives as null; any other
				// Rect passes its existing handle.
				__args [0] = new JValue (value == null ? IntPtr.Zero : value.Handle);
				JNIEnv.CallVoidMethod (Handle, id_setCropRect_Landroid_graphics_Rect_, __args);
			}
		}

		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetFormat));
			return cb_getFormat;
		}

		static int n_GetFormat (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<IImageProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Format;
		}

		public int Format {
			get {
				if (id_getFormat == IntPtr.Zero)
					id_getFormat = JNIEnv.GetMethodID (class_ref, "getFormat", "()I");
				// The format is returned as the raw Java int; no mapping to a managed enum happens
				// here.
				return JNIEnv.CallIntMethod (Handle, id_getFormat);
			}
		}

		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHeight));
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<IImageProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Height;
		}

		public int Height {
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHeight);
			}
		}

		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetImage));
			return cb_getImage;
		}

		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			// The Android image returned by the managed implementation is converted to a local
			// handle for Java.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IImageProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Image);
		}

		public Android.Media.Image Image {
			get {
				if (id_getImage == IntPtr.Zero)
					id_getImage = JNIEnv.GetMethodID (class_ref, "getImage", "()Landroid/media/Image;");
				return Java.Lang.Object.GetObject<Android.Media.Image> (JNIEnv.CallObjectMethod (Handle, id_getImage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetImageInfoHandler ()
		{
			if (cb_getImageInfo == null)
				cb_getImageInfo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetImageInfo));
			return cb_getImageInfo;
		}

		static IntPtr n_GetImageInfo (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IImageProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ImageInfo);
		}

		public IImageInfo ImageInfo {
			get {
				if (id_getImageInfo == IntPtr.Zero)
					id_getImageInfo = JNIEnv.GetMethodID (class_ref, "getImageInfo", "()Landroidx/camera/core/ImageInfo;");
				// The metadata object takes over the returned local reference, the same ownership
				// rule as the other object getters.
				return Java.Lang.Object.GetObject<IImageInfo> (JNIEnv.CallObjectMethod (Handle, id_getImageInfo), JniHandleOwnership.TransferLocalRef);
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
			return Java.Lang.Object.GetObject<IImageProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Width;
		}

		public int Width {
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getWidth);
			}
		}

		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Close));
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// Close is forwarded to the managed implementation with no result; what it releases is
			// up to that implementation.
			Java.Lang.Object.GetObject<IImageProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Close ();
		}

		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Only calls Java close on the wrapped proxy; the managed wrapper itself is not
			// disposed here.
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static Delegate GetGetPlanesHandler ()
		{
			if (cb_getPlanes == null)
				cb_getPlanes = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPlanes));
			return cb_getPlanes;
		}

		static IntPtr n_GetPlanes (IntPtr jnienv, IntPtr native__this)
		{
			// JNIEnv.NewArray builds a Java array from the managed planes so Java gets the array
			// type its signature declares; two managed planes become a two-element Java array.
			return JNIEnv.NewArray<IImageProxyPlaneProxy> (Java.Lang.Object.GetObject<IImageProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPlanes ());
		}

		public IImageProxyPlaneProxy[] GetPlanes ()
		{
			if (id_getPlanes == IntPtr.Zero)
				id_getPlanes = JNIEnv.GetMethodID (class_ref, "getPlanes", "()[Landroidx/camera/core/ImageProxy$PlaneProxy;");
			// GetArray reads the returned Java array, takes ownership of its local reference and
			// wraps each element as IImageProxyPlaneProxy; a Java array of three planes becomes a
			// three-element managed array in the same order.
			return (IImageProxyPlaneProxy[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getPlanes), JniHandleOwnership.TransferLocalRef, typeof (IImageProxyPlaneProxy));
		}

		/// <summary>
		/// Binds the invoker to the Java interface name; Validate and java_class_ref depend on this
		/// entry.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/ImageProxy", typeof (IImageProxyInvoker));
	}
}
