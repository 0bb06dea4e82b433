/*
 * Exposes a Java video capture configuration object to .NET code. The static Option* properties
 * read option keys from Java static fields, and the instance getters call Java methods over JNI,
 * returning ints or a config wrapper. Every member resolves its JNI field or method through the
 * shared static _members cache, using an id string that holds the name plus the JNI signature.
 * Instances come only from existing Java handles, through the internal constructor. Each int
 * getter has up to two Java overloads: a C# property maps to the no-argument form "()I", and a
 * Get* method maps to the one-int form "(I)I".
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/VideoCaptureConfig", DoNotGenerateAcw=true)]
	public sealed class VideoCaptureConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/field[@name='OPTION_AUDIO_BIT_RATE']"
		[Register ("OPTION_AUDIO_BIT_RATE")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionAudioBitRate {
			// The Java static field is read again through JNI on every access; the result is not
			// cached in a managed field.
			get {
				// The id is the Java field name, a dot, then the field's JNI type descriptor; the
				// $ marks Option as a type nested in Config. If either part differs from the Java
				// class, the field cannot be resolved.
				const string __id = "OPTION_AUDIO_BIT_RATE.Landroidx/camera/core/impl/Config$Option;";

				// GetObjectValue returns a local JNI reference to the value the field currently
				// holds.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference to the wrapper lookup, which releases
				// it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/field[@name='OPTION_AUDIO_CHANNEL_COUNT']"
		[Register ("OPTION_AUDIO_CHANNEL_COUNT")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionAudioChannelCount {
			// Same pattern as OptionAudioBitRate, but it reads the OPTION_AUDIO_CHANNEL_COUNT
			// field.
			get {
				const string __id = "OPTION_AUDIO_CHANNEL_COUNT.Landroidx/camera/core/impl/Config$Option;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/field[@name='OPTION_AUDIO_MIN_BUFFER_SIZE']"
		[Register ("OPTION_AUDIO_MIN_BUFFER_SIZE")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionAudioMinBufferSize {
			// Same pattern as OptionAudioBitRate, but it reads OPTION_AUDIO_MIN_BUFFER_SIZE.
			get {
				const string __id = "OPTION_AUDIO_MIN_BUFFER_SIZE.Landroidx/camera/core/impl/Config$Option;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/field[@name='OPTION_AUDIO_SAMPLE_RATE']"
		[Register ("OPTION_AUDIO_SAMPLE_RATE")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionAudioSampleRate {
			// Same pattern as OptionAudioBitRate, but it reads OPTION_AUDIO_SAMPLE_RATE.
			get {
				const string __id = "OPTION_AUDIO_SAMPLE_RATE.Landroidx/camera/core/impl/Config$Option;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/field[@name='OPTION_BIT_RATE']"
		[Register ("OPTION_BIT_RATE")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionBitRate {
			// Same pattern as OptionAudioBitRate, but it reads OPTION_BIT_RATE.
			get {
				const string __id = "OPTION_BIT_RATE.Landroidx/camera/core/impl/Config$Option;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/field[@name='OPTION_INTRA_FRAME_INTERVAL']"
		[Register ("OPTION_INTRA_FRAME_INTERVAL")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionIntraFrameInterval {
			// The Java field is OPTION_INTRA_FRAME_INTERVAL, while the matching instance getters
			// are IFrameInterval and getIFrameInterval. When you change one, search by the Java
			// name.
			get {
				const string __id = "OPTION_INTRA_FRAME_INTERVAL.Landroidx/camera/core/impl/Config$Option;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/field[@name='OPTION_VIDEO_FRAME_RATE']"
		[Register ("OPTION_VIDEO_FRAME_RATE")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption OptionVideoFrameRate {
			// Same pattern as OptionAudioBitRate, but it reads OPTION_VIDEO_FRAME_RATE.
			get {
				const string __id = "OPTION_VIDEO_FRAME_RATE.Landroidx/camera/core/impl/Config$Option;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The new modifier hides the base class's member of the same name, so code in this type
		/// gets this Java class's handle. The handle belongs to _members' peer type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This is the single per-class lookup cache, keyed by the JNI class name and tied to this
		/// managed type by typeof. Every field and method id string in the class is resolved
		/// through it. It is declared after the static properties that use it, but it is still
		/// initialized before any of them runs.
		/// </summary>
		static readonly Android.Runtime.XAPeerMembers _members = new Android.Runtime.XAPeerMembers ("androidx/camera/core/impl/VideoCaptureConfig", typeof (VideoCaptureConfig));

		/// <summary>
		/// Returning this class's cache makes the base Java.Lang.Object plumbing resolve members
		/// against VideoCaptureConfig and not against a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the invoke helpers which Java class and managed
		/// type this binding stops at. They use this to decide how to dispatch calls made on
		/// instances of managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only code in this assembly can construct the wrapper, from an existing Java handle. The
		/// transfer value says whether the wrapper takes over that reference; for example, the
		/// getters above pass TransferLocalRef.
		/// </summary>
		internal VideoCaptureConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getAudioBitRate' and count(parameter)=0]"
		[Register ("getAudioBitRate", "()I", "")]
		public unsafe int AudioBitRate {
			// The Java getter is called with no arguments, so the argument pointer is null. The
			// Abstract invoke form always makes a plain virtual JNI call, which fits a sealed
			// class with no managed overrides.
			get {
				// This reads as method getAudioBitRate, taking no parameters and returning int
				// (I). GetAudioBitRate below uses "(I)I", so the signature alone separates the two
				// Java overloads.
				const string __id = "getAudioBitRate.()I";
				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getAudioChannelCount' and count(parameter)=0]"
		[Register ("getAudioChannelCount", "()I", "")]
		public unsafe int AudioChannelCount {
			// Same shape as AudioBitRate: the no-argument overload of getAudioChannelCount.
			get {
				const string __id = "getAudioChannelCount.()I";
				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getAudioMinBufferSize' and count(parameter)=0]"
		[Register ("getAudioMinBufferSize", "()I", "")]
		public unsafe int AudioMinBufferSize {
			// Same shape as AudioBitRate: the no-argument overload of getAudioMinBufferSize.
			get {
				const string __id = "getAudioMinBufferSize.()I";
				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getAudioSampleRate' and count(parameter)=0]"
		[Register ("getAudioSampleRate", "()I", "")]
		public unsafe int AudioSampleRate {
			// Same shape as AudioBitRate: the no-argument overload of getAudioSampleRate.
			get {
				const string __id = "getAudioSampleRate.()I";
				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getBitRate' and count(parameter)=0]"
		[Register ("getBitRate", "()I", "")]
		public unsafe int BitRate {
			// Same shape as AudioBitRate: the no-argument overload of getBitRate.
			get {
				const string __id = "getBitRate.()I";
				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getConfig' and count(parameter)=0]"
		[Register ("getConfig", "()Landroidx/camera/core/impl/Config;", "")]
		public unsafe global::AndroidX.Camera.Core.Impl.IConfig Config {
			// The returned Java object is wrapped as the IConfig interface and not as a concrete
			// class. TransferLocalRef releases the local reference that the call produced.
			get {
				const string __id = "getConfig.()Landroidx/camera/core/impl/Config;";
				try {
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getIFrameInterval' and count(parameter)=0]"
		[Register ("getIFrameInterval", "()I", "")]
		public unsafe int IFrameInterval {
			// This maps to Java getIFrameInterval. Its option key is exposed as
			// OptionIntraFrameInterval.
			get {
				const string __id = "getIFrameInterval.()I";
				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getInputFormat' and count(parameter)=0]"
		[Register ("getInputFormat", "()I", "")]
		public unsafe int InputFormat {
			// InputFormat has only the no-argument form here; unlike the other int getters, it has
			// no Get* method that takes an int.
			get {
				const string __id = "getInputFormat.()I";
				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getVideoFrameRate' and count(parameter)=0]"
		[Register ("getVideoFrameRate", "()I", "")]
		public unsafe int VideoFrameRate {
			// Same shape as AudioBitRate: the no-argument overload of getVideoFrameRate.
			get {
				const string __id = "getVideoFrameRate.()I";
				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getAudioBitRate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAudioBitRate", "(I)I", "")]
		public unsafe int GetAudioBitRate (int valueId)
		{
			// The "(I)I" signature selects the Java overload that takes one int and returns an
			// int.
			const string __id = "getAudioBitRate.(I)I";
			// The one-slot argument array lives on the stack. That is enough because the JNI call
			// below finishes before the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// valueId is passed to Java unchanged; nothing here checks its range.
			__args [0] = new JniArgumentValue (valueId);
			try {
				// The int the Java method returns is returned as is.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getAudioChannelCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAudioChannelCount", "(I)I", "")]
		public unsafe int GetAudioChannelCount (int valueId)
		{
			// The one-int overload of getAudioChannelCount, built in the same way as
			// GetAudioBitRate.
			const string __id = "getAudioChannelCount.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (valueId);
			try {
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getAudioMinBufferSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAudioMinBufferSize", "(I)I", "")]
		public unsafe int GetAudioMinBufferSize (int valueId)
		{
			// The one-int overload of getAudioMinBufferSize, built in the same way as
			// GetAudioBitRate.
			const string __id = "getAudioMinBufferSize.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (valueId);
			try {
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getAudioSampleRate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAudioSampleRate", "(I)I", "")]
		public unsafe int GetAudioSampleRate (int valueId)
		{
			// The one-int overload of getAudioSampleRate, built in the same way as
			// GetAudioBitRate.
			const string __id = "getAudioSampleRate.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (valueId);
			try {
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getBitRate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBitRate", "(I)I", "")]
		public unsafe int GetBitRate (int valueId)
		{
			// The one-int overload of getBitRate, built in the same way as GetAudioBitRate.
			const string __id = "getBitRate.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (valueId);
			try {
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getIFrameInterval' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getIFrameInterval", "(I)I", "")]
		public unsafe int GetIFrameInterval (int valueId)
		{
			// The one-int overload of getIFrameInterval, built in the same way as GetAudioBitRate.
			const string __id = "getIFrameInterval.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (valueId);
			try {
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='VideoCaptureConfig']/method[@name='getVideoFrameRate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getVideoFrameRate", "(I)I", "")]
		public unsafe int GetVideoFrameRate (int valueId)
		{
			// The one-int overload of getVideoFrameRate, built in the same way as GetAudioBitRate.
			const string __id = "getVideoFrameRate.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (valueId);
			try {
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
			}
		}

	}
}
