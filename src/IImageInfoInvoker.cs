/*
 * Forwards image metadata between .NET and a Java object that implements the image-info interface:
 * rotation in degrees, timestamp, tag bundle, and filling an EXIF builder. Managed getters call
 * the Java methods through JNI, using method IDs looked up lazily on the instance's runtime class.
 * The static n_ callbacks serve Java calls into a .NET implementation by resolving the managed
 * peer and returning its value. Primitive results cross as int or long directly, while object
 * results are wrapped or converted to local handles.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AndroidX.Camera.Core.Impl.Utils;
using AndroidX.Camera.Core.Impl;

namespace AndroidX.Camera.Core {
	[Register ("androidx/camera/core/ImageInfo", DoNotGenerateAcw=true)]
	internal class IImageInfoInvoker : Java.Lang.Object, IImageInfo {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, set once in the constructor and
		/// used for every method-ID lookup below.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// The delegate caches are static and shared by all instances, built on first request by
		/// the Get...Handler methods; the id_ fields are per instance, matching the per-instance
		/// class_ref they are looked up on.
		/// </summary>
		static Delegate cb_getRotationDegrees;
		IntPtr id_getRotationDegrees;
		static Delegate cb_getTagBundle;
		IntPtr id_getTagBundle;
		static Delegate cb_getTimestamp;
		IntPtr id_getTimestamp;
		static Delegate cb_populateExifData_Landroidx_camera_core_impl_utils_ExifData_Builder_;
		IntPtr id_populateExifData_Landroidx_camera_core_impl_utils_ExifData_Builder_;

		static IntPtr java_class_ref { get => _members.JniPeerType.PeerReference.Handle; }

		public override JniPeerMembers JniPeerMembers { get => _members; }

		protected override IntPtr ThresholdClass { get => class_ref; }

		protected override Type ThresholdType { get => _members.ManagedPeerType; }

		public static IImageInfo GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IImageInfo> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'androidx.camera.core.ImageInfo'.");
			return handle;
		}

		public IImageInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGetRotationDegreesHandler ()
		{
			if (cb_getRotationDegrees == null)
				cb_getRotationDegrees = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetRotationDegrees));
			return cb_getRotationDegrees;
		}

		/// <summary>
		/// Entry point when Java calls getRotationDegrees on a .NET implementation; the int result
		/// is returned unchanged.
		/// </summary>
		static int n_GetRotationDegrees (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<IImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RotationDegrees;
		}

		public int RotationDegrees {
			get {
				if (id_getRotationDegrees == IntPtr.Zero)
					id_getRotationDegrees = JNIEnv.GetMethodID (class_ref, "getRotationDegrees", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getRotationDegrees);
			}
		}

		static Delegate GetGetTagBundleHandler ()
		{
			if (cb_getTagBundle == null)
				cb_getTagBundle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTagBundle));
			return cb_getTagBundle;
		}

		static IntPtr n_GetTagBundle (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TagBundle);
		}

		public TagBundle TagBundle {
			get {
				if (id_getTagBundle == IntPtr.Zero)
					id_getTagBundle = JNIEnv.GetMethodID (class_ref, "getTagBundle", "()Landroidx/camera/core/impl/TagBundle;");
				// TransferLocalRef hands the local reference returned by Java to the wrapper, so
				// no separate DeleteLocalRef is needed here.
				return Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.TagBundle> (JNIEnv.CallObjectMethod (Handle, id_getTagBundle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetTimestamp));
			return cb_getTimestamp;
		}

		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<IImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Timestamp;
		}

		public long Timestamp {
			get {
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getTimestamp);
			}
		}

		static Delegate GetPopulateExifData_Landroidx_camera_core_impl_utils_ExifData_Builder_Handler ()
		{
			if (cb_populateExifData_Landroidx_camera_core_impl_utils_ExifData_Builder_ == null)
				cb_populateExifData_Landroidx_camera_core_impl_utils_ExifData_Builder_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_PopulateExifData_Landroidx_camera_core_impl_utils_ExifData_Builder_));
			return cb_populateExifData_Landroidx_camera_core_impl_utils_ExifData_Builder_;
		}

		static void n_PopulateExifData_Landroidx_camera_core_impl_utils_ExifData_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exifBuilder)
		{
			// Both lookups use DoNotTransfer because these references belong to the calling JNI
			// frame and the wrappers must not release them.
			var __this = Java.Lang.Object.GetObject<IImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var exifBuilder = Java.Lang.Object.GetObject<ExifData.Builder> (native_exifBuilder, JniHandleOwnership.DoNotTransfer);
			__this.PopulateExifData (exifBuilder);
		}

		public unsafe void PopulateExifData (ExifData.Builder exifBuilder)
		{
			if (id_populateExifData_Landroidx_camera_core_impl_utils_ExifData_Builder_ == IntPtr.Zero)
				id_populateExifData_Landroidx_camera_core_impl_utils_ExifData_Builder_ = JNIEnv.GetMethodID (class_ref, "populateExifData", "(Landroidx/camera/core/impl/utils/ExifData$Builder;)V");
			// One JValue slot on the stack carries the single argument; a null builder is passed
			// as a zero handle, which Java receives as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (exifBuilder == null ? IntPtr.Zero : exifBuilder.Handle);
			JNIEnv.CallVoidMethod (Handle, id_populateExifData_Landroidx_camera_core_impl_utils_ExifData_Builder_, __args);
		}

		/// <summary>
		/// Names the Java interface and the invoker type; java_class_ref reads its class handle
		/// when Validate runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/ImageInfo", typeof (IImageInfoInvoker));
	}
}
