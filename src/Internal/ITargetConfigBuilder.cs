using Android.Runtime;

namespace AndroidX.Camera.Core.Internal {
	/// <summary>
	/// <para>Alters the configuration for the target by client. </para>
	/// </summary>
	/// <java-name>androidx/camera/core/internal/TargetConfig$Builder</java-name>
	/// <typeJavaTypeParameters>
	/// <param name="" myType = "T" />
	/// <param name="" myType = "B" />
	/// </typeJavaTypeParameters>
	[Register ("androidx/camera/core/internal/TargetConfig$Builder", "", "AndroidX.Camera.Core.Internal.ITargetConfigBuilderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T", "B" })]
	public partial interface ITargetConfigBuilder : global::Java.Interop.IJavaPeerable {
		/// <java-name>setTargetClass</java-name>
		[Register ("setTargetClass", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetSetTargetClass_Ljava_lang_Class_Handler:AndroidX.Camera.Core.Internal.ITargetConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		global::Java.Lang.Object SetTargetClass (global::Java.Lang.Class p0);

		/// <java-name>setTargetName</java-name>
		[Register ("setTargetName", "(Ljava/lang/String;)Ljava/lang/Object;", "GetSetTargetName_Ljava_lang_String_Handler:AndroidX.Camera.Core.Internal.ITargetConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		global::Java.Lang.Object SetTargetName (string p0);

	}

	/// <summary>
	/// <para>Builder for a <c>ThreadConfig</c>. </para>
	/// </summary>
	/// <java-name>androidx/camera/core/internal/ThreadConfig$Builder</java-name>
	/// <typeJavaTypeParameters>
	/// <param name="" myType = "B" />
	/// </typeJavaTypeParameters>
	[Register ("androidx/camera/core/internal/ThreadConfig$Builder", "", "AndroidX.Camera.Core.Internal.IThreadConfigBuilderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "B" })]
	public partial interface IThreadConfigBuilder : global::Java.Interop.IJavaPeerable {
		/// <java-name>setBackgroundExecutor</java-name>
		[Register ("setBackgroundExecutor", "(Ljava/util/concurrent/Executor;)Ljava/lang/Object;", "GetSetBackgroundExecutor_Ljava_util_concurrent_Executor_Handler:AndroidX.Camera.Core.Internal.IThreadConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		global::Java.Lang.Object SetBackgroundExecutor (global::Java.Util.Concurrent.IExecutor p0);

	}

	/// <summary>
	/// <para>Customization of use case events. </para>
	/// </summary>
	/// <java-name>androidx/camera/core/internal/UseCaseEventConfig$Builder</java-name>
	/// <typeJavaTypeParameters>
	/// <param name="" myType = "B" />
	/// </typeJavaTypeParameters>
	[Register ("androidx/camera/core/internal/UseCaseEventConfig$Builder", "", "AndroidX.Camera.Core.Internal.IUseCaseEventConfigBuilderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "B" })]
	public partial interface IUseCaseEventConfigBuilder : global::Java.Interop.IJavaPeerable {
		/// <java-name>setUseCaseEventCallback</java-name>
		[Register ("setUseCaseEventCallback", "(Landroidx/camera/core/UseCase$EventCallback;)Ljava/lang/Object;", "GetSetUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_Handler:AndroidX.Camera.Core.Internal.IUseCaseEventConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		global::Java.Lang.Object SetUseCaseEventCallback (global::AndroidX.Camera.Core.UseCase.IEventCallback p0);

	}
}
