/*
 * Wraps a Java object that implements the camera library's MutableConfig interface. The reading
 * members come from IConfigInvoker; this adds insertOption and removeOption, called through JNIEnv
 * on the object's runtime class, and the n_ callbacks through which Java reaches a managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl
{
	/// <summary>
	/// Adds the writing side of a mutable camera config to a wrapped Java object: inserting an
	/// option with or without a priority, and removing one. The base invoker takes the handle
	/// first. This class then keeps its own global reference to the object's runtime class, and
	/// each method resolves its JNI ID against that class on first call and caches it per instance.
	/// The static n_ callbacks run when Java calls a managed implementation; they resolve the peer
	/// of each argument before forwarding.
	/// </summary>
	[Register ("androidx/camera/core/impl/MutableConfig", DoNotGenerateAcw=true)]
	internal class IMutableConfigInvoker : global::AndroidX.Camera.Core.Impl.IConfigInvoker, IMutableConfig {
		/// <summary>
		/// The object's concrete runtime class, held as a global reference and used only for this
		/// type's own method lookups.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Handle is read after the base constructor has stored it, so the class lookup sees the
		/// wrapped object.
		/// </summary>
		public IMutableConfigInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by all instances and built on first request by the getter below, which wraps the
		/// callback taking two object references.
		/// </summary>
		static Delegate? cb_insertOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInsertOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_Handler ()
		{
			if (cb_insertOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ is null)
				cb_insertOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InsertOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_);
			return cb_insertOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
		}

		/// <summary>
		/// Resolves the target and both arguments without taking ownership of the Java references,
		/// then calls the two-argument overload on the managed implementation.
		/// </summary>
		static void n_InsertOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_option, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IMutableConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var option = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_option, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.InsertOption (option, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// There is one ID field per overload: the two insertOption methods differ only in JNI
		/// signature, so each needs its own cached lookup.
		/// </summary>
		IntPtr id_insertOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_;
		public unsafe void InsertOption (global::AndroidX.Camera.Core.Impl.ConfigOption? option, global::Java.Lang.Object? value)
		{
			if (id_insertOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ == IntPtr.Zero)
				id_insertOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "insertOption", "(Landroidx/camera/core/impl/Config$Option;Ljava/lang/Object;)V");
			// Arguments are laid out in the signature's order, option then value, each converted
			// to a JValue for the call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (option);
			__args [1] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_insertOption_Landroidx_camera_core_impl_Config_Option_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_insertOption_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInsertOption_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Ljava_lang_Object_Handler ()
		{
			if (cb_insertOption_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Ljava_lang_Object_ is null)
				cb_insertOption_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InsertOption_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Ljava_lang_Object_);
			return cb_insertOption_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Ljava_lang_Object_;
		}

		/// <summary>
		/// Like the two-argument callback, but a priority is resolved from the middle reference,
		/// which keeps Java's order of option, priority, value.
		/// </summary>
		static void n_InsertOption_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_option, IntPtr native_priority, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IMutableConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var option = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_option, JniHandleOwnership.DoNotTransfer);
			var priority = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority> (native_priority, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.InsertOption (option, priority, value);
		}
#pragma warning restore 0169

		IntPtr id_insertOption_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Ljava_lang_Object_;
		public unsafe void InsertOption (global::AndroidX.Camera.Core.Impl.ConfigOption? option, global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? priority, global::Java.Lang.Object? value)
		{
			if (id_insertOption_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Ljava_lang_Object_ == IntPtr.Zero)
				id_insertOption_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "insertOption", "(Landroidx/camera/core/impl/Config$Option;Landroidx/camera/core/impl/Config$OptionPriority;Ljava/lang/Object;)V");
			// Three slots in signature order: option, priority, value.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (option);
			__args [1] = new JValue (priority);
			__args [2] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_insertOption_Landroidx_camera_core_impl_Config_Option_Landroidx_camera_core_impl_Config_OptionPriority_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_removeOption_Landroidx_camera_core_impl_Config_Option_;
#pragma warning disable 0169
		static Delegate GetRemoveOption_Landroidx_camera_core_impl_Config_Option_Handler ()
		{
			if (cb_removeOption_Landroidx_camera_core_impl_Config_Option_ is null)
				cb_removeOption_Landroidx_camera_core_impl_Config_Option_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveOption_Landroidx_camera_core_impl_Config_Option_);
			return cb_removeOption_Landroidx_camera_core_impl_Config_Option_;
		}

		/// <summary>
		/// The removed value goes back to Java as a new local reference; a null result becomes a
		/// zero handle.
		/// </summary>
		static IntPtr n_RemoveOption_Landroidx_camera_core_impl_Config_Option_ (IntPtr jnienv, IntPtr native__this, IntPtr native_option)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IMutableConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var option = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (native_option, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveOption (option));
		}
#pragma warning restore 0169

		IntPtr id_removeOption_Landroidx_camera_core_impl_Config_Option_;
		/// <summary>
		/// Returns whatever Java's removeOption returns, wrapped as a plain Java.Lang.Object, so
		/// callers needing a specific type must cast it.
		/// </summary>
		public unsafe global::Java.Lang.Object? RemoveOption (global::AndroidX.Camera.Core.Impl.ConfigOption? option)
		{
			if (id_removeOption_Landroidx_camera_core_impl_Config_Option_ == IntPtr.Zero)
				id_removeOption_Landroidx_camera_core_impl_Config_Option_ = JNIEnv.GetMethodID (class_ref, "removeOption", "(Landroidx/camera/core/impl/Config$Option;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (option);
			// TransferLocalRef hands the call's local reference to the returned wrapper, which
			// becomes responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_removeOption_Landroidx_camera_core_impl_Config_Option_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Peer table named for MutableConfig, so JniPeerMembers and ThresholdType report this
		/// interface rather than the base config.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/MutableConfig", typeof (IMutableConfigInvoker));
	}
}
