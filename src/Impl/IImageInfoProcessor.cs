/*
 * Wraps a Java object that implements androidx.camera.core.impl.ImageInfoProcessor so managed code
 * can call it through JNI. It also gives Java static entry points into a managed implementation.
 * Outbound, the constructor caches the object's concrete class, and CaptureStage and Process look
 * up their Java method on that class the first time they are used. Inbound, each handler delegate
 * points at an n_ method, which maps the Java receiver to its managed peer and calls the interface
 * member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {

	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='ImageInfoProcessor']"
	[Register ("androidx/camera/core/impl/ImageInfoProcessor", DoNotGenerateAcw=true)]
	internal class IImageInfoProcessorInvoker : global::Java.Lang.Object, IImageInfoProcessor {
		/// <summary>
		/// Binds the Java type name to this managed type; both java_class_ref and JniPeerMembers
		/// read from this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/ImageInfoProcessor", typeof (IImageInfoProcessorInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		IntPtr class_ref;

		public static IImageInfoProcessor? GetObject (IntPtr handle, JniHandleOwnership transfer) => GetObject<IImageInfoProcessor> (handle, transfer);

		/// <summary>
		/// Validate is called in the base initializer, so it runs before the base constructor. A
		/// handle whose object does not implement the interface is rejected with
		/// InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'androidx.camera.core.impl.ImageInfoProcessor'.");
			return handle;
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IImageInfoProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Keeps a global reference to the runtime class of the wrapped object, not to the
			// interface. The local reference is freed at once, but the global one outlives this
			// call and serves the method lookups and ThresholdClass.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getCaptureStage;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and returns that same static
		/// delegate on every later one.
		/// </summary>
		static Delegate GetGetCaptureStageHandler ()
		{
			if (cb_getCaptureStage is null)
				cb_getCaptureStage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCaptureStage);
			return cb_getCaptureStage;
		}

		static IntPtr n_GetCaptureStage (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver belongs to the Java caller, hence DoNotTransfer, and the stage goes
			// back to Java as a new local reference.
			global::AndroidX.Camera.Core.Impl.IImageInfoProcessor __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IImageInfoProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CaptureStage);
		}
#pragma warning restore 0169

		IntPtr id_getCaptureStage;
		public unsafe global::AndroidX.Camera.Core.Impl.ICaptureStage CaptureStage {
			get {
				// A zero ID means the method has not been looked up yet; the lookup by name and
				// JNI signature happens once and is then reused.
				if (id_getCaptureStage == IntPtr.Zero)
					id_getCaptureStage = JNIEnv.GetMethodID (class_ref, "getCaptureStage", "()Landroidx/camera/core/impl/CaptureStage;");
				// TransferLocalRef hands the local reference from CallObjectMethod over to the
				// returned wrapper.
				return global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ICaptureStage> (JNIEnv.CallObjectMethod (Handle, id_getCaptureStage), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_process_Landroidx_camera_core_ImageInfo_;
#pragma warning disable 0169
		static Delegate GetProcess_Landroidx_camera_core_ImageInfo_Handler ()
		{
			if (cb_process_Landroidx_camera_core_ImageInfo_ is null)
				cb_process_Landroidx_camera_core_ImageInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Process_Landroidx_camera_core_ImageInfo_);
			return cb_process_Landroidx_camera_core_ImageInfo_;
		}

		static bool n_Process_Landroidx_camera_core_ImageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageInfo)
		{
			global::AndroidX.Camera.Core.Impl.IImageInfoProcessor __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IImageInfoProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Camera.Core.IImageInfo? imageInfo = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.IImageInfo> (native_imageInfo, JniHandleOwnership.DoNotTransfer);
			return __this.Process (imageInfo);
		}
#pragma warning restore 0169

		IntPtr id_process_Landroidx_camera_core_ImageInfo_;
		public unsafe bool Process (global::AndroidX.Camera.Core.IImageInfo? imageInfo)
		{
			if (id_process_Landroidx_camera_core_ImageInfo_ == IntPtr.Zero)
				id_process_Landroidx_camera_core_ImageInfo_ = JNIEnv.GetMethodID (class_ref, "process", "(Landroidx/camera/core/ImageInfo;)Z");
			// One stack JValue slot carries the argument, and the Java boolean is returned
			// unchanged.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageInfo);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_process_Landroidx_camera_core_ImageInfo_, __args);
			return __rm;
		}

	}
}
