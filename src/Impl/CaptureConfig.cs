/*
 * Binds the camera library's CaptureConfig: the surfaces, template, options, callbacks and tags of
 * one capture request, its Builder, and the OptionUnpacker interface that fills a Builder from a
 * use case configuration. Calls go to Java through the shared _members tables.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CaptureConfig']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/CaptureConfig", DoNotGenerateAcw=true)]
	public sealed class CaptureConfig : global::Java.Lang.Object {
		/// <summary>
		/// CaptureConfig gets its own table for the Java class named here. Every getter below
		/// invokes its Java method through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CaptureConfig", typeof (CaptureConfig));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This is the only constructor, so instances come from Builder.Build or from Java objects
		/// the runtime wraps; transfer says whether the wrapper owns the reference.
		/// </summary>
		internal CaptureConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CaptureConfig']/method[@name='getSurfaces' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.DeferrableSurface> Surfaces {
			[Register ("getSurfaces", "()Ljava/util/List;", "")]
			get {
				// The null argument pointer matches the no-argument "()" signature. The call goes
				// through the virtual path, and the local reference it returns is handed straight
				// to the list wrapper below.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSurfaces.()Ljava/util/List;", this, null);
				// At the JNI level the list is untyped, as "Ljava/util/List;" shows; the generic
				// argument decides that elements are converted to DeferrableSurface.
				return global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.DeferrableSurface>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CaptureConfig']/method[@name='getTemplateType' and count(parameter)=0]"
		public unsafe int TemplateType {
			[Register ("getTemplateType", "()I", "")]
			get {
				// The int comes back from Java unchanged; its meaning as a template constant is
				// defined on the Java side, not here.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getTemplateType.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CaptureConfig']/method[@name='getImplementationOptions' and count(parameter)=0]"
		public unsafe global::AndroidX.Camera.Core.Impl.IConfig ImplementationOptions {
			[Register ("getImplementationOptions", "()Landroidx/camera/core/impl/Config;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getImplementationOptions.()Landroidx/camera/core/impl/Config;", this, null);
				// Asking for the interface IConfig yields a managed object implementing it for
				// whatever Java class getImplementationOptions returns.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CaptureConfig']/method[@name='getCameraCaptureCallbacks' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback> CameraCaptureCallbacks {
			[Register ("getCameraCaptureCallbacks", "()Ljava/util/List;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCameraCaptureCallbacks.()Ljava/util/List;", this, null);
				// Same conversion as Surfaces, with elements converted to CameraCaptureCallback.
				return global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CaptureConfig']/method[@name='getTagBundle' and count(parameter)=0]"
		public unsafe global::AndroidX.Camera.Core.Impl.TagBundle TagBundle {
			[Register ("getTagBundle", "()Landroidx/camera/core/impl/TagBundle;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getTagBundle.()Landroidx/camera/core/impl/TagBundle;", this, null);
				// The wrapper takes over the local reference through TransferLocalRef, as in the
				// other getters.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.TagBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CaptureConfig.Builder']"
		[global::Android.Runtime.Register ("androidx/camera/core/impl/CaptureConfig$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder is a separate Java class, CaptureConfig$Builder, so it needs its own table.
			/// This field hides the outer class's _members inside Builder.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CaptureConfig$Builder", typeof (Builder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The runtime calls this when wrapping a Java Builder that already exists.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CaptureConfig.Builder']/constructor[@name='CaptureConfig.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CaptureConfig.Builder']/method[@name='addSurface' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.DeferrableSurface']]"
			[Register ("addSurface", "(Landroidx/camera/core/impl/DeferrableSurface;)V", "")]
			public unsafe void AddSurface (global::AndroidX.Camera.Core.Impl.DeferrableSurface surface)
			{
				// Gives a one-slot argument array on the stack, valid only for this call; that is
				// why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// surface.Handle is read directly, so a null surface throws NullReferenceException
				// in managed code before Java is reached.
				__args [0] = new JniArgumentValue (surface.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addSurface.(Landroidx/camera/core/impl/DeferrableSurface;)V", this, __args);
				// Keeps the managed surface reachable until the Java call returns, so collection
				// cannot release its handle while Java is still reading it.
				GC.KeepAlive (surface);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CaptureConfig.Builder']/method[@name='setTemplateType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTemplateType", "(I)V", "")]
			public unsafe void SetTemplateType (int templateType)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is passed on as a JNI int with no range check in managed code.
				__args [0] = new JniArgumentValue (templateType);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setTemplateType.(I)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CaptureConfig.Builder']/method[@name='addCameraCaptureCallback' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.CameraCaptureCallback']]"
			[Register ("addCameraCaptureCallback", "(Landroidx/camera/core/impl/CameraCaptureCallback;)V", "")]
			public unsafe void AddCameraCaptureCallback (global::AndroidX.Camera.Core.Impl.CameraCaptureCallback callback)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addCameraCaptureCallback.(Landroidx/camera/core/impl/CameraCaptureCallback;)V", this, __args);
				// Same reason as in AddSurface: the callback must stay reachable until Java has
				// taken its reference.
				GC.KeepAlive (callback);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CaptureConfig.Builder']/method[@name='addTag' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
			[Register ("addTag", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
			public unsafe void AddTag (string key, global::Java.Lang.Object? tag)
			{
				// Creates a Java string local reference from key. The finally block deletes it
				// after the call, even if the Java method throws.
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					// tag is declared nullable, so a null tag can be passed on to Java as a null
					// reference.
					__args [1] = new JniArgumentValue (tag);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("addTag.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					// Placing KeepAlive in the finally block keeps tag reachable through the whole
					// call on both normal and exceptional exit.
					GC.KeepAlive (tag);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CaptureConfig.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Landroidx/camera/core/impl/CaptureConfig;", "")]
			public unsafe global::AndroidX.Camera.Core.Impl.CaptureConfig Build ()
			{
				// Each call returns whatever Java's build produces for the Builder's current
				// contents, wrapped as a CaptureConfig peer.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Landroidx/camera/core/impl/CaptureConfig;", this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CaptureConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CaptureConfig.OptionUnpacker']"
		[Register ("androidx/camera/core/impl/CaptureConfig$OptionUnpacker", "", "AndroidX.Camera.Core.Impl.CaptureConfig/IOptionUnpackerInvoker")]
		public interface IOptionUnpacker : IJavaObject, global::Java.Interop.IJavaPeerable, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CaptureConfig.OptionUnpacker']/method[@name='unpack' and count(parameter)=2 and parameter[1][@type='androidx.camera.core.impl.UseCaseConfig&lt;?&gt;'] and parameter[2][@type='androidx.camera.core.impl.CaptureConfig.Builder']]"
			[Register ("unpack", "(Landroidx/camera/core/impl/UseCaseConfig;Landroidx/camera/core/impl/CaptureConfig$Builder;)V", "GetUnpack_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_CaptureConfig_Builder_Handler:AndroidX.Camera.Core.Impl.CaptureConfig/IOptionUnpackerInvoker, AndroidX.Camera.Core")]
			void Unpack (global::AndroidX.Camera.Core.Impl.IUseCaseConfig config, global::AndroidX.Camera.Core.Impl.CaptureConfig.Builder builder);
		}

		/// <summary>
		/// The runtime uses this invoker when a Java object implementing OptionUnpacker has no
		/// managed peer. DoNotGenerateAcw is set because it wraps existing Java objects instead of
		/// being exposed to Java.
		/// </summary>
		[Register ("androidx/camera/core/impl/CaptureConfig$OptionUnpacker", DoNotGenerateAcw=true)]
		internal class IOptionUnpackerInvoker : global::Java.Lang.Object, IOptionUnpacker {
			/// <summary>
			/// The table is keyed to the interface's Java type, so Unpack below finds the interface
			/// method on any implementing object.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CaptureConfig$OptionUnpacker", typeof (IOptionUnpackerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The runtime calls this to wrap a Java object that implements the interface.
			/// </summary>
			public IOptionUnpackerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Holds the marshalling delegate, built on first request and reused after that.
			/// </summary>
			static Delegate? cb_unpack;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this method by the name given in the connector string of the
			/// Register attribute on IOptionUnpacker.Unpack. The delegate it returns routes Java's
			/// native calls to n_Unpack.
			/// </summary>
			static Delegate GetUnpack_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_CaptureConfig_Builder_Handler ()
			{
				// CreateDelegate wraps n_Unpack so that the runtime's exception handling surrounds
				// each call from Java.
				if (cb_unpack == null)
					cb_unpack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Unpack);
				return cb_unpack;
			}

			/// <summary>
			/// Java calls into managed code here. DoNotTransfer is used because the calling JNI
			/// frame owns these references and releases them itself.
			/// </summary>
			static void n_Unpack (IntPtr jnienv, IntPtr native__this, IntPtr native_config, IntPtr native_builder)
			{
				var __this = global::Java.Lang.Object.GetObject<IOptionUnpacker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var config = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
				var builder = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CaptureConfig.Builder> (native_builder, JniHandleOwnership.DoNotTransfer)!;
				// Runs the Unpack of the managed class that implements IOptionUnpacker, passing
				// the Java config and the builder as managed peers.
				__this.Unpack (config, builder);
			}
#pragma warning restore 0169

			/// <summary>
			/// This path runs the other way: managed code calling unpack on a Java object through
			/// the invoker.
			/// </summary>
			public unsafe void Unpack (global::AndroidX.Camera.Core.Impl.IUseCaseConfig config, global::AndroidX.Camera.Core.Impl.CaptureConfig.Builder builder)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// config and builder are passed as Java peers, in the order the JNI signature
				// lists them.
				__args [0] = new JniArgumentValue (config);
				__args [1] = new JniArgumentValue (builder);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unpack.(Landroidx/camera/core/impl/UseCaseConfig;Landroidx/camera/core/impl/CaptureConfig$Builder;)V", this, __args);
			}
		}
	}
}
