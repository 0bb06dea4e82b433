// Interfaces of the camera library's configuration family (androidx.camera.core.impl): Config
// and its option matcher, ReadableConfig, MutableConfig, ConfigProvider, CameraConfig and
// ExtendableBuilder. Each names its Invoker as connector, so a managed implementation is reached
// from Java.
using System;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {

	/// <summary>An immutable configuration which contains its options and values in key-value pairs.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Config']"
	[Register ("androidx/camera/core/impl/Config", "", "AndroidX.Camera.Core.Impl.IConfigInvoker")]
	public partial interface IConfig : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>Returns whether this configuration contains the supplied option.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Config']/method[@name='containsOption' and count(parameter)=1]"
		[Register ("containsOption", "(Landroidx/camera/core/impl/Config$Option;)Z", "GetContainsOption_Landroidx_camera_core_impl_Config_Option_Handler:AndroidX.Camera.Core.Impl.IConfigInvoker, AndroidX.Camera.Core")]
		bool ContainsOption (global::AndroidX.Camera.Core.Impl.ConfigOption? option);

		/// <summary>Searches the options whose ids start with the given prefix, calling the matcher for each until it returns false.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Config']/method[@name='findOptions' and count(parameter)=2]"
		[Register ("findOptions", "(Ljava/lang/String;Landroidx/camera/core/impl/Config$OptionMatcher;)V", "GetFindOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_Handler:AndroidX.Camera.Core.Impl.IConfigInvoker, AndroidX.Camera.Core")]
		void FindOptions (string? valueIdentifier, global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher? matcher);

		/// <summary>Returns the current priority of the option.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Config']/method[@name='getOptionPriority' and count(parameter)=1]"
		[Register ("getOptionPriority", "(Landroidx/camera/core/impl/Config$Option;)Landroidx/camera/core/impl/Config$OptionPriority;", "GetGetOptionPriority_Landroidx_camera_core_impl_Config_Option_Handler:AndroidX.Camera.Core.Impl.IConfigInvoker, AndroidX.Camera.Core")]
		global::AndroidX.Camera.Core.Impl.ConfigOptionPriority GetOptionPriority (global::AndroidX.Camera.Core.Impl.ConfigOption? option);

		/// <summary>Returns the priorities at which the option holds a value.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Config']/method[@name='getPriorities' and count(parameter)=1]"
		[Register ("getPriorities", "(Landroidx/camera/core/impl/Config$Option;)Ljava/util/Set;", "GetGetPriorities_Landroidx_camera_core_impl_Config_Option_Handler:AndroidX.Camera.Core.Impl.IConfigInvoker, AndroidX.Camera.Core")]
		global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority?> GetPriorities (global::AndroidX.Camera.Core.Impl.ConfigOption? option);

		/// <summary>Lists all options contained within this configuration.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Config']/method[@name='listOptions' and count(parameter)=0]"
		[Register ("listOptions", "()Ljava/util/Set;", "GetListOptionsHandler:AndroidX.Camera.Core.Impl.IConfigInvoker, AndroidX.Camera.Core")]
		global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.ConfigOption?> ListOptions ();

		/// <summary>Retrieves the value of the option; a missing option throws IllegalArgumentException.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Config']/method[@name='retrieveOption' and count(parameter)=1]"
		[Register ("retrieveOption", "(Landroidx/camera/core/impl/Config$Option;)Ljava/lang/Object;", "GetRetrieveOption_Landroidx_camera_core_impl_Config_Option_Handler:AndroidX.Camera.Core.Impl.IConfigInvoker, AndroidX.Camera.Core")]
		global::Java.Lang.Object? RetrieveOption (global::AndroidX.Camera.Core.Impl.ConfigOption? option);

		/// <summary>Retrieves the value of the option, or the fallback when it is missing.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Config']/method[@name='retrieveOption' and count(parameter)=2]"
		[Register ("retrieveOption", "(Landroidx/camera/core/impl/Config$Option;Ljava/lang/Object;)Ljava/lang/Object;", "GetRetrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_Handler:AndroidX.Camera.Core.Impl.IConfigInvoker, AndroidX.Camera.Core")]
		global::Java.Lang.Object? RetrieveOption (global::AndroidX.Camera.Core.Impl.ConfigOption? option, global::Java.Lang.Object? valueFallback);

		/// <summary>Retrieves the value the option holds at the given priority.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Config']/method[@name='retrieveOptionWithPriority' and count(parameter)=2]"
		[Register ("retrieveOptionWithPriority", "(Landroidx/camera/core/impl/Config$Option;Landroidx/camera/core/impl/Config$OptionPriority;)Ljava/lang/Object;", "GetRetrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Handler:AndroidX.Camera.Core.Impl.IConfigInvoker, AndroidX.Camera.Core")]
		global::Java.Lang.Object? RetrieveOptionWithPriority (global::AndroidX.Camera.Core.Impl.ConfigOption? option, global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? priority);
	}

	/// <summary>A callback for searching the options of a configuration.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Config.OptionMatcher']"
	[Register ("androidx/camera/core/impl/Config$OptionMatcher", "", "AndroidX.Camera.Core.Impl.IConfigOptionMatcherInvoker")]
	public partial interface IConfigOptionMatcher : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>Called for each matching option; returning false ends the search.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Config.OptionMatcher']/method[@name='onOptionMatched' and count(parameter)=1]"
		[Register ("onOptionMatched", "(Landroidx/camera/core/impl/Config$Option;)Z", "GetOnOptionMatched_Landroidx_camera_core_impl_Config_Option_Handler:AndroidX.Camera.Core.Impl.IConfigOptionMatcherInvoker, AndroidX.Camera.Core")]
		bool OnOptionMatched (global::AndroidX.Camera.Core.Impl.ConfigOption opt);
	}

	/// <summary>A configuration that reads its options from the configuration it holds.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ReadableConfig']"
	[Register ("androidx/camera/core/impl/ReadableConfig", "", "AndroidX.Camera.Core.Impl.ICameraConfigInvoker")]
	public partial interface IReadableConfig : global::AndroidX.Camera.Core.Impl.IConfig {
		/// <summary>Returns the configuration that holds the options.</summary>
		global::AndroidX.Camera.Core.Impl.IConfig Config {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ReadableConfig']/method[@name='getConfig' and count(parameter)=0]"
			[Register ("getConfig", "()Landroidx/camera/core/impl/Config;", "GetGetConfigHandler:AndroidX.Camera.Core.Impl.ICameraConfigInvoker, AndroidX.Camera.Core")] get;
		}
	}

	/// <summary>A configuration whose options can be inserted and removed.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='MutableConfig']"
	[Register ("androidx/camera/core/impl/MutableConfig", "", "AndroidX.Camera.Core.Impl.IMutableConfigInvoker")]
	public partial interface IMutableConfig : global::AndroidX.Camera.Core.Impl.IConfig {
		/// <summary>Inserts the option with the optional priority, replacing a value held at that priority.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='MutableConfig']/method[@name='insertOption' and count(parameter)=2]"
		[Register ("insertOption", "(Landroidx/camera/core/impl/Config$Option;Ljava/lang/Object;)V", "GetInsertOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_Handler:AndroidX.Camera.Core.Impl.IMutableConfigInvoker, AndroidX.Camera.Core")]
		void InsertOption (global::AndroidX.Camera.Core.Impl.ConfigOption? option, global::Java.Lang.Object? value);

		/// <summary>Inserts the option at the given priority.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='MutableConfig']/method[@name='insertOption' and count(parameter)=3]"
		[Register ("insertOption", "(Landroidx/camera/core/impl/Config$Option;Landroidx/camera/core/impl/Config$OptionPriority;Ljava/lang/Object;)V", "GetInsertOption_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Ljava_lang_Object_Handler:AndroidX.Camera.Core.Impl.IMutableConfigInvoker, AndroidX.Camera.Core")]
		void InsertOption (global::AndroidX.Camera.Core.Impl.ConfigOption? option, global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? priority, global::Java.Lang.Object? value);

		/// <summary>Removes the option and returns the value it held, or null.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='MutableConfig']/method[@name='removeOption' and count(parameter)=1]"
		[Register ("removeOption", "(Landroidx/camera/core/impl/Config$Option;)Ljava/lang/Object;", "GetRemoveOption_Landroidx_camera_core_impl_Config_Option_Handler:AndroidX.Camera.Core.Impl.IMutableConfigInvoker, AndroidX.Camera.Core")]
		global::Java.Lang.Object? RemoveOption (global::AndroidX.Camera.Core.Impl.ConfigOption? option);
	}

	/// <summary>Provides a configuration.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ConfigProvider']"
	[Register ("androidx/camera/core/impl/ConfigProvider", "", "AndroidX.Camera.Core.Impl.IConfigProviderInvoker")]
	public partial interface IConfigProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		global::Java.Lang.Object? Config {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ConfigProvider']/method[@name='getConfig' and count(parameter)=0]"
			[Register ("getConfig", "()Landroidx/camera/core/impl/Config;", "GetGetConfigHandler:AndroidX.Camera.Core.Impl.IConfigProviderInvoker, AndroidX.Camera.Core")] get;
		}
	}

	/// <summary>Configuration for a camera: its compatibility id and options.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraConfig']"
	[Register ("androidx/camera/core/impl/CameraConfig", "", "AndroidX.Camera.Core.Impl.ICameraConfigInvoker")]
	public partial interface ICameraConfig : global::AndroidX.Camera.Core.Impl.IReadableConfig {
		/// <summary>Returns the id that tells which cameras share this configuration.</summary>
		global::AndroidX.Camera.Core.Impl.Identifier CompatibilityId {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraConfig']/method[@name='getCompatibilityId' and count(parameter)=0]"
			[Register ("getCompatibilityId", "()Landroidx/camera/core/impl/Identifier;", "GetGetCompatibilityIdHandler:AndroidX.Camera.Core.Impl.ICameraConfigInvoker, AndroidX.Camera.Core")] get;
		}
	}

	/// <summary>A builder whose configuration can be extended.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ExtendableBuilder']"
	[Register ("androidx/camera/core/ExtendableBuilder", "", "AndroidX.Camera.Core.IExtendableBuilderInvoker")]
	public partial interface IExtendableBuilder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>Returns the configuration that the builder fills.</summary>
		global::AndroidX.Camera.Core.Impl.IMutableConfig MutableConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ExtendableBuilder']/method[@name='getMutableConfig' and count(parameter)=0]"
			[Register ("getMutableConfig", "()Landroidx/camera/core/impl/MutableConfig;", "GetGetMutableConfigHandler:AndroidX.Camera.Core.IExtendableBuilderInvoker, AndroidX.Camera.Core")] get;
		}

		/// <summary>Builds the object from the configuration.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='ExtendableBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Ljava/lang/Object;", "GetBuildHandler:AndroidX.Camera.Core.IExtendableBuilderInvoker, AndroidX.Camera.Core")]
		global::Java.Lang.Object Build ();
	}

	/// <summary>Configuration containing options for the image input of a use case.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageInputConfig']"
	[Register ("androidx/camera/core/impl/ImageInputConfig", "", "AndroidX.Camera.Core.Impl.IImageInputConfigInvoker")]
	public partial interface IImageInputConfig : global::AndroidX.Camera.Core.Impl.IReadableConfig {
	}

	/// <summary>Builder of a configuration for the image output of a use case.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageOutputConfig.Builder']"
	[Register ("androidx/camera/core/impl/ImageOutputConfig$Builder", "", "AndroidX.Camera.Core.Impl.IImageOutputConfigBuilderInvoker")]
	public partial interface IImageOutputConfigBuilder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>Sets the resolution used when no target resolution is set.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageOutputConfig.Builder']/method[@name='setDefaultResolution' and count(parameter)=1]"
		[Register ("setDefaultResolution", "(Landroid/util/Size;)Ljava/lang/Object;", "GetSetDefaultResolution_Landroid_util_Size_Handler:AndroidX.Camera.Core.Impl.IImageOutputConfigBuilderInvoker, AndroidX.Camera.Core")]
		global::Java.Lang.Object SetDefaultResolution (global::Android.Util.Size resolution);

		/// <summary>Sets the largest resolution that may be chosen.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageOutputConfig.Builder']/method[@name='setMaxResolution' and count(parameter)=1]"
		[Register ("setMaxResolution", "(Landroid/util/Size;)Ljava/lang/Object;", "GetSetMaxResolution_Landroid_util_Size_Handler:AndroidX.Camera.Core.Impl.IImageOutputConfigBuilderInvoker, AndroidX.Camera.Core")]
		global::Java.Lang.Object SetMaxResolution (global::Android.Util.Size resolution);

		/// <summary>Sets the supported resolutions, as pairs of image format and sizes.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageOutputConfig.Builder']/method[@name='setSupportedResolutions' and count(parameter)=1]"
		[Register ("setSupportedResolutions", "(Ljava/util/List;)Ljava/lang/Object;", "GetSetSupportedResolutions_Ljava_util_List_Handler:AndroidX.Camera.Core.Impl.IImageOutputConfigBuilderInvoker, AndroidX.Camera.Core")]
		global::Java.Lang.Object SetSupportedResolutions (global::System.Collections.Generic.IList<global::Android.Util.Pair> resolutions);

		/// <summary>Sets the aspect ratio of the intended target.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageOutputConfig.Builder']/method[@name='setTargetAspectRatio' and count(parameter)=1]"
		[Register ("setTargetAspectRatio", "(I)Ljava/lang/Object;", "GetSetTargetAspectRatio_IHandler:AndroidX.Camera.Core.Impl.IImageOutputConfigBuilderInvoker, AndroidX.Camera.Core")]
		global::Java.Lang.Object SetTargetAspectRatio (int aspectRatio);

		/// <summary>Sets the resolution of the intended target.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageOutputConfig.Builder']/method[@name='setTargetResolution' and count(parameter)=1]"
		[Register ("setTargetResolution", "(Landroid/util/Size;)Ljava/lang/Object;", "GetSetTargetResolution_Landroid_util_Size_Handler:AndroidX.Camera.Core.Impl.IImageOutputConfigBuilderInvoker, AndroidX.Camera.Core")]
		global::Java.Lang.Object SetTargetResolution (global::Android.Util.Size resolution);

		/// <summary>Sets the rotation of the intended target.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageOutputConfig.Builder']/method[@name='setTargetRotation' and count(parameter)=1]"
		[Register ("setTargetRotation", "(I)Ljava/lang/Object;", "GetSetTargetRotation_IHandler:AndroidX.Camera.Core.Impl.IImageOutputConfigBuilderInvoker, AndroidX.Camera.Core")]
		global::Java.Lang.Object SetTargetRotation (int rotation);
	}
}
