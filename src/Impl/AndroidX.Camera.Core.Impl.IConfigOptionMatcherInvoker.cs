/*
 * Bridges the Java Config.OptionMatcher interface in both directions through its single method,
 * onOptionMatched, which takes a Config.Option and returns a boolean. Managed callers reach a Java
 * matcher through OnOptionMatched, which resolves the method ID once against the object's class.
 * Java calls on a managed matcher arrive at n_OnOptionMatched, which wraps the option as
 * ConfigOption and returns the managed result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl;

[global::Android.Runtime.Register ("androidx/camera/core/impl/Config$OptionMatcher", DoNotGenerateAcw=true)]
internal class IConfigOptionMatcherInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher {
	IntPtr class_ref;

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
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

	public static global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher> (handle, transfer)!;
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Rejects handles whose class does not implement Config.OptionMatcher before the base
		// constructor runs, naming the actual Java class in the exception.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'androidx.camera.core.impl.Config.OptionMatcher'.");
		return handle;
	}

	public IConfigOptionMatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// Keeps a global reference to the object's class for the method lookup, then releases the
		// temporary local one.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_onOptionMatched_Landroidx_camera_core_impl_Config_Option_;
#pragma warning disable 0169
	static Delegate GetOnOptionMatched_Landroidx_camera_core_impl_Config_Option_Handler ()
	{
		if (cb_onOptionMatched_Landroidx_camera_core_impl_Config_Option_ == null)
			cb_onOptionMatched_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_OnOptionMatched_Landroidx_camera_core_impl_Config_Option_));
		return cb_onOptionMatched_Landroidx_camera_core_impl_Config_Option_;
	}

	/// <summary>
	/// The boolean returned by the managed matcher is passed back to Java as the result of
	/// onOptionMatched.
	/// </summary>
	static bool n_OnOptionMatched_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_option)
	{
		global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The option is wrapped as the abstract ConfigOption, borrowing the reference; a null
		// option reaches the managed matcher as null.
		global::AndroidX.Camera.Core.Impl.ConfigOption? option = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_option, JniHandleOwnership.DoNotTransfer);
		return __this.OnOptionMatched (option!);
	}
#pragma warning restore 0169

	IntPtr id_onOptionMatched_Landroidx_camera_core_impl_Config_Option_;
	/// <summary>
	/// Resolves onOptionMatched with signature (Config$Option)Z on the first call and caches the ID
	/// for later calls on this instance.
	/// </summary>
	public unsafe bool OnOptionMatched (global::AndroidX.Camera.Core.Impl.ConfigOption opt)
	{
		if (id_onOptionMatched_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
			id_onOptionMatched_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "onOptionMatched", "(Landroidx/camera/core/impl/Config$Option;)Z");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (opt);
		// The Java method's boolean result is returned directly as the managed result.
		return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onOptionMatched_Landroidx_camera_core_impl_Config_Option_, __args);
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/Config$OptionMatcher", typeof (IConfigOptionMatcherInvoker));
}
