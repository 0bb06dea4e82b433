/*
 * Wraps a Java object that implements the camera library's ConfigProvider interface, exposes its
 * getConfig result as the Config property, and holds the callback through which Java can read
 * Config from a managed implementation. It follows the same steps as the Config wrapper: it
 * validates the handle against the interface class, keeps a global reference to the runtime class,
 * caches the method ID on first use and wraps results with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl
{
	/// <summary>
	/// <para>An example usage of {@code ConfigProvider} is as a way abstract implementation specific {@link Config} classes. This allows a use-case to retrieve the config directly for overrides without actually knowing the underlying type.</para>
	/// </summary>
	/// <java-name>androidx/camera/core/impl/ConfigProvider</java-name>
	[Register ("androidx/camera/core/impl/ConfigProvider", DoNotGenerateAcw=true)]
	internal class IConfigProviderInvoker : global::Java.Lang.Object, IConfigProvider {
		nint class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}
		
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::AndroidX.Camera.Core.Impl.IConfigProvider? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfigProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.ConfigProvider"));
			return handle;
		}

		/// <summary>
		/// Validate runs first, so a handle to an object that is not a ConfigProvider throws
		/// InvalidCastException before the base constructor takes it; the runtime class is then
		/// kept as a global reference and the temporary local one is freed.
		/// </summary>
		public IConfigProviderInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getConfig;
#pragma warning disable 0169
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig is null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfig);
			return cb_getConfig;
		}

		/// <summary>
		/// Reads the managed Config property and returns it to Java as a new local reference; the
		/// receiver is resolved without taking over its handle.
		/// </summary>
		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.IConfigProvider __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfigProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? __ret = __this.Config;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getConfig;
		public unsafe global::Java.Lang.Object? Config {
			get {
				if (id_getConfig == IntPtr.Zero)
					id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Landroidx/camera/core/impl/Config;");
				// The result is typed as Java.Lang.Object, not IConfig, even though the Java
				// signature returns Config; no conversion to IConfig happens here.
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getConfig), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		private static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/ConfigProvider", typeof (IConfigProviderInvoker));
	}
}
