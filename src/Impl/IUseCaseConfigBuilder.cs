/*
 * Binds three Java interfaces of the camera library to C# through Register attributes: a use-case
 * configuration builder, a factory that produces configurations, and a provider that creates that
 * factory. The provider's NewInstance takes an Android Context and returns a factory, and the
 * factory's GetConfig takes a capture type and an int and returns an IConfig.
 * IUseCaseConfigBuilder inherits the extendable, use-case-event and target builder interfaces, so
 * one builder object exposes all of their setters. Each setter's JNI signature returns
 * java/lang/Object, so callers get back a Java.Lang.Object and must cast it before chaining
 * further calls.
 */
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	/// <summary>
	/// <para>Casting interface for <c>UseCase</c>. </para>
	/// </summary>
	/// <java-name>androidx/camera/core/impl/UseCaseConfig$Builder</java-name>
	/// <typeJavaTypeParameters>
	/// <param name="" myType = "T extends androidx.camera.core.UseCase" />
	/// <param name="" myType = "C extends androidx.camera.core.impl.UseCaseConfig&lt;T&gt;" />
	/// <param name="" myType = "B" />
	/// </typeJavaTypeParameters>
	[Register ("androidx/camera/core/impl/UseCaseConfig$Builder", "", "AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T extends androidx.camera.core.UseCase", "C extends androidx.camera.core.impl.UseCaseConfig<T>", "B" })]
	public partial interface IUseCaseConfigBuilder : global::AndroidX.Camera.Core.Impl.IExtendableBuilder, global::AndroidX.Camera.Core.Internal.IUseCaseEventConfigBuilder, global::AndroidX.Camera.Core.Internal.ITargetConfigBuilder {

		// The Java getter's signature returns UseCaseConfig, because the type parameter C is
		// bounded by UseCaseConfig, but the property is typed as Java.Lang.Object. Callers must
		// therefore cast the result to the configuration interface they expect, for example with
		// JavaCast, before they can read its settings.
		global::Java.Lang.Object UseCaseConfig {
			// The method name and JNI signature must match the Java method exactly, or the runtime
			// cannot resolve the getter. The third string names a static handler getter in
			// IUseCaseConfigBuilderInvoker within the Xamarin.AndroidX.Camera.Core assembly, and
			// the runtime uses it when Java calls a managed implementation. Renaming that invoker
			// type or the assembly without updating this string breaks the lookup at runtime
			// rather than at compile time.
			[Register ("getUseCaseConfig", "()Landroidx/camera/core/impl/UseCaseConfig;", "GetGetUseCaseConfigHandler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")] get;
		}
		/// <java-name>setCameraSelector</java-name>
		[Register ("setCameraSelector", "(Landroidx/camera/core/CameraSelector;)Ljava/lang/Object;", "GetSetCameraSelector_Landroidx_camera_core_CameraSelector_Handler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		global::Java.Lang.Object SetCameraSelector (global::AndroidX.Camera.Core.CameraSelector p0);

		/// <java-name>setCaptureOptionUnpacker</java-name>
		[Register ("setCaptureOptionUnpacker", "(Landroidx/camera/core/impl/CaptureConfig$OptionUnpacker;)Ljava/lang/Object;", "GetSetCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_Handler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		global::Java.Lang.Object SetCaptureOptionUnpacker (global::AndroidX.Camera.Core.Impl.CaptureConfig.IOptionUnpacker p0);

		/// <java-name>setDefaultCaptureConfig</java-name>
		[Register ("setDefaultCaptureConfig", "(Landroidx/camera/core/impl/CaptureConfig;)Ljava/lang/Object;", "GetSetDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_Handler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		global::Java.Lang.Object SetDefaultCaptureConfig (global::AndroidX.Camera.Core.Impl.CaptureConfig p0);

		/// <java-name>setDefaultSessionConfig</java-name>
		[Register ("setDefaultSessionConfig", "(Landroidx/camera/core/impl/SessionConfig;)Ljava/lang/Object;", "GetSetDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_Handler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		global::Java.Lang.Object SetDefaultSessionConfig (global::AndroidX.Camera.Core.Impl.SessionConfig p0);

		/// <java-name>setSessionOptionUnpacker</java-name>
		[Register ("setSessionOptionUnpacker", "(Landroidx/camera/core/impl/SessionConfig$OptionUnpacker;)Ljava/lang/Object;", "GetSetSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_Handler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		global::Java.Lang.Object SetSessionOptionUnpacker (global::AndroidX.Camera.Core.Impl.SessionConfig.IOptionUnpacker p0);

		/// <java-name>setSurfaceOccupancyPriority</java-name>
		[Register ("setSurfaceOccupancyPriority", "(I)Ljava/lang/Object;", "GetSetSurfaceOccupancyPriority_IHandler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		global::Java.Lang.Object SetSurfaceOccupancyPriority (int p0);

	}

	/// <summary>
	/// <para>Interface for constructing <c>UseCaseConfig</c>. </para>
	/// </summary>
	/// <java-name>androidx/camera/core/impl/UseCaseConfigFactory</java-name>
	[Register ("androidx/camera/core/impl/UseCaseConfigFactory", "", "AndroidX.Camera.Core.Impl.IUseCaseConfigFactoryInvoker")]
	public partial interface IUseCaseConfigFactory : global::Java.Interop.IJavaPeerable {
		/// <java-name>getConfig</java-name>
		[Register ("getConfig", "(Landroidx/camera/core/impl/UseCaseConfigFactory$CaptureType;I)Landroidx/camera/core/impl/Config;", "GetGetConfig_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_IHandler:AndroidX.Camera.Core.Impl.IUseCaseConfigFactoryInvoker, Xamarin.AndroidX.Camera.Core")]
		global::AndroidX.Camera.Core.Impl.IConfig GetConfig (global::AndroidX.Camera.Core.Impl.UseCaseConfigFactoryCaptureType p0, int p1);

	}

	/// <summary>
	/// <para>Factory for providing a <c>UseCaseConfigFactory</c>. </para>
	/// </summary>
	/// <java-name>androidx/camera/core/impl/UseCaseConfigFactory$Provider</java-name>
	[Register ("androidx/camera/core/impl/UseCaseConfigFactory$Provider", "", "AndroidX.Camera.Core.Impl.IUseCaseConfigFactoryProviderInvoker")]
	public partial interface IUseCaseConfigFactoryProvider : global::Java.Interop.IJavaPeerable {
		/// <java-name>newInstance</java-name>
		[Register ("newInstance", "(Landroid/content/Context;)Landroidx/camera/core/impl/UseCaseConfigFactory;", "GetNewInstance_Landroid_content_Context_Handler:AndroidX.Camera.Core.Impl.IUseCaseConfigFactoryProviderInvoker, Xamarin.AndroidX.Camera.Core")]
		global::AndroidX.Camera.Core.Impl.IUseCaseConfigFactory NewInstance (global::Android.Content.Context p0);

	}
}
