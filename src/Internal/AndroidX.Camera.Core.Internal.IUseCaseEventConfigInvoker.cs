/*
 * Wraps a Java object that implements the use-case event config interface, so managed code can
 * read its nested config, list its options, test for one, search them with a matcher, read an
 * option's priorities and get a value plainly, with a fallback or at a given priority. Each Java
 * method has two sides: an instance method that finds and caches a JNI method ID on the object's
 * runtime class and then calls it, and a static n_ handler, reached through a lazily built
 * delegate, that lets Java call a managed implementation. Managed arguments travel as their
 * existing handles, with null sent as IntPtr.Zero, while the string and fallback arguments get new
 * local references that are freed after the call. Object results are wrapped with
 * TransferLocalRef, and Java sets come back as ICollection through JavaSet.
 */
using AndroidX.Camera.Core.Impl;
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Internal {
	[global::Android.Runtime.Register ("androidx/camera/core/internal/UseCaseEventConfig", DoNotGenerateAcw=true)]
	internal class IUseCaseEventConfigInvoker : Java.Lang.Object, IUseCaseEventConfig {

		/// <summary>
		/// java_class_ref, derived from these members, is the interface class and serves only the
		/// instance check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/internal/UseCaseEventConfig", typeof (IUseCaseEventConfigInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the object's concrete class rather than the interface class, so lookups resolve
		/// against the actual implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IUseCaseEventConfig? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IUseCaseEventConfig> (handle, transfer)!;
		}

		/// <summary>
		/// Called as the base constructor argument, so a handle that is not an instance of the
		/// interface throws InvalidCastException before the wrapper owns it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.internal.UseCaseEventConfig"));
			return handle;
		}

		/// <summary>
		/// Global reference to the object's runtime class, set once in the constructor; every
		/// GetMethodID call below depends on it being set.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The local class reference from GetObjectClass is turned into a global one and then
		/// deleted, so it stays valid across JNI frames without using up local reference slots.
		/// </summary>
		public IUseCaseEventConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var type = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (type);
			JNIEnv.DeleteLocalRef (type);
		}

		/// <summary>
		/// Built on first request and reused afterward; the same pattern holds for every cb_ field
		/// below.
		/// </summary>
		static Delegate? cb_getConfig;
