/*
 * Lets .NET callers use a Java object implementing the camera configuration interface as an
 * ICameraConfig, and supplies the static callbacks through which Java reaches .NET implementations
 * of that interface. The constructor checks the incoming JNI handle against the Java interface,
 * then stores a global reference to the object's runtime class in class_ref. Each outgoing call
 * looks up its Java method ID on that class the first time, caches it in a per-instance field,
 * packs arguments into a stack-allocated JValue array, and turns the returned local reference into
 * a managed object that takes it over. Incoming calls run the other way: a lazily built delegate
 * wraps an n_ function that finds the managed target and arguments without taking their handles,
 * calls the interface member, and returns a new local JNI handle for the result. class_ref must be
 * set before any method ID lookup, which is why the constructor fills it first.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	/// <summary>
	/// Binds this type to the Java interface name; DoNotGenerateAcw=true tells the build not to
	/// emit a Java callable wrapper class for it, so it can only wrap Java objects that already
	/// exist.
	/// </summary>
	[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraConfig", DoNotGenerateAcw=true)]
	internal class ICameraConfigInvoker : Java.Lang.Object, global::AndroidX.Camera.Core.Impl.ICameraConfig {
		/// <summary>
		/// Shared by all instances, this resolves the Java interface type once per process and
		/// supplies both the peer type handle used by Validate and the managed type reported by
		/// ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/camera/core/impl/CameraConfig", typeof (ICameraConfigInvoker));

		/// <summary>
		/// The interface class from _members, used only for the instance check in Validate; method
		/// IDs are looked up on class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the shared member table so base-class JNI helpers resolve members against the
		/// Java interface rather than against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of the wrapped instance, not the interface class, so
		/// base-class calls dispatch against the concrete Java type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, created in the constructor; a
		/// global reference stays valid across JNI frames, which the cached method IDs and later
		/// lookups rely on.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as ICameraConfig; ownership of
		/// the handle follows the given JniHandleOwnership value.
		/// </summary>
		public static new global::AndroidX.Camera.Core.Impl.ICameraConfig? GetObject (IntPtr i, JniHandleOwnership j)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraConfig> (i, j);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle whose object does not implement the
		/// Java interface throws InvalidCastException, naming both classes, before the
		/// Java.Lang.Object base takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr i)
		{
			if (!JNIEnv.IsInstanceOf (i, java_class_ref))
				throw new InvalidCastException (@"Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (i) + "' to type '" +
						"androidx.camera.core.impl.CameraConfig" + "'.");
			return i;
		}

		/// <summary>
		/// Called by the binding runtime when a Java object must be seen as ICameraConfig; j says
		/// whether this wrapper takes over the reference i.
		/// </summary>
		public ICameraConfigInvoker (IntPtr i, JniHandleOwnership j) : base (Validate (i), j)
		{
			// GetObjectClass yields a local reference, valid only until the current native frame
			// returns, so it is promoted to a global reference and the local one is released right
			// away to keep the local reference table from filling.
			IntPtr c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}


		/// <summary>
		/// Holds the delegate registered for Java's getCompatibilityId; it stays null until the
		/// runtime first asks for the handler, then the same delegate is reused.
		/// </summary>
		static Delegate? cb_getCompatibilityId;
		/// <summary>
		/// Builds the delegate only on first request; there is no lock, so two threads asking at
		/// once could each build one, and the field keeps whichever is stored last.
		/// </summary>
		static Delegate GetGetCompatibilityIdHandler ()
		{
			if (cb_getCompatibilityId == null)
				cb_getCompatibilityId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompatibilityId);
			return cb_getCompatibilityId;
		}

		/// <summary>
		/// Entry point when Java calls getCompatibilityId on a .NET implementation; DoNotTransfer
		/// leaves the caller's reference with Java, and the result goes back as a new local handle
		/// that Java owns.
		/// </summary>
		static IntPtr n_GetCompatibilityId (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.CompatibilityId);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached JNI method ID, zero until the first CompatibilityId read on this instance.
		/// </summary>
		IntPtr id_getCompatibilityId;
#pragma warning restore 0169
		public global::AndroidX.Camera.Core.Impl.Identifier CompatibilityId {
			get {
				// The first read resolves the ID on class_ref with the JNI signature taking no
				// arguments and returning an Identifier; later reads skip the lookup.
				if (id_getCompatibilityId == IntPtr.Zero)
					id_getCompatibilityId = JNIEnv.GetMethodID (class_ref, "getCompatibilityId", "()Landroidx/camera/core/impl/Identifier;");
				// TransferLocalRef hands the returned local reference to the managed wrapper, so
				// no explicit DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Identifier> (JNIEnv.CallObjectMethod  (Handle, id_getCompatibilityId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getConfig;
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig == null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfig);
			return cb_getConfig;
		}

		/// <summary>
		/// Java-to-.NET path for getConfig, shaped like n_GetCompatibilityId but calling Config on
		/// the target.
		/// </summary>
		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The cast to IReadableConfig selects the Config member as that interface declares it,
			// which also reaches an explicit interface implementation.
			return JNIEnv.ToLocalJniHandle ( ((global::AndroidX.Camera.Core.Impl.IReadableConfig) __this).Config);
		}

#pragma warning disable 0169
		IntPtr id_getConfig;
#pragma warning restore 0169
		public global::AndroidX.Camera.Core.Impl.IConfig Config {
			get {
				// Lazily resolves getConfig on the concrete class and caches the ID in
				// id_getConfig for this instance.
				if (id_getConfig == IntPtr.Zero)
					id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Landroidx/camera/core/impl/Config;");
				// The returned Config reference is adopted by the wrapper through
				// TransferLocalRef, as in CompatibilityId.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (JNIEnv.CallObjectMethod  (Handle, id_getConfig), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_containsOption_Landroidx_camera_core_impl_Config_Option_;
		static Delegate GetContainsOption_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_containsOption_Landroidx_camera_core_impl_Config_Option_ == null)
				cb_containsOption_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsOption_Landroidx_camera_core_impl_Config_Option_);
			return cb_containsOption_Landroidx_camera_core_impl_Config_Option_;
		}

		/// <summary>
		/// Java-to-.NET path for containsOption; both the target and the option argument are
		/// wrapped with DoNotTransfer, because the references belong to the Java caller's frame.
		/// </summary>
		static bool n_ContainsOption_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.Impl.ICameraConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The cast to IConfig reaches ContainsOption as declared on that interface; the bool
			// goes back to Java unchanged.
			bool __ret = ((global::AndroidX.Camera.Core.Impl.IConfig) __this).ContainsOption (p0);
			return __ret;
		}

#pragma warning disable 0169
		IntPtr id_containsOption_Landroidx_camera_core_impl_Config_Option_;
#pragma warning restore 0169
		/// <summary>
		/// Passes the option's JNI handle through a one-slot JValue array on the stack; the array
		/// lives only for this call, which is enough because JNI reads the arguments synchronously.
		/// </summary>
		public unsafe bool ContainsOption (global::AndroidX.Camera.Core.Impl.ConfigOption? p0)
		{
			if (id_containsOption_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_containsOption_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "containsOption", "(Landroidx/camera/core/impl/Config$Option;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_containsOption_Landroidx_camera_core_impl_Config_Option_, __args);
			return __ret;
		}

		static Delegate? cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_;
		static Delegate GetFindOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_Handler ()
		{
			if (cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ == null)
				cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FindOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_);
			return cb_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_;
		}

		/// <summary>
		/// Java-to-.NET path for findOptions; the Java string is copied into a managed string, and
		/// the matcher is wrapped without taking its reference.
		/// </summary>
		static void n_FindOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AndroidX.Camera.Core.Impl.ICameraConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher? p1 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher> (native_p1, JniHandleOwnership.DoNotTransfer);
			((global::AndroidX.Camera.Core.Impl.IConfig) __this).FindOptions (p0!, p1!);
		}

#pragma warning disable 0169
		IntPtr id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_;
#pragma warning restore 0169
		/// <summary>
		/// Unlike Java objects, the managed string has no JNI handle, so a Java string is made for
		/// the call and released afterwards.
		/// </summary>
		public unsafe void FindOptions (string p0, global::AndroidX.Camera.Core.Impl.IConfigOptionMatcher? p1)
		{
			if (id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ == IntPtr.Zero)
				id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_ = JNIEnv.GetMethodID (class_ref, "findOptions", "(Ljava/lang/String;Landroidx/camera/core/impl/Config$OptionMatcher;)V");
			// NewString creates a local reference; it must outlive CallVoidMethod, so the
			// DeleteLocalRef comes only after the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The matcher is already a Java-backed object, so its existing handle is passed
			// directly with no new reference to free.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_findOptions_Ljava_lang_String_Landroidx_camera_core_impl_Config_OptionMatcher_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_;
		static Delegate GetGetOptionPriority_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ == null)
				cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetOptionPriority_Landroidx_camera_core_impl_Config_Option_);
			return cb_getOptionPriority_Landroidx_camera_core_impl_Config_Option_;
		}

		/// <summary>
		/// Java-to-.NET path for getOptionPriority; the priority object returned by the managed
		/// implementation goes back as a new local handle.
		/// </summary>
		static IntPtr n_GetOptionPriority_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.Impl.ICameraConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( ((global::AndroidX.Camera.Core.Impl.IConfig) __this).GetOptionPriority (p0));
		}

#pragma warning disable 0169
		IntPtr id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_;
#pragma warning restore 0169
		/// <summary>
		/// Resolves getOptionPriority, whose signature takes an Option and returns an
		/// OptionPriority, then calls it with the option's handle.
		/// </summary>
		public unsafe global::AndroidX.Camera.Core.Impl.ConfigOptionPriority GetOptionPriority (global::AndroidX.Camera.Core.Impl.ConfigOption? p0)
		{
			if (id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "getOptionPriority", "(Landroidx/camera/core/impl/Config$Option;)Landroidx/camera/core/impl/Config$OptionPriority;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The priority object returned by Java is adopted through TransferLocalRef, like the
			// other single-object results.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority> (JNIEnv.CallObjectMethod  (Handle, id_getOptionPriority_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_getPriorities_Landroidx_camera_core_impl_Config_Option_;
		static Delegate GetGetPriorities_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_getPriorities_Landroidx_camera_core_impl_Config_Option_ == null)
				cb_getPriorities_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPriorities_Landroidx_camera_core_impl_Config_Option_);
			return cb_getPriorities_Landroidx_camera_core_impl_Config_Option_;
		}

		/// <summary>
		/// Java-to-.NET path for getPriorities; the managed collection is converted to a Java Set
		/// handle by JavaSet.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetPriorities_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.Impl.ICameraConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JavaSet<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority>.ToLocalJniHandle ( ((global::AndroidX.Camera.Core.Impl.IConfig) __this).GetPriorities (p0));
		}

#pragma warning disable 0169
		IntPtr id_getPriorities_Landroidx_camera_core_impl_Config_Option_;
#pragma warning restore 0169
		/// <summary>
		/// The return type is ICollection, but the value comes from JavaSet.FromJniHandle, which
		/// wraps the returned java.util.Set.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority>? GetPriorities (global::AndroidX.Camera.Core.Impl.ConfigOption? p0)
		{
			if (id_getPriorities_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_getPriorities_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "getPriorities", "(Landroidx/camera/core/impl/Config$Option;)Ljava/util/Set;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef makes the JavaSet wrapper owner of the Set reference Java returned.
			return JavaSet<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPriorities_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_listOptions;
		static Delegate GetListOptionsHandler ()
		{
			if (cb_listOptions == null)
				cb_listOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListOptions);
			return cb_listOptions;
		}

		/// <summary>
		/// Java-to-.NET path for listOptions, turning the managed option collection into a Java Set
		/// handle for the caller.
		/// </summary>
		static IntPtr n_ListOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ICameraConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaSet<global::AndroidX.Camera.Core.Impl.ConfigOption>.ToLocalJniHandle ( ((global::AndroidX.Camera.Core.Impl.IConfig) __this).ListOptions ());
		}

#pragma warning disable 0169
		IntPtr id_listOptions;
#pragma warning restore 0169
		/// <summary>
		/// Takes no arguments, so no JValue array is built; the cached ID is resolved with the
		/// signature taking nothing and returning a Set.
		/// </summary>
		public global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.ConfigOption> ListOptions ()
		{
			if (id_listOptions == IntPtr.Zero)
				id_listOptions = JNIEnv.GetMethodID (class_ref, "listOptions", "()Ljava/util/Set;");
			// The returned Set reference becomes owned by the JavaSet wrapper through
			// TransferLocalRef.
			return JavaSet<global::AndroidX.Camera.Core.Impl.ConfigOption>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_listOptions), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_;
		static Delegate GetRetrieveOption_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_ == null)
				cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_);
			return cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_;
		}

		/// <summary>
		/// Java-to-.NET path for the one-argument retrieveOption; the value is returned as a plain
		/// Java object handle.
		/// </summary>
		static IntPtr n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AndroidX.Camera.Core.Impl.ICameraConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( ((global::AndroidX.Camera.Core.Impl.IConfig) __this).RetrieveOption (p0));
		}

#pragma warning disable 0169
		IntPtr id_retrieveOption_Landroidx_camera_core_impl_Config_Option_;
#pragma warning restore 0169
		/// <summary>
		/// Single-argument retrieveOption; its method ID field is separate from the two-argument
		/// overload's because the two JNI signatures differ.
		/// </summary>
		public unsafe global::Java.Lang.Object? RetrieveOption (global::AndroidX.Camera.Core.Impl.ConfigOption? p0)
		{
			if (id_retrieveOption_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_retrieveOption_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "retrieveOption", "(Landroidx/camera/core/impl/Config$Option;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The value comes back typed only as Java.Lang.Object; callers must cast it to the
			// type the option holds.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_retrieveOption_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
		static Delegate GetRetrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_Handler ()
		{
			if (cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ == null)
				cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_);
			return cb_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-.NET path for the two-argument retrieveOption; both arguments are wrapped with
		/// DoNotTransfer before the managed overload is called.
		/// </summary>
		static IntPtr n_RetrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AndroidX.Camera.Core.Impl.ICameraConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( ((global::AndroidX.Camera.Core.Impl.IConfig) __this).RetrieveOption (p0, p1));
		}

#pragma warning disable 0169
		IntPtr id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
#pragma warning restore 0169
		/// <summary>
		/// Two-argument retrieveOption; p1 is declared as a managed Java.Lang.Object, so it is
		/// given its own local JNI handle for the call.
		/// </summary>
		public unsafe global::Java.Lang.Object? RetrieveOption (global::AndroidX.Camera.Core.Impl.ConfigOption? p0, global::Java.Lang.Object p1)
		{
			if (id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ == IntPtr.Zero)
				id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "retrieveOption", "(Landroidx/camera/core/impl/Config$Option;Ljava/lang/Object;)Ljava/lang/Object;");
			// ToLocalJniHandle creates a new local reference for p1 that this method owns, so it
			// is released once Java returns.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The result is converted and stored before the local reference for p1 is deleted, so
			// p1's handle stays valid for the whole call.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_retrieveOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate? cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_;
		static Delegate GetRetrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Handler ()
		{
			if (cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ == null)
				cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RetrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_);
			return cb_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_;
		}

		/// <summary>
		/// Java-to-.NET path for retrieveOptionWithPriority; option and priority are both wrapped
		/// with DoNotTransfer before the managed call.
		/// </summary>
		static IntPtr n_RetrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AndroidX.Camera.Core.Impl.ICameraConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.Impl.ConfigOption? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? p1 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( ((global::AndroidX.Camera.Core.Impl.IConfig) __this).RetrieveOptionWithPriority (p0, p1));
		}

#pragma warning disable 0169
		IntPtr id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_;
#pragma warning restore 0169
		/// <summary>
		/// Both arguments are Java-backed objects, so their existing handles go straight into the
		/// two-slot JValue array and no local references need releasing.
		/// </summary>
		public unsafe global::Java.Lang.Object? RetrieveOptionWithPriority (global::AndroidX.Camera.Core.Impl.ConfigOption? p0, global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? p1)
		{
			if (id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ == IntPtr.Zero)
				id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_ = JNIEnv.GetMethodID (class_ref, "retrieveOptionWithPriority", "(Landroidx/camera/core/impl/Config$Option;Landroidx/camera/core/impl/Config$OptionPriority;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The value returned by Java is adopted through TransferLocalRef and typed only as
			// Java.Lang.Object.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_retrieveOptionWithPriority_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
