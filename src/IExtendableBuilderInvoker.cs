/*
 * Wraps a Java object that implements the extendable builder interface so .NET code can read its
 * mutable configuration and call build, and offers static callbacks through which Java reaches a
 * .NET implementation of the same interface. The constructor validates the handle and keeps a
 * global reference to the object's runtime class. Each managed member resolves its JNI method ID
 * against that class on first use and caches it. The n_ methods go the other way: they find the
 * managed object behind the Java reference and return its result as a new local JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AndroidX.Camera.Core.Impl;

namespace AndroidX.Camera.Core {
	[Register ("androidx/camera/core/ExtendableBuilder", DoNotGenerateAcw=true)]
	internal class IExtendableBuilderInvoker : Java.Lang.Object, IExtendableBuilder {
		IntPtr class_ref;
		static Delegate cb_getMutableConfig;
		IntPtr id_getMutableConfig;
		static Delegate cb_build;
		IntPtr id_build;

		static IntPtr java_class_ref { get => _members.JniPeerType.PeerReference.Handle; }

		public override JniPeerMembers JniPeerMembers { get => _members; }

		protected override IntPtr ThresholdClass { get => class_ref; }

		protected override Type ThresholdType { get => _members.ManagedPeerType; }

		public static IExtendableBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IExtendableBuilder> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// Java interface is rejected with InvalidCastException before the base class takes
		/// ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'androidx.camera.core.ExtendableBuilder'.");
			return handle;
		}

		public IExtendableBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes from the instance rather than the interface and is promoted to a
			// global reference so it outlives this JNI frame; the temporary local reference is
			// then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGetMutableConfigHandler ()
		{
			if (cb_getMutableConfig == null)
				cb_getMutableConfig = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMutableConfig));
			return cb_getMutableConfig;
		}

		static IntPtr n_GetMutableConfig (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IExtendableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MutableConfig);
		}

		public IMutableConfig MutableConfig {
			get {
				if (id_getMutableConfig == IntPtr.Zero)
					id_getMutableConfig = JNIEnv.GetMethodID (class_ref, "getMutableConfig", "()Landroidx/camera/core/impl/MutableConfig;");
				return Java.Lang.Object.GetObject<IMutableConfig> (JNIEnv.CallObjectMethod (Handle, id_getMutableConfig), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Build));
			return cb_build;
		}

		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IExtendableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
		}

		public Java.Lang.Object Build ()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Ljava/lang/Object;");
			return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/ExtendableBuilder", typeof (IExtendableBuilderInvoker));
	}
}