#pragma warning disable 0169
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig == null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfig);
			return cb_getConfig;
		}

		/// <summary>
		/// Reached from Java; the peer is cast to IReadableConfig to read Config, and the result is
		/// returned as a fresh local handle that Java receives.
		/// </summary>
		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = (AndroidX.Camera.Core.Impl.IReadableConfig) Java.Lang.Object.GetObject<AndroidX.Camera.Core.Internal.IUseCaseEventConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read of Config, then holds the cached getConfig method ID for this
		/// instance; every id_ field below works the same way.
		/// </summary>
		IntPtr id_getConfig;
		/// <summary>
		/// getConfig takes no arguments, so the call needs no argument buffer; the returned local
		/// reference becomes owned by the wrapper.
		/// </summary>
		public AndroidX.Camera.Core.Impl.IConfig? Config {
			get {
				if (id_getConfig == IntPtr.Zero)
					id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Landroidx/camera/core/impl/Config;");
				return Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IConfig> (JNIEnv.CallObjectMethod (Handle, id_getConfig), JniHandleOwnership.TransferLocalRef)!;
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
		/// The Java boolean return maps straight to a managed bool, so unlike the object-returning
		/// handlers no handle conversion is needed.
		/// </summary>
		static bool n_ContainsOption_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			var __this = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Internal.IUseCaseEventConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var id = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOption> (native_id, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsOption (id);
		}
#pragma warning restore 0169

		IntPtr id_containsOption_Landroidx_camera_core_impl_Config_Option_;
		/// <summary>
		/// The signature ends in Z, a Java boolean, which is why CallBooleanMethod is used; a null
		/// id reaches Java as null.
		/// </summary>
		public unsafe bool ContainsOption (AndroidX.Camera.Core.Impl.ConfigOption? id)
		{
			if (id_containsOption_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_containsOption_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "containsOption", "(Landroidx/camera/core/impl/Config$Option;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (id == null ? IntPtr.Zero : ((Java.Lang.Object) id).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_containsOption_Landroidx_camera_core_impl_Config_Option_, __args);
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
		/// The incoming Java string is read into a managed string without taking ownership of the
		/// caller's reference; the matcher is wrapped the same way.
		/// </summary>
		static void n_FindOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueIdentifier, IntPtr native_matcher)
		{
			var __this = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Internal.IUseCaseEventConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var valueIdentifier = JNIEnv.GetString (native_valueIdentifier, JniHandleOwnership.DoNotTransfer)!;
			var matcher = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IConfigOptionMatcher> (native_matcher, JniHandleOwnership.DoNotTransfer);
			__this.FindOptions (valueIdentifier, matcher!);
		}
#pragma warning restore 0169

		IntPtr id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_;
		/// <summary>
		/// The search returns nothing, so whatever it finds is reported only through the matcher
		/// object passed in.
		/// </summary>
		public unsafe void FindOptions (string? valueIdentifier, AndroidX.Camera.Core.Impl.IConfigOptionMatcher? matcher)
		{
			if (id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ == IntPtr.Zero)
				id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ = JNIEnv.GetMethodID (class_ref, "findOptions", "(Ljava/lang/String;Landroidx/camera/core/impl/Config$OptionMatcher;)V");
			// NewString makes a new local reference that this method owns, unlike the matcher,
			// which is passed by its existing handle.
			IntPtr native_valueIdentifier = JNIEnv.NewString (valueIdentifier);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_valueIdentifier);
			__args [1] = new JValue (matcher == null ? IntPtr.Zero : ((Java.Lang.Object) matcher).Handle);
			JNIEnv.CallVoidMethod (Handle, id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_, __args);
			// Frees the string reference once Java has returned; without this, repeated calls
			// would pile up local references in the current frame.
			JNIEnv.DeleteLocalRef (native_valueIdentifier);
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
		/// Reached from Java; the priority object returned by the managed implementation is handed
		/// back as a new local handle.
		/// </summary>
		static IntPtr n_GetOptionPriority_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			var __this = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Internal.IUseCaseEventConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var id = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOption> (native_id, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetOptionPriority (id));
		}
#pragma warning restore 0169

		IntPtr id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_;
		/// <summary>
		/// Asks Java for the priority recorded for the given option; the result is wrapped as a
		/// ConfigOptionPriority that owns the returned local reference.
		/// </summary>
		public unsafe AndroidX.Camera.Core.Impl.ConfigOptionPriority? GetOptionPriority (AndroidX.Camera.Core.Impl.ConfigOption? id)
		{
			if (id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "getOptionPriority", "(Landroidx/camera/core/impl/Config$Option;)Landroidx/camera/core/impl/Config$OptionPriority;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (id == null ? IntPtr.Zero : ((Java.Lang.Object) id).Handle);
			return Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOptionPriority> (JNIEnv.CallObjectMethod (Handle, id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef);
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
		/// The managed collection returned by the implementation is turned into a Java Set handle
		/// by JavaSet so the Java caller gets the type its signature promises.
		/// </summary>
		static IntPtr n_GetPriorities_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			var __this = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Internal.IUseCaseEventConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var id = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOption> (native_id, JniHandleOwnership.DoNotTransfer);
			return JavaSet<AndroidX.Camera.Core.Impl.ConfigOptionPriority>.ToLocalJniHandle (__this.GetPriorities (id));
		}
#pragma warning restore 0169

		IntPtr id_getPriorities_Landroidx_camera_core_impl_Config_Option_;
		/// <summary>
		/// The Java method returns a java.util.Set, which JavaSet presents as ICollection of
		/// ConfigOptionPriority, taking over the returned local reference.
		/// </summary>
		public unsafe System.Collections.Generic.ICollection<AndroidX.Camera.Core.Impl.ConfigOptionPriority> GetPriorities (AndroidX.Camera.Core.Impl.ConfigOption? id)
		{
			if (id_getPriorities_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_getPriorities_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "getPriorities", "(Landroidx/camera/core/impl/Config$Option;)Ljava/util/Set;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (id == null ? IntPtr.Zero : ((Java.Lang.Object) id).Handle);
			return JavaSet<AndroidX.Camera.Core.Impl.ConfigOptionPriority>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPriorities_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef)!;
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
		/// The peer is cast to IConfig before calling ListOptions, and the resulting collection is
		/// converted to a Java Set handle.
		/// </summary>
		static IntPtr n_ListOptions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = (AndroidX.Camera.Core.Impl.IConfig) Java.Lang.Object.GetObject<AndroidX.Camera.Core.Internal.IUseCaseEventConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaSet<AndroidX.Camera.Core.Impl.ConfigOption>.ToLocalJniHandle (__this.ListOptions ());
		}
#pragma warning restore 0169

		IntPtr id_listOptions;
		/// <summary>
		/// No arguments, so CallObjectMethod is used without an argument buffer; the returned Set
		/// is exposed as ICollection of ConfigOption.
		/// </summary>
		public System.Collections.Generic.ICollection<AndroidX.Camera.Core.Impl.ConfigOption> ListOptions ()
		{
			if (id_listOptions == IntPtr.Zero)
				id_listOptions = JNIEnv.GetMethodID (class_ref, "listOptions", "()Ljava/util/Set;");
			return JavaSet<AndroidX.Camera.Core.Impl.ConfigOption>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_listOptions), JniHandleOwnership.TransferLocalRef)!;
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
		/// Handler for the one-argument retrieveOption; the managed value comes back to Java as a
		/// new local handle.
		/// </summary>
		static IntPtr n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			var __this = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Internal.IUseCaseEventConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var id = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOption> (native_id, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RetrieveOption (id));
		}
#pragma warning restore 0169

		IntPtr id_retrieveOption_Landroidx_camera_core_impl_Config_Option_;
		/// <summary>
		/// Looked up by name and full signature, since retrieveOption is overloaded and the name
		/// alone would not pick between the two forms.
		/// </summary>
		public unsafe Java.Lang.Object? RetrieveOption (AndroidX.Camera.Core.Impl.ConfigOption? id)
		{
			if (id_retrieveOption_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_retrieveOption_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "retrieveOption", "(Landroidx/camera/core/impl/Config$Option;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (id == null ? IntPtr.Zero : ((Java.Lang.Object) id).Handle);
			return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_retrieveOption_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef);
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
		/// Handler for the two-argument overload; the fallback arrives as a plain Java object and
		/// is wrapped without taking ownership.
		/// </summary>
		static IntPtr n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_valueFallback)
		{
			var __this = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Internal.IUseCaseEventConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var id = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOption> (native_id, JniHandleOwnership.DoNotTransfer);
			var valueFallback = Java.Lang.Object.GetObject<Java.Lang.Object> (native_valueFallback, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RetrieveOption (id, valueFallback));
		}
#pragma warning restore 0169

		IntPtr id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
		/// <summary>
		/// The signature includes the Object parameter, so this ID stays distinct from the
		/// one-argument overload's ID.
		/// </summary>
		public unsafe Java.Lang.Object? RetrieveOption (AndroidX.Camera.Core.Impl.ConfigOption? id, Java.Lang.Object? valueFallback)
		{
			if (id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ == IntPtr.Zero)
				id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "retrieveOption", "(Landroidx/camera/core/impl/Config$Option;Ljava/lang/Object;)Ljava/lang/Object;");
			// The fallback gets its own new local reference here, while id is passed by its
			// existing handle; only this new reference must be freed afterward.
			IntPtr native_valueFallback = JNIEnv.ToLocalJniHandle (valueFallback);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (id == null ? IntPtr.Zero : ((Java.Lang.Object) id).Handle);
			__args [1] = new JValue (native_valueFallback);
			// The result is wrapped before the fallback reference is deleted, so the returned
			// wrapper does not depend on that reference.
			var __rm = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_valueFallback);
			return __rm;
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
		/// Handler for the priority-based lookup; both the option and the priority are wrapped from
		/// the caller's references without taking ownership.
		/// </summary>
		static IntPtr n_RetrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_priority)
		{
			var __this = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Internal.IUseCaseEventConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var id = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOption> (native_id, JniHandleOwnership.DoNotTransfer);
			var priority = Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ConfigOptionPriority> (native_priority, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RetrieveOptionWithPriority (id, priority));
		}
#pragma warning restore 0169

		IntPtr id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_;
		/// <summary>
		/// Passes both the option and the priority as their existing handles, with either one sent
		/// as Java null when it is null; the returned value is wrapped as a plain Java.Lang.Object.
		/// </summary>
		public unsafe Java.Lang.Object? RetrieveOptionWithPriority (AndroidX.Camera.Core.Impl.ConfigOption? id, AndroidX.Camera.Core.Impl.ConfigOptionPriority? priority)
		{
			if (id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ == IntPtr.Zero)
				id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ = JNIEnv.GetMethodID (class_ref, "retrieveOptionWithPriority", "(Landroidx/camera/core/impl/Config$Option;Landroidx/camera/core/impl/Config$OptionPriority;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (id == null ? IntPtr.Zero : ((Java.Lang.Object) id).Handle);
			__args [1] = new JValue (priority == null ? IntPtr.Zero : ((Java.Lang.Object) priority).Handle);
			return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
