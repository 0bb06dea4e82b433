/*
 * Wraps Java objects that implement two camera-library interfaces so that managed code can call
 * them, and lets Java call back into managed implementations of those interfaces. Each invoker
 * checks the incoming handle's Java type in its constructor and keeps a global reference to that
 * object's runtime class. It looks up each JNI method ID on first use and caches it on the
 * instance. Outgoing calls pack their arguments into a stack-allocated JValue array, call through
 * JNIEnv, and wrap the returned local reference, taking ownership of it. Incoming calls reach
 * static n_ methods through cached delegates; these resolve the managed peer and its arguments
 * without taking ownership and hand results back as new local handles.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Internal {

	/// <summary>
	/// Invoker for Java objects that implement TargetConfig. The Register attribute maps it to the
	/// Java type name, and DoNotGenerateAcw stops a Java callable wrapper from being generated for
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("androidx/camera/core/internal/TargetConfig", DoNotGenerateAcw=true)]
	internal class ITargetConfigInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Internal.ITargetConfig, global::AndroidX.Camera.Core.Impl.IReadableConfig, global::AndroidX.Camera.Core.Impl.IConfig {
#pragma warning disable 0649
		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor. Every
		/// GetMethodID lookup below resolves against it, so no member may be called before
		/// construction has finished.
		/// </summary>
		IntPtr class_ref;
#pragma warning restore 0649

		/// <summary>
		/// Delegate for the Java-to-managed getConfig callback. It is created on the first request
		/// and reused after that.
		/// </summary>
		static Delegate? cb_getConfig;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, building it with JNINativeWrapper.CreateDelegate on the
		/// first call. The same check-then-create pattern repeats for every callback handler below.
		/// </summary>
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig == null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfig);
			return cb_getConfig;
		}

		/// <summary>
		/// Entry point when Java calls getConfig on a managed implementation. It resolves the
		/// managed peer from native__this, reads its Config property and returns that as a new
		/// local JNI handle.
		/// </summary>
		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle still belongs to the Java caller. The
			// null-forgiving operator assumes a managed peer exists for this handle.
			global::AndroidX.Camera.Core.Internal.ITargetConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for getConfig. IntPtr.Zero means it has not yet been looked up on
		/// this instance.
		/// </summary>
		IntPtr id_getConfig;
		public global::AndroidX.Camera.Core.Impl.IConfig Config {
			get {
				// The first read of Config resolves the ID against class_ref using a signature
				// with no arguments and a Config result. Later reads reuse that ID.
				if (id_getConfig == IntPtr.Zero)
					id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Landroidx/camera/core/impl/Config;");
				// TransferLocalRef hands the returned local reference to the wrapper, so this code
				// does not delete it. The result is declared non-null with the null-forgiving
				// operator.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (JNIEnv.CallObjectMethod  (Handle, id_getConfig), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_containsOption_Landroidx_camera_core_impl_Config_Option_;
#pragma warning disable 0169
		static Delegate GetContainsOption_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_containsOption_Landroidx_camera_core_impl_Config_Option_ == null)
				cb_containsOption_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsOption_Landroidx_camera_core_impl_Config_Option_);
			return cb_containsOption_Landroidx_camera_core_impl_Config_Option_;
		}

		/// <summary>
		/// Java-side containsOption on a managed implementation. The option argument is wrapped
		/// without ownership and may be null, and the managed bool goes straight back as a JNI
		/// boolean.
		/// </summary>
		static bool n_ContainsOption_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.Internal.ITargetConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle from Java gives a null p0, which is passed on unchanged.
			global::AndroidX.Camera.Core.Impl.ConfigOption? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsOption (p0);
		}
#pragma warning restore 0169

		IntPtr id_containsOption_Landroidx_camera_core_impl_Config_Option_;
		/// <summary>
		/// Calls Java containsOption with one argument. The signature ends in Z, marking a boolean
		/// result, so it is read with CallBooleanMethod.
		/// </summary>
		public unsafe bool ContainsOption (global::AndroidX.Camera.Core.Impl.ConfigOption? p0)
		{
			// Example: the first ContainsOption call finds the ID at zero and looks it up once; a
			// second call on the same instance goes straight to CallBooleanMethod. A new invoker
			// instance does its own lookup.
			if (id_containsOption_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_containsOption_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "containsOption", "(Landroidx/camera/core/impl/Config$Option;)Z");
			// One-slot argument array on the stack. The JValue built from p0 carries the peer's
			// JNI handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_containsOption_Landroidx_camera_core_impl_Config_Option_, __args);
			return __rm;
		}

		static Delegate? cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_;
#pragma warning disable 0169
		static Delegate GetFindOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_Handler ()
		{
			if (cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ == null)
				cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_);
			return cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_;
		}

		/// <summary>
		/// Java-side findOptions on a managed implementation. It converts the Java string to a
		/// managed string and the matcher to its managed peer, both without taking ownership, then
		/// forwards them and returns nothing.
		/// </summary>
		static void n_FindOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AndroidX.Camera.Core.Internal.ITargetConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.GetString copies the Java string's characters into a managed string, and the
			// Java reference stays with the caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher? p1 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both arguments are passed with the null-forgiving operator, so a null from Java
			// reaches the managed method as null.
			__this.FindOptions (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_;
		/// <summary>
		/// Calls Java findOptions with a string and a matcher. The signature ends in V, meaning no
		/// result is returned.
		/// </summary>
		public unsafe void FindOptions (string p0, global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher p1)
		{
			if (id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ == IntPtr.Zero)
				id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ = JNIEnv.GetMethodID (class_ref, "findOptions", "(Ljava/lang/String;Landroidx/camera/core/impl/Config$OptionMatcher;)V");
			// The managed string has to be copied into a new Java string, which creates a local
			// reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_, __args);
			// The string reference is deleted only after CallVoidMethod returns, which keeps it
			// alive during the call. Deleting it stops local references from piling up when this
			// runs repeatedly.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_;
#pragma warning disable 0169
		static Delegate GetGetOptionPriority_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ == null)
				cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOptionPriority_Landroidx_camera_core_impl_Config_Option_);
			return cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_;
		}

		/// <summary>
		/// Java-side getOptionPriority. It forwards the wrapped option and returns the managed
		/// priority as a new local handle.
		/// </summary>
		static IntPtr n_GetOptionPriority_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.Internal.ITargetConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetOptionPriority (p0));
		}
#pragma warning restore 0169

		IntPtr id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_;
		/// <summary>
		/// Calls Java getOptionPriority and wraps the returned Config$OptionPriority. The result is
		/// nullable.
		/// </summary>
		public unsafe global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? GetOptionPriority (global::AndroidX.Camera.Core.Impl.ConfigOption? p0)
		{
			if (id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "getOptionPriority", "(Landroidx/camera/core/impl/Config$Option;)Landroidx/camera/core/impl/Config$OptionPriority;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Ownership of the result reference passes to the wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority> (JNIEnv.CallObjectMethod (Handle, id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getPriorities_Landroidx_camera_core_impl_Config_Option_;
#pragma warning disable 0169
		static Delegate GetGetPriorities_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_getPriorities_Landroidx_camera_core_impl_Config_Option_ == null)
				cb_getPriorities_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPriorities_Landroidx_camera_core_impl_Config_Option_);
			return cb_getPriorities_Landroidx_camera_core_impl_Config_Option_;
		}

		/// <summary>
		/// Java-side getPriorities. It forwards the option and uses JavaSet to turn the managed
		/// collection back into a Java Set handle.
		/// </summary>
		static IntPtr n_GetPriorities_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.Internal.ITargetConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The option is passed with the null-forgiving operator, so a null option from Java
			// reaches the managed method as null.
			return JavaSet<AndroidX.Camera.Core.Impl.ConfigOptionPriority>.ToLocalJniHandle (__this.GetPriorities (p0!));
		}
#pragma warning restore 0169

		IntPtr id_getPriorities_Landroidx_camera_core_impl_Config_Option_;
		/// <summary>
		/// Calls Java getPriorities. The Java Set it returns is wrapped by JavaSet so managed code
		/// can use it as an ICollection of priorities.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority> GetPriorities (global::AndroidX.Camera.Core.Impl.ConfigOption? p0)
		{
			if (id_getPriorities_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_getPriorities_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "getPriorities", "(Landroidx/camera/core/impl/Config$Option;)Ljava/util/Set;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef gives the returned Set reference to the JavaSet wrapper.
			return JavaSet<AndroidX.Camera.Core.Impl.ConfigOptionPriority>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPriorities_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_listOptions;
#pragma warning disable 0169
		static Delegate GetListOptionsHandler ()
		{
			if (cb_listOptions == null)
				cb_listOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ListOptions);
			return cb_listOptions;
		}

		/// <summary>
		/// Java-side listOptions. It exposes the managed collection of options to Java as a Set
		/// handle.
		/// </summary>
		static IntPtr n_ListOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Internal.ITargetConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaSet<AndroidX.Camera.Core.Impl.ConfigOption>.ToLocalJniHandle (__this.ListOptions ());
		}
#pragma warning restore 0169

		IntPtr id_listOptions;
		/// <summary>
		/// Calls Java listOptions with no arguments and wraps the returned Set in the same way as
		/// GetPriorities.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.ConfigOption> ListOptions ()
		{
			if (id_listOptions == IntPtr.Zero)
				id_listOptions = JNIEnv.GetMethodID (class_ref, "listOptions", "()Ljava/util/Set;");
			return JavaSet<AndroidX.Camera.Core.Impl.ConfigOption>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_listOptions), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_;
#pragma warning disable 0169
		static Delegate GetRetrieveOption_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_ == null)
				cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_);
			return cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_;
		}

		/// <summary>
		/// Java-side one-argument retrieveOption. It forwards the option and returns the managed
		/// result object as a local handle.
		/// </summary>
		static IntPtr n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.Internal.ITargetConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RetrieveOption (p0!));
		}
#pragma warning restore 0169

		IntPtr id_retrieveOption_Landroidx_camera_core_impl_Config_Option_;
		/// <summary>
		/// One-argument retrieveOption overload. Its method ID is cached apart from the
		/// two-argument overload because JNI tells the two apart only by signature.
		/// </summary>
		public unsafe global::Java.Lang.Object? RetrieveOption (global::AndroidX.Camera.Core.Impl.ConfigOption? p0)
		{
			if (id_retrieveOption_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_retrieveOption_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "retrieveOption", "(Landroidx/camera/core/impl/Config$Option;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_retrieveOption_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRetrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_Handler ()
		{
			if (cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ == null)
				cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_);
			return cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side two-argument retrieveOption. It wraps both the option and the second object
		/// without ownership before forwarding them.
		/// </summary>
		static IntPtr n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AndroidX.Camera.Core.Internal.ITargetConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result object is handed back to Java as a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.RetrieveOption (p0!, p1!));
		}
#pragma warning restore 0169

		IntPtr id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
		/// <summary>
		/// Two-argument retrieveOption overload, which takes an option and an Object and returns an
		/// Object.
		/// </summary>
		public unsafe global::Java.Lang.Object? RetrieveOption (global::AndroidX.Camera.Core.Impl.ConfigOption? p0, global::Java.Lang.Object? p1)
		{
			if (id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ == IntPtr.Zero)
				id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "retrieveOption", "(Landroidx/camera/core/impl/Config$Option;Ljava/lang/Object;)Ljava/lang/Object;");
			// p1 is a plain Java.Lang.Object, so it gets its own local reference for this call; p0
			// goes in through its JValue instead.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The result is wrapped before the argument reference is freed, and ownership of the
			// result reference passes to the wrapper.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the local reference made for p1 once the call has returned.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate? cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_;
#pragma warning disable 0169
		static Delegate GetRetrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Handler ()
		{
			if (cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ == null)
				cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_);
			return cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_;
		}

		/// <summary>
		/// Java-side retrieveOptionWithPriority. It wraps the option and the priority without
		/// ownership and returns the managed result as a local handle.
		/// </summary>
		static IntPtr n_RetrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AndroidX.Camera.Core.Internal.ITargetConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? p1 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RetrieveOptionWithPriority (p0!, p1!));
		}
#pragma warning restore 0169

		IntPtr id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_;
		/// <summary>
		/// Calls Java retrieveOptionWithPriority with an option and a priority, then wraps the
		/// Object result.
		/// </summary>
		public unsafe global::Java.Lang.Object? RetrieveOptionWithPriority (global::AndroidX.Camera.Core.Impl.ConfigOption? p0, global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? p1)
		{
			if (id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ == IntPtr.Zero)
				id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ = JNIEnv.GetMethodID (class_ref, "retrieveOptionWithPriority", "(Landroidx/camera/core/impl/Config$Option;Landroidx/camera/core/impl/Config$OptionPriority;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Hides the base GetObject so that callers get the TargetConfig interface type. Ownership
		/// of the handle follows the transfer argument.
		/// </summary>
		public static new global::AndroidX.Camera.Core.Internal.ITargetConfig? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfig> (handle, transfer);
		}

		/// <summary>
		/// JNI handle of the TargetConfig type held by _members. Unlike class_ref, it names the
		/// interface itself, and Validate checks incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type is rejected before
		/// any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// If the object is not an instance of TargetConfig, the exception message reports the
			// object's actual Java class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'androidx.camera.core.internal.TargetConfig'.");
			return handle;
		}

		/// <summary>
		/// The threshold members report the wrapped object's runtime class and the managed peer
		/// type registered in _members to the Java.Lang.Object base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Construction runs in order: Validate checks the handle, the base constructor takes it
		/// according to transfer, and then the body fills in class_ref.
		/// </summary>
		public ITargetConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference to the object's class. It is promoted to a
			// global reference so it stays valid outside the current JNI frame, and then the local
			// reference is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Per-type member table that maps the Java type name to this invoker. java_class_ref,
		/// ThresholdType and JniPeerMembers all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/internal/TargetConfig", typeof (ITargetConfigInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}

	/// <summary>
	/// Invoker for Java objects that implement ThreadConfig$Builder. It follows the same pattern as
	/// the TargetConfig invoker above, with a single method.
	/// </summary>
	[global::Android.Runtime.Register ("androidx/camera/core/internal/ThreadConfig$Builder", DoNotGenerateAcw=true)]
	internal class IThreadConfigBuilderInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Internal.IThreadConfigBuilder {
#pragma warning disable 0649
		/// <summary>
		/// Global reference to the runtime class, filled by the constructor and used for the lazy
		/// method-ID lookup.
		/// </summary>
		IntPtr class_ref;
#pragma warning restore 0649

		/// <summary>
		/// Cached delegate for Java calls into a managed setBackgroundExecutor, created on the
		/// first request.
		/// </summary>
		static Delegate? cb_setBackgroundExecutor_Ljava_util_concurrent_Executor_;
#pragma warning disable 0169
		static Delegate GetSetBackgroundExecutor_Ljava_util_concurrent_Executor_Handler ()
		{
			if (cb_setBackgroundExecutor_Ljava_util_concurrent_Executor_ == null)
				cb_setBackgroundExecutor_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBackgroundExecutor_Ljava_util_concurrent_Executor_);
			return cb_setBackgroundExecutor_Ljava_util_concurrent_Executor_;
		}

		/// <summary>
		/// Java-side setBackgroundExecutor. It wraps the executor without ownership and returns the
		/// managed result as a local handle.
		/// </summary>
		static IntPtr n_SetBackgroundExecutor_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.Internal.IThreadConfigBuilder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.IThreadConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.IExecutor? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The executor is passed with the null-forgiving operator, so a null from Java reaches
			// the managed method as null.
			return JNIEnv.ToLocalJniHandle (__this.SetBackgroundExecutor (p0!));
		}
#pragma warning restore 0169

		IntPtr id_setBackgroundExecutor_Ljava_util_concurrent_Executor_;
		/// <summary>
		/// Calls Java setBackgroundExecutor. The Java signature returns Object, so the result is
		/// wrapped as a plain Java.Lang.Object, and callers must cast it to get a more specific
		/// type.
		/// </summary>
		public unsafe global::Java.Lang.Object? SetBackgroundExecutor (global::Java.Util.Concurrent.IExecutor? p0)
		{
			if (id_setBackgroundExecutor_Ljava_util_concurrent_Executor_ == IntPtr.Zero)
				id_setBackgroundExecutor_Ljava_util_concurrent_Executor_ = JNIEnv.GetMethodID (class_ref, "setBackgroundExecutor", "(Ljava/util/concurrent/Executor;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef gives the returned reference to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setBackgroundExecutor_Ljava_util_concurrent_Executor_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Hides the base GetObject so that callers get the builder interface type. Ownership of
		/// the handle follows the transfer argument.
		/// </summary>
		public static new global::AndroidX.Camera.Core.Internal.IThreadConfigBuilder? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.IThreadConfigBuilder> (handle, transfer);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Same type check as the TargetConfig Validate, here against ThreadConfig$Builder.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'androidx.camera.core.internal.ThreadConfig.Builder'.");
			return handle;
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same construction order as the TargetConfig invoker: validate the handle, take it, and
		/// then store a global reference to the runtime class.
		/// </summary>
		public IThreadConfigBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Member table naming ThreadConfig$Builder, where the nested Builder type is written with
		/// the JNI dollar separator.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/internal/ThreadConfig$Builder", typeof (IThreadConfigBuilderInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
