/*
 * Lets .NET code read a Java camera library's video recording profile and create or adapt one:
 * every getter either calls into Java or is called from Java. Managed code reaches Java through
 * the shared _members cache, using an id string made of the Java member name and its JNI
 * signature. Java reaches managed overrides the other way: each Register attribute names a handler
 * method, that handler hands out a cached delegate to an n_ method, and the n_ method finds the
 * managed peer for the Java object and reads the matching property. CamcorderProfileProxyInvoker
 * is the concrete type for Java instances whose class has no managed subclass, and its getters
 * call the abstract Java methods directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl;

/// <summary>
/// DoNotGenerateAcw keeps the build from emitting a Java wrapper class for this type, because it
/// binds the existing Java class named in the attribute.
/// </summary>
[global::Android.Runtime.Register ("androidx/camera/core/impl/CamcorderProfileProxy", DoNotGenerateAcw=true)]
public abstract class CamcorderProfileProxy : global::Java.Lang.Object {

	// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/field[@name='CODEC_PROFILE_NONE']"
	[Register ("CODEC_PROFILE_NONE")]
	public static int CodecProfileNone {
		get {
			const string __id = "CODEC_PROFILE_NONE.I";
			var __v = _members.StaticFields.GetInt32Value (__id);
			return __v;
		}
		// The value is written into the Java static field, so the change is visible to all Java
		// code in the process as well as to later reads here.
		set {
			const string __id = "CODEC_PROFILE_NONE.I";
			try {
				_members.StaticFields.SetValue (__id, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// Holds one shared cache of the Java class reference and the method and field ids for this
	/// type, looked up by the name-and-signature strings used in the members below. Every static
	/// call and every virtual call from this class goes through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CamcorderProfileProxy", typeof (CamcorderProfileProxy));

	/// <summary>
	/// Returns the JNI handle of the Java class itself rather than of an instance. It is marked new
	/// because it hides the member of the same name on the base wrapper.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Points the base wrapper at this type's member cache, so instance calls resolve ids against
	/// the CamcorderProfileProxy class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the invoke helpers which Java class and managed type
	/// these members belong to. The helpers compare them with the runtime type to choose between a
	/// virtual and a non-virtual Java call.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when an existing Java object is wrapped; transfer says whether this wrapper takes over
	/// the given JNI reference or only borrows it.
	/// </summary>
	protected CamcorderProfileProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register ("create", "(IIIIIIIIIIII)Landroidx/camera/core/impl/CamcorderProfileProxy;", "")]
	public static unsafe global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy Create (int duration, int quality, int fileFormat, int videoCodec, int videoBitRate, int videoFrameRate, int videoFrameWidth, int videoFrameHeight, int audioCodec, int audioBitRate, int audioSampleRate, int audioChannels)
	{
		const string __id = "create.(IIIIIIIIIIII)Landroidx/camera/core/impl/CamcorderProfileProxy;";
		try {
			// The slots must follow the order of the Java parameters. All twelve are ints, so
			// swapping two indices would still compile and run while passing, for example, the
			// frame width as the frame height.
			JniArgumentValue* __a = stackalloc JniArgumentValue [12];
			__a[0] = new JniArgumentValue (duration);
			__a[1] = new JniArgumentValue (quality);
			__a[2] = new JniArgumentValue (fileFormat);
			__a[3] = new JniArgumentValue (videoCodec);
			__a[4] = new JniArgumentValue (videoBitRate);
			__a[5] = new JniArgumentValue (videoFrameRate);
			__a[6] = new JniArgumentValue (videoFrameWidth);
			__a[7] = new JniArgumentValue (videoFrameHeight);
			__a[8] = new JniArgumentValue (audioCodec);
			__a[9] = new JniArgumentValue (audioBitRate);
			__a[10] = new JniArgumentValue (audioSampleRate);
			__a[11] = new JniArgumentValue (audioChannels);
			// Calls the static Java factory and gets back a local JNI reference to the new Java
			// object.
			var __r = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			// TransferLocalRef lets the returned wrapper take over and release the local
			// reference. Because this class is abstract, a Java object with no managed subclass is
			// wrapped through CamcorderProfileProxyInvoker.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (__r.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	[Register ("fromCamcorderProfile", "(Landroid/media/CamcorderProfile;)Landroidx/camera/core/impl/CamcorderProfileProxy;", "")]
	public static unsafe global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy FromCamcorderProfile (global::Android.Media.CamcorderProfile profile)
	{
		const string __id = "fromCamcorderProfile.(Landroid/media/CamcorderProfile;)Landroidx/camera/core/impl/CamcorderProfileProxy;";
		try {
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// A null profile is passed to Java as a null reference (IntPtr.Zero); otherwise the
			// handle of its Java peer is passed.
			__a [0] = new JniArgumentValue (profile == null ? IntPtr.Zero : ((global::Java.Lang.Object) profile).Handle);
			var __r = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (__r.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the managed profile wrapper alive until the Java call has returned, so it
			// cannot be collected and have its handle released while Java is still using that
			// handle.
			global::System.GC.KeepAlive (profile);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getAudioBitRate' and count(parameter)=0]"
	public abstract int AudioBitRate {
		[Register ("getAudioBitRate", "()I", "GetGetAudioBitRateHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getAudioChannels' and count(parameter)=0]"
	public abstract int AudioChannels {
		[Register ("getAudioChannels", "()I", "GetGetAudioChannelsHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getAudioCodec' and count(parameter)=0]"
	public abstract int AudioCodec {
		[Register ("getAudioCodec", "()I", "GetGetAudioCodecHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getAudioSampleRate' and count(parameter)=0]"
	public abstract int AudioSampleRate {
		[Register ("getAudioSampleRate", "()I", "GetGetAudioSampleRateHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getDuration' and count(parameter)=0]"
	public abstract int Duration {
		[Register ("getDuration", "()I", "GetGetDurationHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getFileFormat' and count(parameter)=0]"
	public abstract int FileFormat {
		[Register ("getFileFormat", "()I", "GetGetFileFormatHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getQuality' and count(parameter)=0]"
	public abstract int Quality {
		[Register ("getQuality", "()I", "GetGetQualityHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getVideoBitRate' and count(parameter)=0]"
	public abstract int VideoBitRate {
		[Register ("getVideoBitRate", "()I", "GetGetVideoBitRateHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getVideoCodec' and count(parameter)=0]"
	public abstract int VideoCodec {
		[Register ("getVideoCodec", "()I", "GetGetVideoCodecHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getVideoFrameHeight' and count(parameter)=0]"
	public abstract int VideoFrameHeight {
		[Register ("getVideoFrameHeight", "()I", "GetGetVideoFrameHeightHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getVideoFrameRate' and count(parameter)=0]"
	public abstract int VideoFrameRate {
		[Register ("getVideoFrameRate", "()I", "GetGetVideoFrameRateHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getVideoFrameWidth' and count(parameter)=0]"
	public abstract int VideoFrameWidth {
		[Register ("getVideoFrameWidth", "()I", "GetGetVideoFrameWidthHandler")]
		get;
	}

	/// <summary>
	/// Holds the delegate once it has been created, so every registration after the first reuses
	/// the same instance.
	/// </summary>
	static Delegate? cb_getAudioBitRate;
#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate lazily on first request. JNINativeWrapper.CreateDelegate wraps
	/// n_GetAudioBitRate so that the managed code is called correctly when Java invokes it.
	/// </summary>
	static Delegate GetGetAudioBitRateHandler ()
	{
		if (cb_getAudioBitRate == null)
			cb_getAudioBitRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAudioBitRate);
		return cb_getAudioBitRate;
	}

	/// <summary>
	/// Entry point used when Java calls getAudioBitRate on an object backed by a managed subclass.
	/// It receives the JNI environment and the Java object's handle.
	/// </summary>
	static int n_GetAudioBitRate (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer borrows the reference owned by the JNI call frame, so the existing managed
		// peer is found without taking ownership. The ! asserts that a peer exists for an object
		// Java is calling into.
		global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reading the abstract property dispatches to the subclass override, and the int goes back
		// to Java unchanged.
		int __ret = __this.AudioBitRate;
		return __ret;
	}
#pragma warning restore 0169

	static Delegate? cb_getAudioChannels;
#pragma warning disable 0169
	static Delegate GetGetAudioChannelsHandler ()
	{
		if (cb_getAudioChannels == null)
			cb_getAudioChannels = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAudioChannels);
		return cb_getAudioChannels;
	}

	static int n_GetAudioChannels (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.AudioChannels;
		return __ret;
	}
#pragma warning restore 0169

	static Delegate? cb_getAudioCodec;
#pragma warning disable 0169
	static Delegate GetGetAudioCodecHandler ()
	{
		if (cb_getAudioCodec == null)
			cb_getAudioCodec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAudioCodec);
		return cb_getAudioCodec;
	}

	static int n_GetAudioCodec (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.AudioCodec;
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Unlike the int getters, this delegate uses the _L shape because the Java method returns an
	/// object reference.
	/// </summary>
	static Delegate? cb_getAudioCodecMimeType;
#pragma warning disable 0169
	static Delegate GetGetAudioCodecMimeTypeHandler ()
	{
		if (cb_getAudioCodecMimeType == null)
			cb_getAudioCodecMimeType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAudioCodecMimeType);
		return cb_getAudioCodecMimeType;
	}

	static IntPtr n_GetAudioCodecMimeType (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed string must become a Java string before it can cross back. NewString creates
		// one and returns its handle to the Java caller.
		return JNIEnv.NewString (__this.AudioCodecMimeType);
	}
#pragma warning restore 0169

	static Delegate? cb_getAudioSampleRate;
#pragma warning disable 0169
	static Delegate GetGetAudioSampleRateHandler ()
	{
		if (cb_getAudioSampleRate == null)
			cb_getAudioSampleRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAudioSampleRate);
		return cb_getAudioSampleRate;
	}

	static int n_GetAudioSampleRate (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.AudioSampleRate;
		return __ret;
	}
#pragma warning restore 0169

	static Delegate? cb_getDuration;
#pragma warning disable 0169
	static Delegate GetGetDurationHandler ()
	{
		if (cb_getDuration == null)
			cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDuration);
		return cb_getDuration;
	}

	static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.Duration;
		return __ret;
	}
#pragma warning restore 0169

	static Delegate? cb_getFileFormat;
#pragma warning disable 0169
	static Delegate GetGetFileFormatHandler ()
	{
		if (cb_getFileFormat == null)
			cb_getFileFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFileFormat);
		return cb_getFileFormat;
	}

	static int n_GetFileFormat (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.FileFormat;
		return __ret;
	}
#pragma warning restore 0169

	static Delegate? cb_getQuality;
#pragma warning disable 0169
	static Delegate GetGetQualityHandler ()
	{
		if (cb_getQuality == null)
			cb_getQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetQuality);
		return cb_getQuality;
	}

	static int n_GetQuality (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.Quality;
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// The Java method this handler serves is not abstract here; the managed RequiredAudioProfile
	/// property is virtual, so a subclass may override it and have Java calls reach the override.
	/// </summary>
	static Delegate? cb_getRequiredAudioProfile;
#pragma warning disable 0169
	static Delegate GetGetRequiredAudioProfileHandler ()
	{
		if (cb_getRequiredAudioProfile == null)
			cb_getRequiredAudioProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRequiredAudioProfile);
		return cb_getRequiredAudioProfile;
	}

	/// <summary>
	/// If a managed subclass does not override RequiredAudioProfile, this call lands in the base
	/// property, which calls back into Java for the Java implementation.
	/// </summary>
	static int n_GetRequiredAudioProfile (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.RequiredAudioProfile;
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getAudioCodecMimeType' and count(parameter)=0]"
	public virtual unsafe string? AudioCodecMimeType {
		[Register ("getAudioCodecMimeType", "()Ljava/lang/String;", "GetGetAudioCodecMimeTypeHandler")]
		get {
			const string __id = "getAudioCodecMimeType.()Ljava/lang/String;";
			try {
				// Runs the Java implementation through the virtual-call helper. The helper uses
				// the threshold type to decide between a virtual and a non-virtual call, so a
				// managed override that calls the base getter reaches Java instead of itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString turns the returned Java string into a .NET string and, because of
				// TransferLocalRef, releases the local reference. A null Java result comes back as
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getRequiredAudioProfile' and count(parameter)=0]"
	public virtual unsafe int RequiredAudioProfile {
		[Register ("getRequiredAudioProfile", "()I", "GetGetRequiredAudioProfileHandler")]
		get {
			const string __id = "getRequiredAudioProfile.()I";
			try {
				// The Java int return value needs no conversion and is passed through as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	static Delegate? cb_getVideoBitRate;
#pragma warning disable 0169
	static Delegate GetGetVideoBitRateHandler ()
	{
		if (cb_getVideoBitRate == null)
			cb_getVideoBitRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVideoBitRate);
		return cb_getVideoBitRate;
	}

	static int n_GetVideoBitRate (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.VideoBitRate;
		return __ret;
	}
#pragma warning restore 0169

	static Delegate? cb_getVideoCodec;
#pragma warning disable 0169
	static Delegate GetGetVideoCodecHandler ()
	{
		if (cb_getVideoCodec == null)
			cb_getVideoCodec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVideoCodec);
		return cb_getVideoCodec;
	}

	static int n_GetVideoCodec (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.VideoCodec;
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Follows the same path as the audio MIME type handler, with the Java string built from
	/// VideoCodecMimeType.
	/// </summary>
	static Delegate? cb_getVideoCodecMimeType;
#pragma warning disable 0169
	static Delegate GetGetVideoCodecMimeTypeHandler ()
	{
		if (cb_getVideoCodecMimeType == null)
			cb_getVideoCodecMimeType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoCodecMimeType);
		return cb_getVideoCodecMimeType;
	}

	static IntPtr n_GetVideoCodecMimeType (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null VideoCodecMimeType from the override is sent to Java through NewString, whose
		// handling of null follows the Android runtime's own rules.
		return JNIEnv.NewString (__this.VideoCodecMimeType);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getVideoCodecMimeType' and count(parameter)=0]"
	public virtual unsafe string? VideoCodecMimeType {
		[Register ("getVideoCodecMimeType", "()Ljava/lang/String;", "GetGetVideoCodecMimeTypeHandler")]
		get {
			const string __id = "getVideoCodecMimeType.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// The remaining handlers for frame height, frame rate and frame width follow the same
	/// create-once-then-reuse pattern and differ only in the property they read.
	/// </summary>
	static Delegate? cb_getVideoFrameHeight;
#pragma warning disable 0169
	static Delegate GetGetVideoFrameHeightHandler ()
	{
		if (cb_getVideoFrameHeight == null)
			cb_getVideoFrameHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVideoFrameHeight);
		return cb_getVideoFrameHeight;
	}

	static int n_GetVideoFrameHeight (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.VideoFrameHeight;
		return __ret;
	}
#pragma warning restore 0169

	static Delegate? cb_getVideoFrameRate;
#pragma warning disable 0169
	static Delegate GetGetVideoFrameRateHandler ()
	{
		if (cb_getVideoFrameRate == null)
			cb_getVideoFrameRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVideoFrameRate);
		return cb_getVideoFrameRate;
	}

	static int n_GetVideoFrameRate (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.VideoFrameRate;
		return __ret;
	}
#pragma warning restore 0169

	static Delegate? cb_getVideoFrameWidth;
#pragma warning disable 0169
	static Delegate GetGetVideoFrameWidthHandler ()
	{
		if (cb_getVideoFrameWidth == null)
			cb_getVideoFrameWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVideoFrameWidth);
		return cb_getVideoFrameWidth;
	}

	/// <summary>
	/// If the override throws, the exception crosses back into Java through the wrapper that
	/// CreateDelegate installed, not through this method.
	/// </summary>
	static int n_GetVideoFrameWidth (IntPtr jnienv, IntPtr native__this)
	{
		global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.VideoFrameWidth;
		return __ret;
	}
#pragma warning restore 0169

}
/// <summary>
/// Stands in for Java objects whose actual class has no managed subclass. It gives the abstract
/// getters working bodies that forward each call to the Java object.
/// </summary>
[global::Android.Runtime.Register ("androidx/camera/core/impl/CamcorderProfileProxy", DoNotGenerateAcw=true)]
internal class CamcorderProfileProxyInvoker : global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy {

	/// <summary>
	/// Has its own member cache keyed to the invoker type, so ManagedPeerType reports the invoker
	/// rather than the abstract base.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CamcorderProfileProxy", typeof (CamcorderProfileProxyInvoker));

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Returns the invoker type, so the invoke helpers treat calls made on this wrapper as calls on
	/// the Java object itself.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Public so that the runtime can build a wrapper around an existing Java handle; transfer
	/// decides who owns that reference.
	/// </summary>
	public CamcorderProfileProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getAudioBitRate' and count(parameter)=0]"
	public override unsafe int AudioBitRate {
		[Register ("getAudioBitRate", "()I", "GetGetAudioBitRateHandler")]
		get {
			const string __id = "getAudioBitRate.()I";
			try {
				// InvokeAbstractInt32Method always uses virtual dispatch on the Java object, so
				// the Java subclass's own getAudioBitRate runs and its int result is returned
				// directly.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getAudioChannels' and count(parameter)=0]"
	public override unsafe int AudioChannels {
		[Register ("getAudioChannels", "()I", "GetGetAudioChannelsHandler")]
		get {
			const string __id = "getAudioChannels.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getAudioCodec' and count(parameter)=0]"
	public override unsafe int AudioCodec {
		[Register ("getAudioCodec", "()I", "GetGetAudioCodecHandler")]
		get {
			const string __id = "getAudioCodec.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getAudioSampleRate' and count(parameter)=0]"
	public override unsafe int AudioSampleRate {
		[Register ("getAudioSampleRate", "()I", "GetGetAudioSampleRateHandler")]
		get {
			const string __id = "getAudioSampleRate.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getDuration' and count(parameter)=0]"
	public override unsafe int Duration {
		[Register ("getDuration", "()I", "GetGetDurationHandler")]
		get {
			const string __id = "getDuration.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getFileFormat' and count(parameter)=0]"
	public override unsafe int FileFormat {
		[Register ("getFileFormat", "()I", "GetGetFileFormatHandler")]
		get {
			const string __id = "getFileFormat.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getQuality' and count(parameter)=0]"
	public override unsafe int Quality {
		[Register ("getQuality", "()I", "GetGetQualityHandler")]
		get {
			const string __id = "getQuality.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getVideoBitRate' and count(parameter)=0]"
	public override unsafe int VideoBitRate {
		[Register ("getVideoBitRate", "()I", "GetGetVideoBitRateHandler")]
		get {
			const string __id = "getVideoBitRate.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getVideoCodec' and count(parameter)=0]"
	public override unsafe int VideoCodec {
		[Register ("getVideoCodec", "()I", "GetGetVideoCodecHandler")]
		get {
			const string __id = "getVideoCodec.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getVideoFrameHeight' and count(parameter)=0]"
	public override unsafe int VideoFrameHeight {
		[Register ("getVideoFrameHeight", "()I", "GetGetVideoFrameHeightHandler")]
		get {
			const string __id = "getVideoFrameHeight.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getVideoFrameRate' and count(parameter)=0]"
	public override unsafe int VideoFrameRate {
		[Register ("getVideoFrameRate", "()I", "GetGetVideoFrameRateHandler")]
		get {
			const string __id = "getVideoFrameRate.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CamcorderProfileProxy']/method[@name='getVideoFrameWidth' and count(parameter)=0]"
	public override unsafe int VideoFrameWidth {
		[Register ("getVideoFrameWidth", "()I", "GetGetVideoFrameWidthHandler")]
		get {
			const string __id = "getVideoFrameWidth.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

}
