/*
 * Wraps a Java object that implements the camera library's Config interface so managed code can
 * call it, and holds the callbacks through which Java can call a managed implementation of that
 * interface. The constructor checks the handle against the interface class, then keeps a global
 * reference to the object's own runtime class. Each outgoing method looks up its Java method ID on
 * that class the first time it runs and caches it, packs its arguments into a stack JValue array,
 * calls through JNIEnv and wraps the result. Incoming calls go through static n_ methods, which
 * find the managed peers for the receiver and arguments without taking their handles, call the
 * IConfig member, and return the result as a new local reference. Each n_ method is reached
 * through a delegate that its matching Get…Handler method builds once and caches in a static
 * field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl
{
	/// <summary>
	/// <para>An immutable configuration which contains its options and values in key-value pairs.<docdesc>An immutable configuration which contains its options and values in key-value pairs.</docdesc></para>
	/// </summary>
	[Register ("androidx/camera/core/impl/Config", DoNotGenerateAcw=true)]
	internal class IConfigInvoker : global::Java.Lang.Object, IConfig {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the Config interface. It
		/// is set once in the constructor, method IDs are looked up on it, and ThresholdClass hands
		/// it to the base class.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Class reference for the Config interface itself, read from _members; Validate tests
		/// handles against it.
		/// </summary>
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

		/// <summary>
		/// Returns a typed IConfig for a raw handle; transfer says whether the wrapper takes over
		/// the reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		public static new global::AndroidX.Camera.Core.Impl.IConfig? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a wrong object is rejected before any
		/// wrapper takes the handle; the exception message names the object's actual Java class and
		/// androidx.camera.core.impl.Config.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.Config"));
			return handle;
		}

		public IConfigInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current
			// native call. It is promoted to a global reference for class_ref, and the local one
			// is freed at once so it does not stay in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached marshaling delegate for Java-to-managed calls of containsOption; null until the
		/// handler first runs.
		/// </summary>
		static Delegate? cb_containsOption_Landroidx_camera_core_impl_Config_Option_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call and returns that same instance afterwards; the
		/// cast picks a delegate shape that matches n_ContainsOption…: JNI environment, receiver
		/// and one object reference in, bool out.
		/// </summary>
		static Delegate GetContainsOption_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_containsOption_Landroidx_camera_core_impl_Config_Option_ is null)
				cb_containsOption_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsOption_Landroidx_camera_core_impl_Config_Option_);
			return cb_containsOption_Landroidx_camera_core_impl_Config_Option_;
		}

		/// <summary>
		/// Entry point when Java calls containsOption on a managed IConfig implementation. The
		/// receiver and option handles are resolved to their managed peers with DoNotTransfer,
		/// because the JNI frame still owns those references, and the bool result goes straight
		/// back.
		/// </summary>
		static bool n_ContainsOption_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_option)
		{
			// The null-forgiving operator assumes the receiver always has a managed peer; option
			// is nullable and is passed on as it is.
			global::AndroidX.Camera.Core.Impl.IConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? option = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_option, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsOption (option);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_containsOption_Landroidx_camera_core_impl_Config_Option_;
		public unsafe bool ContainsOption (global::AndroidX.Camera.Core.Impl.ConfigOption? option)
		{
			if (id_containsOption_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_containsOption_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "containsOption", "(Landroidx/camera/core/impl/Config$Option;)Z");
			// The option's existing handle goes into a one-slot stack array, so no new reference
			// is created and none has to be freed afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (option);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_containsOption_Landroidx_camera_core_impl_Config_Option_, __args);
			return __ret;
		}

		static Delegate? cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_;
#pragma warning disable 0169
		static Delegate GetFindOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_Handler ()
		{
			if (cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ is null)
				cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FindOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_);
			return cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_;
		}

		/// <summary>
		/// Java-to-managed path for findOptions. The Java string is copied into a managed string
		/// with DoNotTransfer, which leaves the caller's reference intact, and the matcher is
		/// resolved to its managed peer before FindOptions runs; nothing is returned.
		/// </summary>
		static void n_FindOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueIdentifier, IntPtr native_matcher)
		{
			global::AndroidX.Camera.Core.Impl.IConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? valueIdentifier = JNIEnv.GetString (native_valueIdentifier, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher? matcher = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher> (native_matcher, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FindOptions (valueIdentifier, matcher);
		}
#pragma warning restore 0169

		IntPtr id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_;
		public unsafe void FindOptions (string? valueIdentifier, global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher? matcher)
		{
			if (id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ == IntPtr.Zero)
				id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ = JNIEnv.GetMethodID (class_ref, "findOptions", "(Ljava/lang/String;Landroidx/camera/core/impl/Config$OptionMatcher;)V");
			// A managed string has no Java handle of its own, so NewString creates a local Java
			// string to pass as the first argument; the matcher goes in by its existing handle.
			IntPtr native_valueIdentifier = JNIEnv.NewString (valueIdentifier);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_valueIdentifier);
			__args [1] = new JValue (matcher);
			JNIEnv.CallVoidMethod (Handle, id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_, __args);
			// Freed only after CallVoidMethod returns, because Java reads the string during the
			// call.
			JNIEnv.DeleteLocalRef (native_valueIdentifier);
		}

		static Delegate? cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_;
#pragma warning disable 0169
		static Delegate GetGetOptionPriority_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ is null)
				cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetOptionPriority_Landroidx_camera_core_impl_Config_Option_);
			return cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_;
		}

		/// <summary>
		/// Java-to-managed path for getOptionPriority; ToLocalJniHandle turns the managed result
		/// into a new local reference, which passes to Java.
		/// </summary>
		static IntPtr n_GetOptionPriority_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_option)
		{
			global::AndroidX.Camera.Core.Impl.IConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? option = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_option, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Camera.Core.Impl.ConfigOptionPriority __ret = __this.GetOptionPriority (option);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_;
		public unsafe global::AndroidX.Camera.Core.Impl.ConfigOptionPriority GetOptionPriority (global::AndroidX.Camera.Core.Impl.ConfigOption? option)
		{
			if (id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "getOptionPriority", "(Landroidx/camera/core/impl/Config$Option;)Landroidx/camera/core/impl/Config$OptionPriority;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (option);
			// The returned local reference is handed to the wrapper with TransferLocalRef, so the
			// wrapper owns and releases it; the null-forgiving operator assumes Java never returns
			// null here.
			global::AndroidX.Camera.Core.Impl.ConfigOptionPriority __ret = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority> (JNIEnv.CallObjectMethod (Handle, id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		static Delegate? cb_getPriorities_Landroidx_camera_core_impl_Config_Option_;
#pragma warning disable 0169
		static Delegate GetGetPriorities_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_getPriorities_Landroidx_camera_core_impl_Config_Option_ is null)
				cb_getPriorities_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPriorities_Landroidx_camera_core_impl_Config_Option_);
			return cb_getPriorities_Landroidx_camera_core_impl_Config_Option_;
		}

		static IntPtr n_GetPriorities_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_option)
		{
			global::AndroidX.Camera.Core.Impl.IConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? option = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_option, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority?> __ret = __this.GetPriorities (option);
			// JavaSet converts the managed collection into a local java.util.Set reference for the
			// Java caller.
			return JavaSet<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getPriorities_Landroidx_camera_core_impl_Config_Option_;
		public unsafe global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority?> GetPriorities (global::AndroidX.Camera.Core.Impl.ConfigOption? option)
		{
			if (id_getPriorities_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_getPriorities_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "getPriorities", "(Landroidx/camera/core/impl/Config$Option;)Ljava/util/Set;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (option);
			// FromJniHandle wraps the returned java.util.Set as an ICollection of
			// ConfigOptionPriority and takes over its local reference through TransferLocalRef.
			global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority?> __ret = JavaSet<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPriorities_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate? cb_listOptions;
#pragma warning disable 0169
		static Delegate GetListOptionsHandler ()
		{
			if (cb_listOptions is null)
				cb_listOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListOptions);
			return cb_listOptions;
		}

		/// <summary>
		/// The receiver is the only argument, so the delegate shape is environment and receiver in,
		/// object reference out.
		/// </summary>
		static IntPtr n_ListOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.IConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.ConfigOption?> __ret = __this.ListOptions ();
			return JavaSet<global::AndroidX.Camera.Core.Impl.ConfigOption>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_listOptions;
		public unsafe global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.ConfigOption?> ListOptions ()
		{
			if (id_listOptions == IntPtr.Zero)
				id_listOptions = JNIEnv.GetMethodID (class_ref, "listOptions", "()Ljava/util/Set;");
			// There are no arguments, so CallObjectMethod is called without an argument array; the
			// Set is wrapped the same way as in GetPriorities.
			global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.ConfigOption?> __ret = JavaSet<global::AndroidX.Camera.Core.Impl.ConfigOption>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_listOptions), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate? cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_;
#pragma warning disable 0169
		static Delegate GetRetrieveOption_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_ is null)
				cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_);
			return cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_;
		}

		/// <summary>
		/// Serves the one-argument retrieveOption. The two overloads have separate delegates,
		/// handlers and method IDs because their JNI signatures differ.
		/// </summary>
		static IntPtr n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_option)
		{
			global::AndroidX.Camera.Core.Impl.IConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? option = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_option, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? __ret = __this.RetrieveOption (option);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_retrieveOption_Landroidx_camera_core_impl_Config_Option_;
		public unsafe global::Java.Lang.Object? RetrieveOption (global::AndroidX.Camera.Core.Impl.ConfigOption? option)
		{
			if (id_retrieveOption_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_retrieveOption_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "retrieveOption", "(Landroidx/camera/core/impl/Config$Option;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (option);
			// The value is typed only as Java.Lang.Object; nothing here converts it to the
			// option's value type.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_retrieveOption_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate? cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRetrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_Handler ()
		{
			if (cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ is null)
				cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_);
			return cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
		}

		/// <summary>
		/// Serves retrieveOption with a fallback: the fallback handle is resolved to its managed
		/// peer with DoNotTransfer, like the option, and both are passed on.
		/// </summary>
		static IntPtr n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_option, IntPtr native_valueFallback)
		{
			global::AndroidX.Camera.Core.Impl.IConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? option = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_option, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? valueFallback = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_valueFallback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? __ret = __this.RetrieveOption (option, valueFallback);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
		public unsafe global::Java.Lang.Object? RetrieveOption (global::AndroidX.Camera.Core.Impl.ConfigOption? option, global::Java.Lang.Object? valueFallback)
		{
			if (id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ == IntPtr.Zero)
				id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "retrieveOption", "(Landroidx/camera/core/impl/Config$Option;Ljava/lang/Object;)Ljava/lang/Object;");
			// Unlike option, which goes in by its existing handle, the fallback is turned into a
			// fresh local reference, so it must be deleted after the call.
			IntPtr native_valueFallback = JNIEnv.ToLocalJniHandle (valueFallback);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (option);
			__args [1] = new JValue (native_valueFallback);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			// The result wrapper already took over its own reference through TransferLocalRef, so
			// deleting the argument reference here leaves the returned value untouched.
			JNIEnv.DeleteLocalRef (native_valueFallback);
			return __ret;
		}

		static Delegate? cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_;
#pragma warning disable 0169
		static Delegate GetRetrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Handler ()
		{
			if (cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ is null)
				cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RetrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_);
			return cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_;
		}

		/// <summary>
		/// Java-to-managed path for retrieveOptionWithPriority; option and priority are resolved to
		/// their managed peers without taking over their references.
		/// </summary>
		static IntPtr n_RetrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_option, IntPtr native_priority)
		{
			global::AndroidX.Camera.Core.Impl.IConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? option = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_option, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? priority = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority> (native_priority, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? __ret = __this.RetrieveOptionWithPriority (option, priority);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_;
		public unsafe global::Java.Lang.Object? RetrieveOptionWithPriority (global::AndroidX.Camera.Core.Impl.ConfigOption? option, global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? priority)
		{
			if (id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ == IntPtr.Zero)
				id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ = JNIEnv.GetMethodID (class_ref, "retrieveOptionWithPriority", "(Landroidx/camera/core/impl/Config$Option;Landroidx/camera/core/impl/Config$OptionPriority;)Ljava/lang/Object;");
			// Both arguments go in by their existing handles, so nothing needs freeing after the
			// call; the result is wrapped as in RetrieveOption.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (option);
			__args [1] = new JValue (priority);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Binds the Java class name to this managed type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it. It is static, so every instance shares it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/Config", typeof (IConfigInvoker));
	}
}
