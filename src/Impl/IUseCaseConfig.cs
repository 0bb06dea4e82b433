/*
 * Binds the camera library's UseCaseConfig interface: the configuration of a use case, read as a
 * Config, and its Invoker for Java objects with no managed class. The reading members come from
 * IConfigInvoker; getConfig is added here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {

	/// <summary>Configuration containing options for a use case: its target, event callback and image input.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig']"
	[Register ("androidx/camera/core/impl/UseCaseConfig", "", "AndroidX.Camera.Core.Impl.IUseCaseConfigInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends androidx.camera.core.UseCase"})]
	public partial interface IUseCaseConfig : global::AndroidX.Camera.Core.Internal.ITargetConfig, global::AndroidX.Camera.Core.Internal.IUseCaseEventConfig, global::AndroidX.Camera.Core.Impl.IImageInputConfig {
	}

	[Register ("androidx/camera/core/impl/UseCaseConfig", DoNotGenerateAcw=true)]
	internal class IUseCaseConfigInvoker : global::AndroidX.Camera.Core.Impl.IConfigInvoker, IUseCaseConfig {
		public IUseCaseConfigInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate? cb_getConfig;
#pragma warning disable 0169
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig is null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfig);
			return cb_getConfig;
		}

		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = (global::AndroidX.Camera.Core.Impl.IReadableConfig) global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}
#pragma warning restore 0169

		public unsafe global::AndroidX.Camera.Core.Impl.IConfig Config {
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getConfig.()Landroidx/camera/core/impl/Config;", this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/UseCaseConfig", typeof (IUseCaseConfigInvoker));
	}
}
