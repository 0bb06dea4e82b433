/*
 * Wraps the Java enum Config.OptionPriority as a sealed managed class whose instances always come
 * from Java and are never built directly. ValueOf and Values call the enum's static methods.
 * AlwaysOverride, Optional and Required read its static fields. Each field getter looks up its JNI
 * field ID on first use, caches it in a static IntPtr, and on every read fetches the field's
 * object and wraps it. All lookups go through class_ref, which comes from the shared _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='Config.OptionPriority']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/Config$OptionPriority", DoNotGenerateAcw=true)]
	public sealed class ConfigOptionPriority : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/Config$OptionPriority", typeof (ConfigOptionPriority));

		internal static IntPtr class_ref {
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
		/// Internal, so outside code cannot create instances; values reach managed code only by
		/// wrapping references returned from Java.
		/// </summary>
		internal ConfigOptionPriority (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='Config.OptionPriority']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Landroidx/camera/core/impl/Config$OptionPriority;", "")]
		public static unsafe global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? ValueOf (string value)
		{
			// The name is converted to a Java string before the try block and deleted in finally.
			// An unknown name makes the Java enum's valueOf throw.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Landroidx/camera/core/impl/Config$OptionPriority;", __args);
				// The result is wrapped with TransferLocalRef, taking ownership of the returned
				// reference; it stays nullable.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='Config.OptionPriority']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Landroidx/camera/core/impl/Config$OptionPriority;", "")]
		public static unsafe global::AndroidX.Camera.Core.Impl.ConfigOptionPriority[] Values ()
		{
			// Calls the enum's static values method with no arguments; JNIEnv.GetArray copies the
			// returned Java array into a managed array typed as ConfigOptionPriority.
			const string __id = "values.()[Landroidx/camera/core/impl/Config$OptionPriority;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::AndroidX.Camera.Core.Impl.ConfigOptionPriority[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AndroidX.Camera.Core.Impl.ConfigOptionPriority));
		}

		/// <summary>
		/// Field ID for ALWAYS_OVERRIDE; it stays zero until the first read of AlwaysOverride fills
		/// it in.
		/// </summary>
		static IntPtr id_AlwaysOverride;
		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='Config.OptionPriority']/field[@name='ALWAYS_OVERRIDE']"
		[global::Android.Runtime.Register ("ALWAYS_OVERRIDE")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? AlwaysOverride {
			get {
				if (id_AlwaysOverride == IntPtr.Zero)
					id_AlwaysOverride = JNIEnv.GetStaticFieldID (class_ref, "ALWAYS_OVERRIDE", "Landroidx/camera/core/impl/Config$OptionPriority;");
				// Every read calls into Java for the field value; GetStaticObjectField returns a
				// local reference that the wrapper then takes over.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority> (JNIEnv.GetStaticObjectField (class_ref, id_AlwaysOverride), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for OPTIONAL, lazily filled on the first read of Optional, just like the other
		/// two fields.
		/// </summary>
		static IntPtr id_Optional;
		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='Config.OptionPriority']/field[@name='OPTIONAL']"
		[global::Android.Runtime.Register ("OPTIONAL")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? Optional {
			get {
				if (id_Optional == IntPtr.Zero)
					id_Optional = JNIEnv.GetStaticFieldID (class_ref, "OPTIONAL", "Landroidx/camera/core/impl/Config$OptionPriority;");
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority> (JNIEnv.GetStaticObjectField (class_ref, id_Optional), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for REQUIRED, lazily filled on the first read of Required.
		/// </summary>
		static IntPtr id_Required;
		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='Config.OptionPriority']/field[@name='REQUIRED']"
		[global::Android.Runtime.Register ("REQUIRED")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOptionPriority? Required {
			get {
				if (id_Required == IntPtr.Zero)
					id_Required = JNIEnv.GetStaticFieldID (class_ref, "REQUIRED", "Landroidx/camera/core/impl/Config$OptionPriority;");
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOptionPriority> (JNIEnv.GetStaticObjectField (class_ref, id_Required), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
