/*
 * Lets .NET code ask a Java image-reader provider for a new reader proxy of a given size, format,
 * capacity and usage, and lets Java call the same factory when it is implemented in .NET.
 * NewInstance packs its five arguments into a stack JValue array and calls the Java method found
 * on the instance's runtime class. n_NewInstance_IIIIJ receives the same five values from Java and
 * returns the managed result as a local handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AndroidX.Camera.Core.Impl;

namespace AndroidX.Camera.Core {
	[Register ("androidx/camera/core/ImageReaderProxyProvider", DoNotGenerateAcw=true)]
	internal class IImageReaderProxyProviderInvoker : Java.Lang.Object, IImageReaderProxyProvider {
		IntPtr class_ref;
		static Delegate cb_newInstance_IIIIJ;
		IntPtr id_newInstance_IIIIJ;

		static IntPtr java_class_ref { get => _members.JniPeerType.PeerReference.Handle; }

		public override JniPeerMembers JniPeerMembers { get => _members; }

		protected override IntPtr ThresholdClass { get => class_ref; }

		protected override Type ThresholdType { get => _members.ManagedPeerType; }

		public static IImageReaderProxyProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IImageReaderProxyProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'androidx.camera.core.ImageReaderProxyProvider'.");
			return handle;
		}

		public IImageReaderProxyProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetNewInstance_IIIIJHandler ()
		{
			if (cb_newInstance_IIIIJ == null)
				cb_newInstance_IIIIJ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIIIIJ_L (n_NewInstance_IIIIJ));
			return cb_newInstance_IIIIJ;
		}

		static IntPtr n_NewInstance_IIIIJ (IntPtr jnienv, IntPtr native__this, int width, int height, int format, int maxImages, long usage)
		{
			// The primitive arguments arrive by value, so only the returned reader needs
			// converting to a JNI handle.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IImageReaderProxyProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NewInstance (width, height, format, maxImages, usage));
		}

		public unsafe IImageReaderProxy NewInstance (int width, int height, int format, int maxImages, long usage)
		{
			if (id_newInstance_IIIIJ == IntPtr.Zero)
				id_newInstance_IIIIJ = JNIEnv.GetMethodID (class_ref, "newInstance", "(IIIIJ)Landroidx/camera/core/impl/ImageReaderProxy;");
			JValue* __args = stackalloc JValue [5];
			// Slots follow the signature order; for example NewInstance(640, 480, format, 2, 0)
			// fills slots 0 to 4 with 640, 480, format, 2 and 0L.
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (format);
			__args [3] = new JValue (maxImages);
			__args [4] = new JValue (usage);
			return Java.Lang.Object.GetObject<IImageReaderProxy> (JNIEnv.CallObjectMethod (Handle, id_newInstance_IIIIJ, __args), JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/ImageReaderProxyProvider", typeof (IImageReaderProxyProviderInvoker));
	}
}
