// Interfaces of the camera library's internal configurations: TargetConfig and UseCaseEventConfig,
// read through their Invokers and reached from Java through their connectors.
using System;
using Android.Runtime;

namespace AndroidX.Camera.Core.Internal {

	/// <summary>Configuration containing options for the target of a use case: its class and name.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.internal']/interface[@name='TargetConfig']"
	[Register ("androidx/camera/core/internal/TargetConfig", "", "AndroidX.Camera.Core.Internal.ITargetConfigInvoker")]
	public partial interface ITargetConfig : global::AndroidX.Camera.Core.Impl.IReadableConfig {
	}

	/// <summary>Configuration containing the event callback of a use case.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.internal']/interface[@name='UseCaseEventConfig']"
	[Register ("androidx/camera/core/internal/UseCaseEventConfig", "", "AndroidX.Camera.Core.Internal.IUseCaseEventConfigInvoker")]
	public partial interface IUseCaseEventConfig : global::AndroidX.Camera.Core.Impl.IReadableConfig {
	}
}
