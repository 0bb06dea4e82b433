/*
 * Exposes one image plane of a Java image proxy to .NET (its byte buffer, pixel stride and row
 * stride), and lets Java query planes implemented in .NET. Managed getters resolve each JNI method
 * ID once per instance against the plane's runtime class and then call it. The n_ callbacks find
 * the managed peer for the incoming Java reference and return its value, converting the buffer to
 * a local JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Nio;

namespace AndroidX.Camera.Core {
	[Register ("androidx/camera/core/ImageProxy$PlaneProxy", DoNotGenerateAcw=true)]
	internal class IImageProxyPlaneProxyInvoker : Java.Lang.Object, IImageProxyPlaneProxy {
		IntPtr class_ref;
		static Delegate cb_getBuffer;
		IntPtr id_getBuffer;
		static Delegate cb_getPixelStride;
		IntPtr id_getPixelStride;
		static Delegate cb_getRowStride;
		IntPtr id_getRowStride;

		static IntPtr java_class_ref { get => _members.JniPeerType.PeerReference.Handle; }

		public override JniPeerMembers JniPeerMembers { get => _members; }

		protected override IntPtr ThresholdClass { get => class_ref; }

		protected override Type ThresholdType { get => _members.ManagedPeerType; }

		public static IImageProxyPlaneProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IImageProxyPlaneProxy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'androidx.camera.core.ImageProxy.PlaneProxy'.");
			return handle;
		}

		public IImageProxyPlaneProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is created once and cached statically; later requests return the same
		/// wrapper around n_GetBuffer.
		/// </summary>
		static Delegate GetGetBufferHandler ()
		{
			if (cb_getBuffer == null)
				cb_getBuffer = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBuffer));
			return cb_getBuffer;
		}

		static IntPtr n_GetBuffer (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle produces a fresh local reference for the returned buffer, which
			// Java receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IImageProxyPlaneProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Buffer);
		}

		public ByteBuffer Buffer {
			get {
				if (id_getBuffer == IntPtr.Zero)
					id_getBuffer = JNIEnv.GetMethodID (class_ref, "getBuffer", "()Ljava/nio/ByteBuffer;");
				// The ByteBuffer wrapper takes over the local reference returned by getBuffer.
				return Java.Lang.Object.GetObject<ByteBuffer> (JNIEnv.CallObjectMethod (Handle, id_getBuffer), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPixelStrideHandler ()
		{
			if (cb_getPixelStride == null)
				cb_getPixelStride = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetPixelStride));
			return cb_getPixelStride;
		}

		static int n_GetPixelStride (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<IImageProxyPlaneProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PixelStride;
		}

		public int PixelStride {
			get {
				if (id_getPixelStride == IntPtr.Zero)
					id_getPixelStride = JNIEnv.GetMethodID (class_ref, "getPixelStride", "()I");
				// Both strides are plain Java ints (signature ()I) returned as they are; no range
				// check happens here.
				return JNIEnv.CallIntMethod (Handle, id_getPixelStride);
			}
		}

		static Delegate GetGetRowStrideHandler ()
		{
			if (cb_getRowStride == null)
				cb_getRowStride = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetRowStride));
			return cb_getRowStride;
		}

		static int n_GetRowStride (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<IImageProxyPlaneProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RowStride;
		}

		public int RowStride {
			get {
				if (id_getRowStride == IntPtr.Zero)
					id_getRowStride = JNIEnv.GetMethodID (class_ref, "getRowStride", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getRowStride);
			}
		}

		/// <summary>
		/// Uses the JNI binary name with $ for the nested interface, the form JNI class lookups
		/// require, while the exception text in Validate uses the dotted form.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/ImageProxy$PlaneProxy", typeof (IImageProxyPlaneProxyInvoker));
	}
}
