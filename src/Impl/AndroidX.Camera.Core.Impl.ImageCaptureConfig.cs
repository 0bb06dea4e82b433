/*
 * Wraps the Java ImageCaptureConfig class so managed code can read still-capture settings through
 * JNI. Static properties fetch the Java class's Config$Option key fields. Instance properties and
 * methods call the matching Java getters, each named by a string that joins the method name and
 * its JNI signature. All lookups and calls go through the one static _members table, which the
 * static initializer creates before any member can run. Object results arrive as JNI local
 * references handed to managed wrappers, while int and boolean results return directly, and the
 * valueIfMissing overloads send a caller-chosen fallback to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw skips generating a
	/// Java-side wrapper, so the type only wraps Java objects that already exist. Being sealed,
	/// with only an internal handle constructor, it reaches outside code only as a result of JNI
	/// calls.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("androidx/camera/core/impl/ImageCaptureConfig", DoNotGenerateAcw = true)]
	public sealed class ImageCaptureConfig : global::Java.Lang.Object {
		[Android.Runtime.RegisterAttribute ("OPTION_BUFFER_FORMAT")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionBufferFormat {
			// Every Option* property repeats this pattern on each access: it reads the static Java
			// field by name and JNI type signature, which yields a new local reference.
			// TransferLocalRef gives that reference to the wrapper returned by GetObject, so
			// callers must not free it themselves. Nothing is cached, so each read performs a
			// fresh JNI field access.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (_members.StaticFields.GetObjectValue ("OPTION_BUFFER_FORMAT.Landroidx/camera/core/impl/Config$Option;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Android.Runtime.RegisterAttribute ("OPTION_CAPTURE_BUNDLE")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionCaptureBundle {
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (_members.StaticFields.GetObjectValue ("OPTION_CAPTURE_BUNDLE.Landroidx/camera/core/impl/Config$Option;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Android.Runtime.RegisterAttribute ("OPTION_CAPTURE_PROCESSOR")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionCaptureProcessor {
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (_members.StaticFields.GetObjectValue ("OPTION_CAPTURE_PROCESSOR.Landroidx/camera/core/impl/Config$Option;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Android.Runtime.RegisterAttribute ("OPTION_FLASH_MODE")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionFlashMode {
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (_members.StaticFields.GetObjectValue ("OPTION_FLASH_MODE.Landroidx/camera/core/impl/Config$Option;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Android.Runtime.RegisterAttribute ("OPTION_FLASH_TYPE")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionFlashType {
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (_members.StaticFields.GetObjectValue ("OPTION_FLASH_TYPE.Landroidx/camera/core/impl/Config$Option;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Android.Runtime.RegisterAttribute ("OPTION_IMAGE_CAPTURE_MODE")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionImageCaptureMode {
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (_members.StaticFields.GetObjectValue ("OPTION_IMAGE_CAPTURE_MODE.Landroidx/camera/core/impl/Config$Option;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Android.Runtime.RegisterAttribute ("OPTION_IMAGE_READER_PROXY_PROVIDER")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionImageReaderProxyProvider {
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (_members.StaticFields.GetObjectValue ("OPTION_IMAGE_READER_PROXY_PROVIDER.Landroidx/camera/core/impl/Config$Option;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Android.Runtime.RegisterAttribute ("OPTION_JPEG_COMPRESSION_QUALITY")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionJpegCompressionQuality {
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (_members.StaticFields.GetObjectValue ("OPTION_JPEG_COMPRESSION_QUALITY.Landroidx/camera/core/impl/Config$Option;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Android.Runtime.RegisterAttribute ("OPTION_MAX_CAPTURE_STAGES")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionMaxCaptureStages {
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (_members.StaticFields.GetObjectValue ("OPTION_MAX_CAPTURE_STAGES.Landroidx/camera/core/impl/Config$Option;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Android.Runtime.RegisterAttribute ("OPTION_SESSION_PROCESSOR_ENABLED")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionSessionProcessorEnabled {
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (_members.StaticFields.GetObjectValue ("OPTION_SESSION_PROCESSOR_ENABLED.Landroidx/camera/core/impl/Config$Option;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Android.Runtime.RegisterAttribute ("OPTION_USE_SOFTWARE_JPEG_ENCODER")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionUseSoftwareJpegEncoder {
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (_members.StaticFields.GetObjectValue ("OPTION_USE_SOFTWARE_JPEG_ENCODER.Landroidx/camera/core/impl/Config$Option;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members. It stays owned by _members, so
		/// code in this assembly may pass it to JNI calls but must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, so base-class calls resolve
		/// against this Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members and tell the base class which
		/// Java class and managed type this binding corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The binding runtime calls this when a Java reference to this class surfaces in managed
		/// code. Transfer states whether the new wrapper takes over, copies or leaves that
		/// reference.
		/// </summary>
		internal ImageCaptureConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Java.Lang.Integer BufferFormat {
			[Android.Runtime.RegisterAttribute ("getBufferFormat", "()Ljava/lang/Integer;", "")]
			get {
				// The id string is the Java method name, a dot, then its JNI signature; it must
				// match the Java method exactly or the lookup fails at call time. The Abstract
				// invoke forms dispatch virtually on the Java object, and the null argument
				// pointer matches the empty parameter list.
				const string __id = "getBufferFormat.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// A Java null comes back as a zero handle, and GetObject then returns null. So a
				// boxed Integer that Java reports as null reaches the caller as null, not as 0.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::AndroidX.Camera.Core.Impl.ICaptureBundle CaptureBundle {
			[Android.Runtime.RegisterAttribute ("getCaptureBundle", "()Landroidx/camera/core/impl/CaptureBundle;", "")]
			get {
				const string __id = "getCaptureBundle.()Landroidx/camera/core/impl/CaptureBundle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// For an interface type, GetObject supplies a managed wrapper implementing
				// ICaptureBundle around the returned handle. The same holds for the processor,
				// config, reader provider and executor getters.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICaptureBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int CaptureMode {
			[Android.Runtime.RegisterAttribute ("getCaptureMode", "()I", "")]
			get {
				const string __id = "getCaptureMode.()I";
				// Primitive results come straight back from the Int32 invoke, so there is no
				// reference to own or release.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		public unsafe global::AndroidX.Camera.Core.Impl.ICaptureProcessor CaptureProcessor {
			[Android.Runtime.RegisterAttribute ("getCaptureProcessor", "()Landroidx/camera/core/impl/CaptureProcessor;", "")]
			get {
				const string __id = "getCaptureProcessor.()Landroidx/camera/core/impl/CaptureProcessor;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICaptureProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::AndroidX.Camera.Core.Impl.IConfig Config {
			[Android.Runtime.RegisterAttribute ("getConfig", "()Landroidx/camera/core/impl/Config;", "")]
			get {
				const string __id = "getConfig.()Landroidx/camera/core/impl/Config;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int FlashMode {
			[Android.Runtime.RegisterAttribute ("getFlashMode", "()I", "")]
			get {
				const string __id = "getFlashMode.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		public unsafe int FlashType {
			[Android.Runtime.RegisterAttribute ("getFlashType", "()I", "")]
			get {
				const string __id = "getFlashType.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		public unsafe bool HasCaptureMode {
			[Android.Runtime.RegisterAttribute ("hasCaptureMode", "()Z", "")]
			get {
				const string __id = "hasCaptureMode.()Z";
				// Boolean getters use the Z signature and return a managed bool directly, in the
				// same way as the int getters.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe global::AndroidX.Camera.Core.IImageReaderProxyProvider ImageReaderProxyProvider {
			[Android.Runtime.RegisterAttribute ("getImageReaderProxyProvider", "()Landroidx/camera/core/ImageReaderProxyProvider;", "")]
			get {
				const string __id = "getImageReaderProxyProvider.()Landroidx/camera/core/ImageReaderProxyProvider;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.IImageReaderProxyProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int InputFormat {
			[Android.Runtime.RegisterAttribute ("getInputFormat", "()I", "")]
			get {
				const string __id = "getInputFormat.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		public unsafe global::Java.Util.Concurrent.IExecutor IoExecutor {
			[Android.Runtime.RegisterAttribute ("getIoExecutor", "()Ljava/util/concurrent/Executor;", "")]
			get {
				const string __id = "getIoExecutor.()Ljava/util/concurrent/Executor;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsSessionProcessorEnabled {
			[Android.Runtime.RegisterAttribute ("isSessionProcessorEnabled", "()Z", "")]
			get {
				const string __id = "isSessionProcessorEnabled.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe bool IsSoftwareJpegEncoderRequested {
			[Android.Runtime.RegisterAttribute ("isSoftwareJpegEncoderRequested", "()Z", "")]
			get {
				const string __id = "isSoftwareJpegEncoderRequested.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe int JpegQuality {
			[Android.Runtime.RegisterAttribute ("getJpegQuality", "()I", "")]
			get {
				const string __id = "getJpegQuality.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		public unsafe int MaxCaptureStages {
			[Android.Runtime.RegisterAttribute ("getMaxCaptureStages", "()I", "")]
			get {
				const string __id = "getMaxCaptureStages.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		[Android.Runtime.RegisterAttribute ("getBufferFormat", "(Ljava/lang/Integer;)Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer GetBufferFormat (global::Java.Lang.Integer valueIfMissing)
		{
			// Each object-typed fallback overload follows this shape. A null fallback is sent as
			// IntPtr.Zero, which Java sees as null; otherwise the wrapper's handle is passed, and
			// Java receives that reference, not a copy of the value.
			const string __id = "getBufferFormat.(Ljava/lang/Integer;)Ljava/lang/Integer;";
			try {
				// One argument slot on the stack, valid only while this frame runs, which is
				// enough because the Java call finishes before return.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((valueIfMissing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valueIfMissing).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the fallback wrapper reachable until the Java call has returned. Without
				// it, the collector could finalize the wrapper after its handle was read and
				// release the reference while Java still uses it.
				global::System.GC.KeepAlive (valueIfMissing);
			}
		}

		[Android.Runtime.RegisterAttribute ("getCaptureBundle", "(Landroidx/camera/core/impl/CaptureBundle;)Landroidx/camera/core/impl/CaptureBundle;", "")]
		public unsafe global::AndroidX.Camera.Core.Impl.ICaptureBundle GetCaptureBundle (global::AndroidX.Camera.Core.Impl.ICaptureBundle valueIfMissing)
		{
			const string __id = "getCaptureBundle.(Landroidx/camera/core/impl/CaptureBundle;)Landroidx/camera/core/impl/CaptureBundle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// With an interface parameter, the cast to Java.Lang.Object succeeds only when the
				// ICaptureBundle implementation derives from Java.Lang.Object. Any other
				// implementation throws InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue ((valueIfMissing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valueIfMissing).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICaptureBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (valueIfMissing);
			}
		}

		[Android.Runtime.RegisterAttribute ("getCaptureProcessor", "(Landroidx/camera/core/impl/CaptureProcessor;)Landroidx/camera/core/impl/CaptureProcessor;", "")]
		public unsafe global::AndroidX.Camera.Core.Impl.ICaptureProcessor GetCaptureProcessor (global::AndroidX.Camera.Core.Impl.ICaptureProcessor valueIfMissing)
		{
			const string __id = "getCaptureProcessor.(Landroidx/camera/core/impl/CaptureProcessor;)Landroidx/camera/core/impl/CaptureProcessor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((valueIfMissing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valueIfMissing).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICaptureProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (valueIfMissing);
			}
		}

		[Android.Runtime.RegisterAttribute ("getFlashMode", "(I)I", "")]
		public unsafe int GetFlashMode (int valueIfMissing)
		{
			const string __id = "getFlashMode.(I)I";
			// Primitive fallbacks are copied by value into the argument slot, so there is nothing
			// to keep alive and no try/finally. For example, GetFlashMode(2) sends 2 to Java's
			// getFlashMode(int) and returns whatever int Java returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (valueIfMissing);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[Android.Runtime.RegisterAttribute ("getFlashType", "(I)I", "")]
		public unsafe int GetFlashType (int valueIfMissing)
		{
			const string __id = "getFlashType.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (valueIfMissing);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[Android.Runtime.RegisterAttribute ("getIoExecutor", "(Ljava/util/concurrent/Executor;)Ljava/util/concurrent/Executor;", "")]
		public unsafe global::Java.Util.Concurrent.IExecutor GetIoExecutor (global::Java.Util.Concurrent.IExecutor valueIfMissing)
		{
			const string __id = "getIoExecutor.(Ljava/util/concurrent/Executor;)Ljava/util/concurrent/Executor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The executor fallback follows the same null-to-zero rule and interface cast as
				// the other object overloads. The returned IExecutor may wrap either the fallback
				// or a different Java executor, as Java decides.
				__args [0] = new JniArgumentValue ((valueIfMissing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valueIfMissing).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (valueIfMissing);
			}
		}

		[Android.Runtime.RegisterAttribute ("getJpegQuality", "(I)I", "")]
		public unsafe int GetJpegQuality (int valueIfMissing)
		{
			const string __id = "getJpegQuality.(I)I";
			// No range check happens on the managed side, so any int, such as -1 or 101, reaches
			// Java as given.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (valueIfMissing);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[Android.Runtime.RegisterAttribute ("getMaxCaptureStages", "(I)I", "")]
		public unsafe int GetMaxCaptureStages (int valueIfMissing)
		{
			const string __id = "getMaxCaptureStages.(I)I";
			// The same by-value pattern as GetFlashMode: the fallback goes to Java's
			// getMaxCaptureStages(int), and its int result is returned unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (valueIfMissing);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		/// <summary>
		/// The single member table for this Java class, built once during static initialization
		/// before any member above can run. Every field read and method call above goes through it
		/// using the id strings. XAPeerMembers is the Android form of JniPeerMembers, and
		/// class_ref, ThresholdClass and ThresholdType come from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/ImageCaptureConfig", typeof (ImageCaptureConfig));
	}
}
