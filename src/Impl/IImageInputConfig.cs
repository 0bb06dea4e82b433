/*
 * Lets managed code use a Java object implementing androidx.camera.core.impl.ImageInputConfig
 * through JNI, and lets Java call a managed implementation of the same interface. The constructor
 * validates the handle and keeps a global reference to the object's concrete class. Each outbound
 * member looks up its Java method ID on that class on first use, packs its arguments into a stack
 * JValue array and converts the result; Java sets are exposed as ICollection through JavaSet.
 * Inbound, each cached handler delegate targets an n_ method. That method maps JNI handles to
 * managed peers, calls the interface member and hands the result back to Java as a new local
 * reference or a boolean.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {

	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageInputConfig']"
	[Register ("androidx/camera/core/impl/ImageInputConfig", DoNotGenerateAcw=true)]
	internal class IImageInputConfigInvoker : global::Java.Lang.Object, IImageInputConfig {
		/// <summary>
		/// Binds the Java type name to this managed type; java_class_ref and JniPeerMembers both
		/// read this single static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/ImageInputConfig", typeof (IImageInputConfigInvoker));

		/// <summary>
		/// This is the interface class itself, used by Validate, whereas class_ref holds the
		/// concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		IntPtr class_ref;

		public static IImageInputConfig? GetObject (IntPtr handle, JniHandleOwnership transfer) => GetObject<IImageInputConfig> (handle, transfer);

		/// <summary>
		/// Called from the base initializer, so a handle to an object that does not implement
		/// ImageInputConfig throws InvalidCastException naming its real class before the wrapper is
		/// built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'androidx.camera.core.impl.ImageInputConfig'.");
			return handle;
		}

		/// <summary>
		/// Reports the concrete Java class in class_ref and this invoker's managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is promoted to a global one and then
		/// deleted. Only the global reference survives past the constructor, and every GetMethodID
		/// call below depends on it.
		/// </summary>
		public IImageInputConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getConfig;
#pragma warning disable 0169
		/// <summary>
		/// Static, so it is shared by all instances: the delegate wrapping n_GetConfig is created
		/// on the first request and the same object is returned afterwards.
		/// </summary>
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig is null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfig);
			return cb_getConfig;
		}

		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			// Java owns native__this for the length of the callback, so it is wrapped with
			// DoNotTransfer, and the config is returned to Java as a new local reference.
			global::AndroidX.Camera.Core.Impl.IImageInputConfig __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IImageInputConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}
#pragma warning restore 0169

		IntPtr id_getConfig;
		public unsafe global::AndroidX.Camera.Core.Impl.IConfig Config {
			get {
				// Zero means not yet resolved; the ID is looked up on class_ref by name and JNI
				// signature once, then cached in this instance field.
				if (id_getConfig == IntPtr.Zero)
					id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Landroidx/camera/core/impl/Config;");
				// CallObjectMethod yields a local reference, and TransferLocalRef lets the
				// returned wrapper take it over instead of deleting it here.
				return global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IConfig> (JNIEnv.CallObjectMethod (Handle, id_getConfig), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_containsOption_Landroidx_camera_core_impl_Config_Option_;
#pragma warning disable 0169
		static Delegate GetContainsOption_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_containsOption_Landroidx_camera_core_impl_Config_Option_ is null)
				cb_containsOption_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsOption_Landroidx_camera_core_impl_Config_Option_);
			return cb_containsOption_Landroidx_camera_core_impl_Config_Option_;
		}

		static bool n_ContainsOption_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opt)
		{
			global::AndroidX.Camera.Core.Impl.IImageInputConfig __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IImageInputConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both the receiver and the option are borrowed from the Java caller, so both are
			// wrapped with DoNotTransfer and no reference is released here.
			global::AndroidX.Camera.Core.Impl.ConfigOption opt = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOption> (native_opt, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContainsOption (opt);
		}
#pragma warning restore 0169

		IntPtr id_containsOption_Landroidx_camera_core_impl_Config_Option_;
		public unsafe bool ContainsOption (global::AndroidX.Camera.Core.Impl.ConfigOption? opt)
		{
			if (id_containsOption_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_containsOption_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "containsOption", "(Landroidx/camera/core/impl/Config$Option;)Z");
			// new JValue(opt) passes the option's existing handle, so no extra local reference is
			// created or deleted, unlike the string in FindOptions.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (opt);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_containsOption_Landroidx_camera_core_impl_Config_Option_, __args);
			return __rm;
		}

		static Delegate? cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_;
#pragma warning disable 0169
		static Delegate GetFindOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_Handler ()
		{
			if (cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ is null)
				cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_);
			return cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_;
		}

		static void n_FindOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_optionPrefix, IntPtr native_matcher)
		{
			global::AndroidX.Camera.Core.Impl.IImageInputConfig __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IImageInputConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a .NET string without taking over the caller's
			// reference, and the matcher is wrapped the same way before the managed FindOptions
			// runs; nothing is returned.
			string optionPrefix = JNIEnv.GetString (native_optionPrefix, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher matcher = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IConfigOptionMatcher> (native_matcher, JniHandleOwnership.DoNotTransfer)!;
			__this.FindOptions (optionPrefix, matcher);
		}
#pragma warning restore 0169

		IntPtr id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_;
		public unsafe void FindOptions (string optionPrefix, global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher? matcher)
		{
			if (id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ == IntPtr.Zero)
				id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ = JNIEnv.GetMethodID (class_ref, "findOptions", "(Ljava/lang/String;Landroidx/camera/core/impl/Config$OptionMatcher;)V");
			// The .NET string must exist as a Java string for the call, and NewString makes a
			// local reference that stays alive until the explicit deletion below.
			IntPtr native_optionPrefix = JNIEnv.NewString (optionPrefix);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_optionPrefix);
			__args [1] = new JValue (matcher);
			JNIEnv.CallVoidMethod (Handle, id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_, __args);
			// Deleted only after CallVoidMethod returns, because Java reads the string during the
			// call; leaving this out would leave one more local reference alive for each call.
			JNIEnv.DeleteLocalRef (native_optionPrefix);
		}

		static Delegate? cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_;
#pragma warning disable 0169
		static Delegate GetGetOptionPriority_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ is null)
				cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOptionPriority_Landroidx_camera_core_impl_Config_Option_);
			return cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_;
		}

		static IntPtr n_GetOptionPriority_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opt)
		{
			global::AndroidX.Camera.Core.Impl.IImageInputConfig __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IImageInputConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption opt = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOption> (native_opt, JniHandleOwnership.DoNotTransfer)!;
			// The priority chosen by the managed implementation is handed back to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetOptionPriority (opt));
		}
#pragma warning restore 0169

		IntPtr id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_;
		public unsafe global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? GetOptionPriority (global::AndroidX.Camera.Core.Impl.ConfigOption? opt)
		{
			if (id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "getOptionPriority", "(Landroidx/camera/core/impl/Config$Option;)Landroidx/camera/core/impl/Config$OptionPriority;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (opt);
			// The return type is nullable with no null-forgiving operator, so a null Java result
			// comes back as a null ConfigOptionPriority.
			return global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOptionPriority> (JNIEnv.CallObjectMethod (Handle, id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getPriorities_Landroidx_camera_core_impl_Config_Option_;
#pragma warning disable 0169
		static Delegate GetGetPriorities_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_getPriorities_Landroidx_camera_core_impl_Config_Option_ is null)
				cb_getPriorities_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPriorities_Landroidx_camera_core_impl_Config_Option_);
			return cb_getPriorities_Landroidx_camera_core_impl_Config_Option_;
		}

		static IntPtr n_GetPriorities_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opt)
		{
			global::AndroidX.Camera.Core.Impl.IImageInputConfig __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IImageInputConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption opt = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOption> (native_opt, JniHandleOwnership.DoNotTransfer)!;
			// JavaSet.ToLocalJniHandle produces a local reference to a java.util.Set for the
			// managed collection, matching the Set return type in the Java signature.
			return JavaSet<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority>.ToLocalJniHandle (__this.GetPriorities (opt));
		}
#pragma warning restore 0169

		IntPtr id_getPriorities_Landroidx_camera_core_impl_Config_Option_;
		public unsafe global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority>? GetPriorities (global::AndroidX.Camera.Core.Impl.ConfigOption? opt)
		{
			if (id_getPriorities_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_getPriorities_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "getPriorities", "(Landroidx/camera/core/impl/Config$Option;)Ljava/util/Set;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (opt);
			// The Java Set is wrapped by JavaSet.FromJniHandle and exposed as ICollection;
			// TransferLocalRef gives the local reference to that wrapper.
			return JavaSet<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPriorities_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_listOptions;
#pragma warning disable 0169
		static Delegate GetListOptionsHandler ()
		{
			if (cb_listOptions is null)
				cb_listOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ListOptions);
			return cb_listOptions;
		}

		static IntPtr n_ListOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.IImageInputConfig __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IImageInputConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as for priorities: the managed option collection goes back to Java
			// as a Set local reference.
			return JavaSet<global::AndroidX.Camera.Core.Impl.ConfigOption>.ToLocalJniHandle (__this.ListOptions ());
		}
#pragma warning restore 0169

		IntPtr id_listOptions;
		public unsafe global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.ConfigOption>? ListOptions ()
		{
			if (id_listOptions == IntPtr.Zero)
				id_listOptions = JNIEnv.GetMethodID (class_ref, "listOptions", "()Ljava/util/Set;");
			// Takes no arguments, so no JValue array is built; the returned Set is wrapped exactly
			// as in GetPriorities.
			return JavaSet<global::AndroidX.Camera.Core.Impl.ConfigOption>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_listOptions), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_;
#pragma warning disable 0169
		static Delegate GetRetrieveOption_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_ is null)
				cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_);
			return cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_;
		}

		static IntPtr n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opt)
		{
			global::AndroidX.Camera.Core.Impl.IImageInputConfig __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IImageInputConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption opt = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOption> (native_opt, JniHandleOwnership.DoNotTransfer)!;
			// The managed implementation's Java.Lang.Object result is returned to Java as a new
			// local reference, whatever its concrete type.
			return JNIEnv.ToLocalJniHandle (__this.RetrieveOption (opt));
		}
#pragma warning restore 0169

		IntPtr id_retrieveOption_Landroidx_camera_core_impl_Config_Option_;
		public unsafe global::Java.Lang.Object? RetrieveOption (global::AndroidX.Camera.Core.Impl.ConfigOption? opt)
		{
			// The one-argument and two-argument retrieveOption methods share a Java name and
			// differ only in JNI signature, so each keeps its own cached ID field.
			if (id_retrieveOption_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_retrieveOption_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "retrieveOption", "(Landroidx/camera/core/impl/Config$Option;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (opt);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_retrieveOption_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRetrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_Handler ()
		{
			if (cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ is null)
				cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_);
			return cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
		}

		static IntPtr n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opt, IntPtr native_valueIfMissing)
		{
			global::AndroidX.Camera.Core.Impl.IImageInputConfig __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IImageInputConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption opt = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOption> (native_opt, JniHandleOwnership.DoNotTransfer)!;
			// valueIfMissing is wrapped with DoNotTransfer like the option, and both are then
			// passed to the two-argument overload of the managed implementation.
			global::Java.Lang.Object valueIfMissing = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_valueIfMissing, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RetrieveOption (opt, valueIfMissing));
		}
#pragma warning restore 0169

		IntPtr id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
		public unsafe global::Java.Lang.Object? RetrieveOption (global::AndroidX.Camera.Core.Impl.ConfigOption? opt, global::Java.Lang.Object? valueIfMissing)
		{
			if (id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ == IntPtr.Zero)
				id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "retrieveOption", "(Landroidx/camera/core/impl/Config$Option;Ljava/lang/Object;)Ljava/lang/Object;");
			// Unlike opt, valueIfMissing is first turned into its own local reference by
			// ToLocalJniHandle, and that reference goes into the second JValue slot.
			IntPtr native_valueIfMissing = JNIEnv.ToLocalJniHandle (valueIfMissing);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (opt);
			__args [1] = new JValue (native_valueIfMissing);
			var __rm = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			// The result has already been wrapped at this point. The reference deleted here is the
			// one made above, so the caller's valueIfMissing object stays valid.
			JNIEnv.DeleteLocalRef (native_valueIfMissing);
			return __rm;
		}

		static Delegate? cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_;
#pragma warning disable 0169
		static Delegate GetRetrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Handler ()
		{
			if (cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ is null)
				cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_);
			return cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_;
		}

		static IntPtr n_RetrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opt, IntPtr native_priority)
		{
			global::AndroidX.Camera.Core.Impl.IImageInputConfig __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IImageInputConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption opt = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOption> (native_opt, JniHandleOwnership.DoNotTransfer)!;
			// The priority is borrowed from Java like the option, and both go to the managed
			// RetrieveOptionWithPriority.
			global::AndroidX.Camera.Core.Impl.ConfigOptionPriority priority = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOptionPriority> (native_priority, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RetrieveOptionWithPriority (opt, priority));
		}
#pragma warning restore 0169

		IntPtr id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_;
		public unsafe global::Java.Lang.Object? RetrieveOptionWithPriority (global::AndroidX.Camera.Core.Impl.ConfigOption? opt, global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? priority)
		{
			if (id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ == IntPtr.Zero)
				id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ = JNIEnv.GetMethodID (class_ref, "retrieveOptionWithPriority", "(Landroidx/camera/core/impl/Config$Option;Landroidx/camera/core/impl/Config$OptionPriority;)Ljava/lang/Object;");
			// Both arguments are passed by their existing handles, so unlike the two-argument
			// RetrieveOption nothing needs deleting after the call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (opt);
			__args [1] = new JValue (priority);
			// The Java Object result is wrapped with TransferLocalRef, and the nullable return
			// type lets a null result through as null.
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
