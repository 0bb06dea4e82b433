/*
 * Lets managed code hold a Java object that implements androidx/camera/core/impl/Quirk, binding no
 * Java methods. It only checks the handle's type in the constructor and keeps a global reference
 * to the object's concrete class for ThresholdClass.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	[global::Android.Runtime.Register ("androidx/camera/core/impl/Quirk", DoNotGenerateAcw=true)]
	internal class IQuirkInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.IQuirk {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/Quirk", typeof (IQuirkInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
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

		public static new global::AndroidX.Camera.Core.Impl.IQuirk GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IQuirk> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle that is not a Quirk before the base constructor adopts it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.Quirk"));
			return handle;
		}

		public IQuirkInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The global reference outlives the current JNI frame, and the temporary local
			// reference is freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
