/*
 * Lets managed code call a Java Observable$Observer through JNI, using onError and onNewData, with
 * the same layout as the Observable wrapper. It does a type check and pins a global class
 * reference in the constructor, caches method IDs per instance, and uses lazily cached static
 * delegates whose n_ methods forward Java calls to the managed observer. The two outgoing methods
 * differ in how they build the argument: onNewData makes and frees its own local handle, and
 * onError does not.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	[global::Android.Runtime.Register ("androidx/camera/core/impl/Observable$Observer", DoNotGenerateAcw=true)]
	internal class IObservableObserverInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Impl.IObservableObserver {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/Observable$Observer", typeof (IObservableObserverInvoker));

		/// <summary>
		/// Global reference to the concrete class of the wrapped observer; method IDs are resolved
		/// against it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		public static new global::AndroidX.Camera.Core.Impl.IObservableObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IObservableObserver> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the real Java class when the handle is not an
			// Observable$Observer.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.Observable.Observer"));
			return handle;
		}

		public IObservableObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the local class reference to a global one, so class_ref stays valid beyond
			// this JNI frame, then frees the local.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onError_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onError_Ljava_lang_Throwable_ == null)
				cb_onError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Ljava_lang_Throwable_);
			return cb_onError_Ljava_lang_Throwable_;
		}

		static void n_OnError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			global::AndroidX.Camera.Core.Impl.IObservableObserver __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IObservableObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Throwable is wrapped without taking ownership and may be null.
			global::Java.Lang.Throwable? t = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_t, JniHandleOwnership.DoNotTransfer);
			__this.OnError (t);
		}
#pragma warning restore 0169

		IntPtr id_onError_Ljava_lang_Throwable_;
		public unsafe void OnError (global::Java.Lang.Throwable? t)
		{
			if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (t);
			JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Throwable_, __args);
		}

		static Delegate cb_onNewData_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnNewData_Ljava_lang_Object_Handler ()
		{
			if (cb_onNewData_Ljava_lang_Object_ == null)
				cb_onNewData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNewData_Ljava_lang_Object_);
			return cb_onNewData_Ljava_lang_Object_;
		}

		static void n_OnNewData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::AndroidX.Camera.Core.Impl.IObservableObserver __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IObservableObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The data handle is wrapped without taking ownership, since the Java caller still
			// holds it.
			global::Java.Lang.Object data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNewData (data);
		}
#pragma warning restore 0169

		IntPtr id_onNewData_Ljava_lang_Object_;
		public unsafe void OnNewData (global::Java.Lang.Object? data)
		{
			if (id_onNewData_Ljava_lang_Object_ == IntPtr.Zero)
				id_onNewData_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNewData", "(Ljava/lang/Object;)V");
			// Data is a general Java.Lang.Object, so it is converted to a fresh local JNI handle
			// that this method owns, unlike OnError, which builds its JValue straight from the
			// Throwable.
			IntPtr native_data = JNIEnv.ToLocalJniHandle (data);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_data);
			JNIEnv.CallVoidMethod  (Handle, id_onNewData_Ljava_lang_Object_, __args);
			// The local reference is released only after the Java call returns, because Java reads
			// it during the call.
			JNIEnv.DeleteLocalRef (native_data);
		}

	}
}
