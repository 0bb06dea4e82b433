/*
 * Wraps a Java androidx.camera.core.ExposureState object so managed code can read its
 * exposure-compensation index, range, step and support flag. It also provides callbacks that let
 * Java read those same values from a managed implementation. The wrapper checks the handle's type
 * before construction, and keeps a global reference to the object's runtime class for method IDs
 * that are cached on first use. It frees that reference on Dispose. All four members are read-only
 * properties that call into Java on every read.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Android.Util;

namespace AndroidX.Camera.Core {
	/// <java-name>androidx/camera/core/ExposureState</java-name>
	[global::Android.Runtime.Register ("androidx/camera/core/ExposureState", DoNotGenerateAcw=true)]
	internal class IExposureStateInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.IExposureState {
		/// <summary>
		/// Global reference to the wrapped object's runtime class; method ID lookups depend on it,
		/// and it is zero after Dispose.
		/// </summary>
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

		public static new global::AndroidX.Camera.Core.IExposureState? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.IExposureState> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not an ExposureState is rejected
		/// with InvalidCastException before it can be wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.ExposureState"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only while non-zero and then cleared, so repeated
			// Dispose calls free it at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IExposureStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one that
			// outlives the current JNI frame, then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getExposureCompensationIndex;
#pragma warning disable 0169
		static Delegate GetGetExposureCompensationIndexHandler ()
		{
			if (cb_getExposureCompensationIndex == null)
				cb_getExposureCompensationIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExposureCompensationIndex);
			return cb_getExposureCompensationIndex;
		}

		/// <summary>
		/// Primitive int result, so it goes back to Java directly with no reference handling.
		/// </summary>
		static int n_GetExposureCompensationIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.IExposureState __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.IExposureState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ExposureCompensationIndex;
		}
#pragma warning restore 0169

		IntPtr id_getExposureCompensationIndex;
		public unsafe int ExposureCompensationIndex {
			get {
				if (id_getExposureCompensationIndex == IntPtr.Zero)
					id_getExposureCompensationIndex = JNIEnv.GetMethodID (class_ref, "getExposureCompensationIndex", "()I");
				// Every read makes a fresh JNI call; the index itself is never cached on this
				// side.
				return JNIEnv.CallIntMethod (Handle, id_getExposureCompensationIndex);
			}
		}

		static Delegate? cb_getExposureCompensationRange;
#pragma warning disable 0169
		static Delegate GetGetExposureCompensationRangeHandler ()
		{
			if (cb_getExposureCompensationRange == null)
				cb_getExposureCompensationRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExposureCompensationRange);
			return cb_getExposureCompensationRange;
		}

		static IntPtr n_GetExposureCompensationRange (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.IExposureState __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.IExposureState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the range's Java object, taken from the managed
			// implementation without a type check.
			return JNIEnv.ToLocalJniHandle (__this.ExposureCompensationRange);
		}
#pragma warning restore 0169

		IntPtr id_getExposureCompensationRange;
		/// <summary>
		/// The range is wrapped as a plain Android.Util.Range with no type argument, and the
		/// wrapper owns the returned local reference.
		/// </summary>
		public unsafe global::Android.Util.Range? ExposureCompensationRange {
			get {
				if (id_getExposureCompensationRange == IntPtr.Zero)
					id_getExposureCompensationRange = JNIEnv.GetMethodID (class_ref, "getExposureCompensationRange", "()Landroid/util/Range;");
				return global::Java.Lang.Object.GetObject<global::Android.Util.Range> (JNIEnv.CallObjectMethod (Handle, id_getExposureCompensationRange), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getExposureCompensationStep;
#pragma warning disable 0169
		static Delegate GetGetExposureCompensationStepHandler ()
		{
			if (cb_getExposureCompensationStep == null)
				cb_getExposureCompensationStep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExposureCompensationStep);
			return cb_getExposureCompensationStep;
		}

		static IntPtr n_GetExposureCompensationStep (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.IExposureState __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.IExposureState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ExposureCompensationStep);
		}
#pragma warning restore 0169

		IntPtr id_getExposureCompensationStep;
		public unsafe global::Android.Util.Rational? ExposureCompensationStep {
			get {
				if (id_getExposureCompensationStep == IntPtr.Zero)
					id_getExposureCompensationStep = JNIEnv.GetMethodID (class_ref, "getExposureCompensationStep", "()Landroid/util/Rational;");
				// The Rational result is wrapped with TransferLocalRef, like the range, so its
				// local reference is released with the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Util.Rational> (JNIEnv.CallObjectMethod (Handle, id_getExposureCompensationStep), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isExposureCompensationSupported;
#pragma warning disable 0169
		static Delegate GetIsExposureCompensationSupportedHandler ()
		{
			if (cb_isExposureCompensationSupported == null)
				cb_isExposureCompensationSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExposureCompensationSupported);
			return cb_isExposureCompensationSupported;
		}

		static bool n_IsExposureCompensationSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.IExposureState __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.IExposureState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsExposureCompensationSupported;
		}
#pragma warning restore 0169

		IntPtr id_isExposureCompensationSupported;
		public unsafe bool IsExposureCompensationSupported {
			get {
				if (id_isExposureCompensationSupported == IntPtr.Zero)
					id_isExposureCompensationSupported = JNIEnv.GetMethodID (class_ref, "isExposureCompensationSupported", "()Z");
				// Read through CallBooleanMethod to match the ()Z signature of the Java method.
				return JNIEnv.CallBooleanMethod (Handle, id_isExposureCompensationSupported);
			}
		}

		/// <summary>
		/// Peer-members table for the ExposureState JNI class and this wrapper type, read by
		/// java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/ExposureState", typeof (IExposureStateInvoker));
	}
}
