/*
 * Wraps a Java EXIF data object, its builder and its white-balance enum for .NET. The static
 * BuilderForDevice call yields a Builder. Each Builder setter sends one value to Java and returns
 * a Builder wrapper, so calls chain, and Build returns the finished ExifData, whose GetAttribute
 * and ByteOrder read values back. ExifData is unsealed and its members are virtual; each has a
 * static connector and a native callback so that Java can call into a managed subclass override.
 * Builder and WhiteBalanceMode are sealed and only call out to Java. String arguments become Java
 * strings that are freed in finally blocks, and object arguments are kept alive until their call
 * returns.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/utils/ExifData", DoNotGenerateAcw=true)]
	public class ExifData : global::Java.Lang.Object {

		/// <summary>
		/// This is ExifData's own lookup cache. The nested Builder and WhiteBalanceMode types each
		/// declare their own _members, which hide this one inside their bodies.
		/// </summary>
		static readonly Android.Runtime.XAPeerMembers _members = new Android.Runtime.XAPeerMembers ("androidx/camera/core/impl/utils/ExifData", typeof (ExifData));

		/// <summary>
		/// The new modifier hides the base member, so code here gets the JNI class handle for
		/// ExifData held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's cache lets the base plumbing resolve getByteOrder and
		/// getAttribute against ExifData.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// For an unsealed type, ThresholdClass and ThresholdType matter. The virtual invoke
		/// helpers compare the instance's runtime type with ThresholdType to decide between a
		/// virtual JNI call and a non-virtual call. The non-virtual call stops a managed override
		/// that calls base from looping back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor is protected, so managed subclasses can derive from ExifData, but it
		/// still only wraps an existing Java handle.
		/// </summary>
		protected ExifData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// This holds the cached delegate for the getByteOrder callback. It is null until
		/// GetGetByteOrderHandler first runs.
		/// </summary>
		static Delegate cb_getByteOrder;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on ByteOrder. The runtime finds it
		/// by that name, not by a direct call, which is why the unused-field warning is switched
		/// off around it.
		/// </summary>
		static Delegate GetGetByteOrderHandler ()
		{
			// The delegate is created once and then reused. JNINativeWrapper.CreateDelegate wraps
			// n_GetByteOrder in the _JniMarshal_PP_L shape, which takes the env and this and
			// returns a reference.
			if (cb_getByteOrder == null)
				cb_getByteOrder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetByteOrder);
			return cb_getByteOrder;
		}

		/// <summary>
		/// Java calls this when getByteOrder runs on an object backed by a managed subclass.
		/// </summary>
		static IntPtr n_GetByteOrder (IntPtr jnienv, IntPtr native__this)
		{
			// The this handle belongs to the Java caller, so it is looked up with DoNotTransfer.
			// Reading the virtual ByteOrder property runs any managed override, and the result
			// goes back as a new local JNI reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ByteOrder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData']/method[@name='getByteOrder' and count(parameter)=0]"
		[Register ("getByteOrder", "()Ljava/nio/ByteOrder;", "GetGetByteOrderHandler")]
		public virtual unsafe global::Java.Nio.ByteOrder ByteOrder {
			// The getter calls Java getByteOrder through the virtual invoke helper, so a managed
			// subclass's call to base does not come back into its own override.
			get {
				// This reads as getByteOrder, taking no parameters and returning a
				// java.nio.ByteOrder.
				const string __id = "getByteOrder.()Ljava/nio/ByteOrder;";
				try {
					// The returned local reference is wrapped as Java.Nio.ByteOrder and then
					// released through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData']/method[@name='builderForDevice' and count(parameter)=0]"
		[Register ("builderForDevice", "()Landroidx/camera/core/impl/utils/ExifData$Builder;", "")]
		public static unsafe global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder BuilderForDevice ()
		{
			// This is a static Java method with no parameters that returns an ExifData$Builder.
			const string __id = "builderForDevice.()Landroidx/camera/core/impl/utils/ExifData$Builder;";
			try {
				// A static call has no instance, so the argument pointer is null; the builder
				// reference is wrapped and its local reference released.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This holds the cached delegate for the getAttribute callback. It is created lazily by
		/// the connector below.
		/// </summary>
		static Delegate cb_getAttribute_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// This connector is named in GetAttribute's Register attribute. It supplies the callback
		/// the runtime registers for managed subclasses.
		/// </summary>
		static Delegate GetGetAttribute_Ljava_lang_String_Handler ()
		{
			// The callback has the _JniMarshal_PPL_L shape: env, this and one reference argument
			// in, and one reference out.
			if (cb_getAttribute_Ljava_lang_String_ == null)
				cb_getAttribute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAttribute_Ljava_lang_String_);
			return cb_getAttribute_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when getAttribute runs on an object backed by a managed subclass,
		/// passing the tag as a Java string handle.
		/// </summary>
		static IntPtr n_GetAttribute_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			// The Java caller owns the this handle, so the managed peer is found with
			// DoNotTransfer and the handle is left alone.
			global::AndroidX.Camera.Core.Impl.Utils.ExifData __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The tag handle also belongs to the caller, so it is copied into a managed string
			// without releasing it. The ! tells the compiler to treat the result as non-null.
			string tag = global::Android.Runtime.JNIEnv.GetString (native_tag, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The virtual GetAttribute runs, so a subclass override supplies the value, and the
			// managed string is turned into a new Java string for the caller.
			return JNIEnv.NewString (__this.GetAttribute (tag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData']/method[@name='getAttribute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAttribute", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetAttribute_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetAttribute (string? tag)
		{
			// A Java string is built for the tag before the try, so the finally block always has a
			// handle to delete, even if the call throws.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				// There is one argument slot, on the stack, holding the tag's handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				// The call goes through the virtual helper with the id inline. The signature
				// "(Ljava/lang/String;)Ljava/lang/String;" means it takes one String and returns
				// one String.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAttribute.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// The Java string is copied into a managed string, and its local reference is
				// released by TransferLocalRef.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The tag's local reference is freed here on both the normal path and the
				// exception path, so repeated calls leave no local references behind.
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.Builder']"
		[global::Android.Runtime.Register ("androidx/camera/core/impl/utils/ExifData$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Builder's own lookup cache. Inside Builder it hides ExifData's _members, so every
			/// call here resolves against ExifData$Builder.
			/// </summary>
			static readonly Android.Runtime.XAPeerMembers _members = new Android.Runtime.XAPeerMembers ("androidx/camera/core/impl/utils/ExifData$Builder", typeof (Builder));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Builder wrappers are created only from Java handles, for example the one returned by
			/// BuilderForDevice or by each setter.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Landroidx/camera/core/impl/utils/ExifData;", "")]
			public unsafe global::AndroidX.Camera.Core.Impl.Utils.ExifData Build ()
			{
				// This reads as build, taking no parameters and returning an ExifData.
				const string __id = "build.()Landroidx/camera/core/impl/utils/ExifData;";
				try {
					// Builder is sealed, so a plain virtual JNI call is enough; the finished
					// ExifData wrapper takes over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.Builder']/method[@name='removeAttribute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("removeAttribute", "(Ljava/lang/String;)Landroidx/camera/core/impl/utils/ExifData$Builder;", "")]
			public unsafe global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder? RemoveAttribute (string? tag)
			{
				// The tag is converted before the try, so it is always freed by the finally block.
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tag);
					const string __id = "removeAttribute.(Ljava/lang/String;)Landroidx/camera/core/impl/utils/ExifData$Builder;";
					// The Java method returns a builder, and that builder is wrapped below so that
					// calls can chain.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the tag's reference here keeps chained calls from running out of
					// JNI local references.
					JNIEnv.DeleteLocalRef (native_tag);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.Builder']/method[@name='setAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("setAttribute", "(Ljava/lang/String;Ljava/lang/String;)Landroidx/camera/core/impl/utils/ExifData$Builder;", "")]
			public unsafe global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder? SetAttribute (string? tag, string? value)
			{
				// Both strings are created before the try, so the finally block can delete both
				// handles on every path.
				IntPtr native_tag = JNIEnv.NewString (tag);
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Two stack slots hold the tag first and the value second, in the order the
					// Java signature declares them.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_tag);
					__args [1] = new JniArgumentValue (native_value);
					const string __id = "setAttribute.(Ljava/lang/String;Ljava/lang/String;)Landroidx/camera/core/impl/utils/ExifData$Builder;";
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
					// The value's local reference is released just like the tag's, even when the
					// Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.Builder']/method[@name='setExposureTimeNanos' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setExposureTimeNanos", "(J)Landroidx/camera/core/impl/utils/ExifData$Builder;", "")]
			public unsafe global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder SetExposureTimeNanos (long exposureTimeNanos)
			{
				// The "(J)" in the signature marks one Java long parameter, which matches the C#
				// long.
				const string __id = "setExposureTimeNanos.(J)Landroidx/camera/core/impl/utils/ExifData$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// exposureTimeNanos is passed to Java unchanged as a 64-bit value; nothing here
				// scales or checks it.
				__args [0] = new JniArgumentValue (exposureTimeNanos);
				try {
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.Builder']/method[@name='setFlashState' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.CameraCaptureMetaData.FlashState']]"
			[Register ("setFlashState", "(Landroidx/camera/core/impl/CameraCaptureMetaData$FlashState;)Landroidx/camera/core/impl/utils/ExifData$Builder;", "")]
			public unsafe global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder SetFlashState (global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState flashState)
			{
				// The parameter is a Java object, so its handle is passed and not its value.
				const string __id = "setFlashState.(Landroidx/camera/core/impl/CameraCaptureMetaData$FlashState;)Landroidx/camera/core/impl/utils/ExifData$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null flashState becomes IntPtr.Zero, so Java receives null. Otherwise the
					// cast to Java.Lang.Object gives access to the wrapper's JNI handle.
					__args [0] = new JniArgumentValue ((flashState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) flashState).Handle);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// This keeps the flashState wrapper reachable until the JNI call has returned,
					// so the handle passed above is not released partway through the call.
					GC.KeepAlive (flashState);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.Builder']/method[@name='setFocalLength' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setFocalLength", "(F)Landroidx/camera/core/impl/utils/ExifData$Builder;", "")]
			public unsafe global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder SetFocalLength (float focalLength)
			{
				// The "(F)" in the signature marks one Java float, which matches the C# float.
				const string __id = "setFocalLength.(F)Landroidx/camera/core/impl/utils/ExifData$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (focalLength);
				try {
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.Builder']/method[@name='setImageHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setImageHeight", "(I)Landroidx/camera/core/impl/utils/ExifData$Builder;", "")]
			public unsafe global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder SetImageHeight (int height)
			{
				// The height is passed to Java as one int, unchanged.
				const string __id = "setImageHeight.(I)Landroidx/camera/core/impl/utils/ExifData$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (height);
				try {
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.Builder']/method[@name='setImageWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setImageWidth", "(I)Landroidx/camera/core/impl/utils/ExifData$Builder;", "")]
			public unsafe global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder SetImageWidth (int width)
			{
				// The width is passed to Java as one int, unchanged. Setting width and height are
				// independent calls, so either can be left out.
				const string __id = "setImageWidth.(I)Landroidx/camera/core/impl/utils/ExifData$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (width);
				try {
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.Builder']/method[@name='setIso' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setIso", "(I)Landroidx/camera/core/impl/utils/ExifData$Builder;", "")]
			public unsafe global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder SetIso (int iso)
			{
				// The ISO value is passed as one int, with no range check on the .NET side.
				const string __id = "setIso.(I)Landroidx/camera/core/impl/utils/ExifData$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (iso);
				try {
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.Builder']/method[@name='setLensFNumber' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setLensFNumber", "(F)Landroidx/camera/core/impl/utils/ExifData$Builder;", "")]
			public unsafe global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder SetLensFNumber (float fNumber)
			{
				// The f-number is passed to Java unchanged as a float.
				const string __id = "setLensFNumber.(F)Landroidx/camera/core/impl/utils/ExifData$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fNumber);
				try {
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.Builder']/method[@name='setOrientationDegrees' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOrientationDegrees", "(I)Landroidx/camera/core/impl/utils/ExifData$Builder;", "")]
			public unsafe global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder SetOrientationDegrees (int orientationDegrees)
			{
				// The degrees are not normalized here; for example, 450 reaches Java as 450 and
				// not as 90.
				const string __id = "setOrientationDegrees.(I)Landroidx/camera/core/impl/utils/ExifData$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (orientationDegrees);
				try {
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.Builder']/method[@name='setWhiteBalanceMode' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.utils.ExifData.WhiteBalanceMode']]"
			[Register ("setWhiteBalanceMode", "(Landroidx/camera/core/impl/utils/ExifData$WhiteBalanceMode;)Landroidx/camera/core/impl/utils/ExifData$Builder;", "")]
			public unsafe global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder SetWhiteBalanceMode (global::AndroidX.Camera.Core.Impl.Utils.ExifData.WhiteBalanceMode mode)
			{
				// This follows the same object-argument pattern as SetFlashState, but with an
				// ExifData$WhiteBalanceMode parameter.
				const string __id = "setWhiteBalanceMode.(Landroidx/camera/core/impl/utils/ExifData$WhiteBalanceMode;)Landroidx/camera/core/impl/utils/ExifData$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null mode is sent to Java as null, and otherwise the enum wrapper's handle
					// is sent.
					__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// This keeps the mode wrapper alive until the Java call has finished using its
					// handle.
					GC.KeepAlive (mode);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.WhiteBalanceMode']"
		[global::Android.Runtime.Register ("androidx/camera/core/impl/utils/ExifData$WhiteBalanceMode", DoNotGenerateAcw=true)]
		public sealed class WhiteBalanceMode : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.WhiteBalanceMode']/field[@name='AUTO']"
			[Register ("AUTO")]
			public static global::AndroidX.Camera.Core.Impl.Utils.ExifData.WhiteBalanceMode Auto {
				// This wraps the Java enum constant AUTO, read from its static field on each
				// access.
				get {
					const string __id = "AUTO.Landroidx/camera/core/impl/utils/ExifData$WhiteBalanceMode;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData.WhiteBalanceMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.WhiteBalanceMode']/field[@name='MANUAL']"
			[Register ("MANUAL")]
			public static global::AndroidX.Camera.Core.Impl.Utils.ExifData.WhiteBalanceMode Manual {
				// This wraps the Java enum constant MANUAL, read in the same way as Auto.
				get {
					const string __id = "MANUAL.Landroidx/camera/core/impl/utils/ExifData$WhiteBalanceMode;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData.WhiteBalanceMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// This is the cache for the enum's own JNI class, which Auto, Manual, ValueOf and
			/// Values all use.
			/// </summary>
			static readonly Android.Runtime.XAPeerMembers _members = new Android.Runtime.XAPeerMembers ("androidx/camera/core/impl/utils/ExifData$WhiteBalanceMode", typeof (WhiteBalanceMode));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Enum wrappers come only from Java handles, for example the static fields above or
			/// the arrays and values returned below.
			/// </summary>
			internal WhiteBalanceMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.WhiteBalanceMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Landroidx/camera/core/impl/utils/ExifData$WhiteBalanceMode;", "")]
			public static unsafe global::AndroidX.Camera.Core.Impl.Utils.ExifData.WhiteBalanceMode? ValueOf (string? name)
			{
				// The name is converted before the try, so the finally block always frees it.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					const string __id = "valueOf.(Ljava/lang/String;)Landroidx/camera/core/impl/utils/ExifData$WhiteBalanceMode;";
					// This calls Java's static valueOf, which matches the name case-sensitively.
					// For example, "AUTO" gives the same constant as Auto, while "auto" or an
					// unknown name makes Java throw, and that exception reaches the caller.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Utils.ExifData.WhiteBalanceMode> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The name's local reference is released whether or not valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils']/class[@name='ExifData.WhiteBalanceMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Landroidx/camera/core/impl/utils/ExifData$WhiteBalanceMode;", "")]
			public static unsafe global::AndroidX.Camera.Core.Impl.Utils.ExifData.WhiteBalanceMode?[] Values ()
			{
				// This reads as the static values method, which returns a Java array of every
				// WhiteBalanceMode constant in declaration order.
				const string __id = "values.()[Landroidx/camera/core/impl/utils/ExifData$WhiteBalanceMode;";
				try {
					// JNIEnv.GetArray copies the Java array into a managed WhiteBalanceMode array
					// and releases the array's local reference through TransferLocalRef.
					return (global::AndroidX.Camera.Core.Impl.Utils.ExifData.WhiteBalanceMode?[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AndroidX.Camera.Core.Impl.Utils.ExifData.WhiteBalanceMode));
				} finally {
				}
			}

		}
	}
}
