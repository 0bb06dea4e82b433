/*
 * Lets managed code read and put together a camera capture session's configuration by binding the
 * Java SessionConfig, its Builder, the ErrorListener and OptionUnpacker callback interfaces and
 * the SessionError enum. Most members become a JNI call. The call goes through a static per-class
 * member table, keyed by a "javaName.signature" string. When Java returns a local reference, the
 * wrapper that receives it takes it over. Builder also works in the other direction: each of its
 * virtual methods has a cached native delegate and an n_ entry point, so Java can call into a
 * managed subclass. The Error event registers one Java-backed listener on first subscription and
 * fans each onError out to every subscribed handler. The invoker classes wrap Java objects that
 * implement either interface without having a managed class of their own.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace AndroidX.Camera.Core.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/SessionConfig", DoNotGenerateAcw=true)]
	public sealed class SessionConfig : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the Java SessionConfig class. It resolves the Java class, method IDs
		/// and field IDs from the "name.signature" strings used below and caches them. Every
		/// property and static method of SessionConfig invokes through it, so the JNI name here
		/// must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/SessionConfig", typeof (SessionConfig));
		/// <summary>
		/// Raw handle of the Java class, taken from the member table. The new modifier hides the
		/// member of the same name on the base Object, so SessionConfig.class_ref yields this class
		/// and not java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime routes calls made on this peer through the table returned here. Returning
		/// the static table ties every instance to the one Java class named above.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the runtime which Java class and managed
		/// type this wrapper declares. The runtime compares them with an instance's real type when
		/// it chooses between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java SessionConfig reference that already exists. transfer says whether the
		/// wrapper takes the reference over and later releases it, or leaves it with the caller.
		/// The constructor is internal, so outside code gets instances from members such as
		/// DefaultEmptySessionConfig or Builder.Build.
		/// </summary>
		internal SessionConfig (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig']/method[@name='getErrorListeners' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListener> ErrorListeners {
			[Register ("getErrorListeners", "()Ljava/util/List;", "")]
			get {
				// The key is the Java method name and its JNI signature joined by a dot. A typo in
				// either part compiles fine, but the method lookup fails the first time the getter
				// runs.
				const string __id = "getErrorListeners.()Ljava/util/List;";
				try {
					// Abstract-style invocation always dispatches virtually on the Java object.
					// That fits here because SessionConfig is sealed, so there is never a managed
					// subclass whose override would have to be bypassed. null means there are no
					// arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// getErrorListeners returns a local reference. TransferLocalRef hands it to
					// the JavaList wrapper, which becomes responsible for it, so no DeleteLocalRef
					// follows here.
					return global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListener>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig']/method[@name='getImplementationOptions' and count(parameter)=0]"
		public unsafe global::AndroidX.Camera.Core.Impl.IConfig ImplementationOptions {
			[Register ("getImplementationOptions", "()Landroidx/camera/core/impl/Config;", "")]
			get {
				const string __id = "getImplementationOptions.()Landroidx/camera/core/impl/Config;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject finds or creates a managed wrapper for the returned object.
					// Because IConfig is an interface, a Java object whose class has no managed
					// binding is wrapped by the interface's invoker type.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig']/method[@name='getInputConfiguration' and count(parameter)=0]"
		public unsafe global::Android.Hardware.Camera2.Params.InputConfiguration InputConfiguration {
			[Register ("getInputConfiguration", "()Landroid/hardware/camera2/params/InputConfiguration;", "")]
			get {
				const string __id = "getInputConfiguration.()Landroid/hardware/camera2/params/InputConfiguration;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The trailing ! only silences the nullable warning and adds no runtime check.
					// If Java returns null, no exception is raised at this point.
					return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera2.Params.InputConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig']/method[@name='getDeviceStateCallbacks' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Android.Hardware.Camera2.CameraDevice.StateCallback> DeviceStateCallbacks {
			[Register ("getDeviceStateCallbacks", "()Ljava/util/List;", "")]
			get {
				const string __id = "getDeviceStateCallbacks.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Android.Hardware.Camera2.CameraDevice.StateCallback>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig']/method[@name='getRepeatingCameraCaptureCallbacks' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback> RepeatingCameraCaptureCallbacks {
			[Register ("getRepeatingCameraCaptureCallbacks", "()Ljava/util/List;", "")]
			get {
				const string __id = "getRepeatingCameraCaptureCallbacks.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// This list comes from a different Java getter than
					// SingleCameraCaptureCallbacks, even though the element type is the same. The
					// two lists stay separate and are never merged here.
					return global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig']/method[@name='getRepeatingCaptureConfig' and count(parameter)=0]"
		public unsafe global::AndroidX.Camera.Core.Impl.CaptureConfig RepeatingCaptureConfig {
			[Register ("getRepeatingCaptureConfig", "()Landroidx/camera/core/impl/CaptureConfig;", "")]
			get {
				const string __id = "getRepeatingCaptureConfig.()Landroidx/camera/core/impl/CaptureConfig;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// CaptureConfig is a concrete class, so the returned reference is wrapped as
					// that class, or as a more derived managed type if one is registered for the
					// object's Java class.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CaptureConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig']/method[@name='getSessionStateCallbacks' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Android.Hardware.Camera2.CameraCaptureSession.StateCallback> SessionStateCallbacks {
			[Register ("getSessionStateCallbacks", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSessionStateCallbacks.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Android.Hardware.Camera2.CameraCaptureSession.StateCallback>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig']/method[@name='getSingleCameraCaptureCallbacks' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback> SingleCameraCaptureCallbacks {
			[Register ("getSingleCameraCaptureCallbacks", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSingleCameraCaptureCallbacks.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The callbacks for single, non-repeating captures. Each read makes a fresh
					// JNI call and a fresh wrapper, so holding on to a result and reading the
					// property again are not the same thing.
					return global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig']/method[@name='getSurfaces' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.DeferrableSurface> Surfaces {
			[Register ("getSurfaces", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSurfaces.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The session's DeferrableSurface list. Ownership of the returned reference
					// passes to the list wrapper, just as in the other list getters.
					return global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.DeferrableSurface>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig']/method[@name='getTemplateType' and count(parameter)=0]"
		public unsafe int TemplateType {
			[Register ("getTemplateType", "()I", "")]
			get {
				const string __id = "getTemplateType.()I";
				try {
					// A primitive int comes back by value, so there is no reference to own or
					// release. The value is passed through with no range check.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig']/method[@name='defaultEmptySessionConfig' and count(parameter)=0]"
		[Register ("defaultEmptySessionConfig", "()Landroidx/camera/core/impl/SessionConfig;", "")]
		public static unsafe global::AndroidX.Camera.Core.Impl.SessionConfig DefaultEmptySessionConfig ()
		{
			const string __id = "defaultEmptySessionConfig.()Landroidx/camera/core/impl/SessionConfig;";
			try {
				// A static call on the Java class goes through StaticMethods and needs no
				// instance. The null argument pointer matches the empty parameter list in the
				// signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each call returns whatever Java's defaultEmptySessionConfig produces. The
				// managed side does not cache the result.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.ErrorListener']"
		[Register ("androidx/camera/core/impl/SessionConfig$ErrorListener", "", "AndroidX.Camera.Core.Impl.SessionConfig/IErrorListenerInvoker")]
		public interface IErrorListener : IJavaObject, global::Java.Interop.IJavaPeerable, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.ErrorListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='androidx.camera.core.impl.SessionConfig'] and parameter[2][@type='androidx.camera.core.impl.SessionConfig.SessionError']]"
			[Register ("onError", "(Landroidx/camera/core/impl/SessionConfig;Landroidx/camera/core/impl/SessionConfig$SessionError;)V", "GetOnError_Landroidx_camera_core_impl_SessionConfig_Landroidx_camera_core_impl_SessionConfig_SessionError_Handler:AndroidX.Camera.Core.Impl.SessionConfig/IErrorListenerInvoker, Xamarin.AndroidX.Camera.Core")]
			void OnError (global::AndroidX.Camera.Core.Impl.SessionConfig p0, global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError p1);

		}

		/// <summary>
		/// Adapts Java objects that implement SessionConfig$ErrorListener but have no managed
		/// class, so they can be used as IErrorListener. The interface's Register attribute names
		/// this type for that job. DoNotGenerateAcw keeps the build from producing a Java class for
		/// it.
		/// </summary>
		[Register ("androidx/camera/core/impl/SessionConfig$ErrorListener", DoNotGenerateAcw=true)]
		internal class IErrorListenerInvoker : global::Java.Lang.Object, IErrorListener {
			/// <summary>
			/// Member table keyed to the interface's Java name. Here it supplies only the interface
			/// class handle and the managed type, because OnError below calls through JNIEnv
			/// directly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/SessionConfig$ErrorListener", typeof (IErrorListenerInvoker));
			static IntPtr java_class_ref {
				// The interface class handle. Validate uses it for the instance check.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the object's concrete Java class, captured in the constructor, rather than
			/// the interface. This is the class that method lookups in OnError are made against.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to this object's concrete Java class. Inside the invoker it hides
			/// SessionConfig.class_ref, so every class_ref below means this field. It is zero after
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wrapper lookup that is typed to the interface. It passes the handle and ownership
			/// straight to Java.Lang.Object.GetObject.
			/// </summary>
			public static global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListener> (handle, transfer);
			}

			/// <summary>
			/// Validate is called in the base-constructor argument, so a handle of the wrong type
			/// throws before any invoker state exists. The message names the object's actual Java
			/// class next to the interface it failed to match.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.SessionConfig.ErrorListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field after the delete means a second Dispose skips DeleteGlobalRef
				// instead of releasing the same global reference twice. The base then releases the
				// object's own handle.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The object's own handle is checked by Validate before the base constructor stores
			/// it.
			/// </summary>
			public IErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only until the current
				// native frame ends. It is turned into a global reference so later OnError calls
				// can use it, and the local copy is deleted right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed path. It lives in a static field so it is
			/// built once and stays reachable while Java may call through it.
			/// </summary>
			static Delegate? cb_onError_Landroidx_camera_core_impl_SessionConfig_Landroidx_camera_core_impl_SessionConfig_SessionError_;
#pragma warning disable 0169
			/// <summary>
			/// The interface method's Register attribute names this method. The runtime calls it
			/// while registering native methods for a Java class that implements ErrorListener from
			/// managed code. After the first call it returns the same cached delegate.
			/// </summary>
			static Delegate GetOnError_Landroidx_camera_core_impl_SessionConfig_Landroidx_camera_core_impl_SessionConfig_SessionError_Handler ()
			{
				if (cb_onError_Landroidx_camera_core_impl_SessionConfig_Landroidx_camera_core_impl_SessionConfig_SessionError_ == null)
					cb_onError_Landroidx_camera_core_impl_SessionConfig_Landroidx_camera_core_impl_SessionConfig_SessionError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnError_Landroidx_camera_core_impl_SessionConfig_Landroidx_camera_core_impl_SessionConfig_SessionError_);
				return cb_onError_Landroidx_camera_core_impl_SessionConfig_Landroidx_camera_core_impl_SessionConfig_SessionError_;
			}

			/// <summary>
			/// Entry point Java reaches when onError runs on a managed implementation. The
			/// references belong to the Java caller, so each is wrapped with DoNotTransfer. The
			/// call then goes through the interface, so whichever managed class implements it, such
			/// as IErrorListenerImplementor, does the work.
			/// </summary>
			static void n_OnError_Landroidx_camera_core_impl_SessionConfig_Landroidx_camera_core_impl_SessionConfig_SessionError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				// The jnienv overload of GetObject resolves the managed object already bound to
				// native__this. That object is the one whose OnError runs.
				global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListener __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Camera.Core.Impl.SessionConfig p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError p1 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnError (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID of onError on this object's class. It is resolved on first use and then
			/// cached per instance. Zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onError_Landroidx_camera_core_impl_SessionConfig_Landroidx_camera_core_impl_SessionConfig_SessionError_;
			public unsafe void OnError (global::AndroidX.Camera.Core.Impl.SessionConfig p0, global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError p1)
			{
				// The lookup uses the instance's class_ref, not the interface, so the ID matches
				// the method the object actually implements.
				if (id_onError_Landroidx_camera_core_impl_SessionConfig_Landroidx_camera_core_impl_SessionConfig_SessionError_ == IntPtr.Zero)
					id_onError_Landroidx_camera_core_impl_SessionConfig_Landroidx_camera_core_impl_SessionConfig_SessionError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Landroidx/camera/core/impl/SessionConfig;Landroidx/camera/core/impl/SessionConfig$SessionError;)V");
				// Two JValues on the stack, one for each Java parameter in signature order. Stack
				// memory lasting for this call is enough, because CallVoidMethod returns before
				// OnError does.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((object?) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A virtual JNI call on the object's handle, so the Java object's own onError
				// runs. Null arguments go across as IntPtr.Zero and are not rejected here.
				JNIEnv.CallVoidMethod  (Handle, id_onError_Landroidx_camera_core_impl_SessionConfig_Landroidx_camera_core_impl_SessionConfig_SessionError_, __args);
			}

		}

		/// <summary>
		/// The Java peer behind the Error event. The Register attribute gives it its own Java class
		/// name, and that Java class implements ErrorListener and forwards each onError into
		/// OnError below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/androidx/camera/core/impl/SessionConfig_ErrorListenerImplementor")]
		internal sealed class IErrorListenerImplementor : global::Java.Lang.Object, IErrorListener {

			/// <summary>
			/// Object reported as the sender of each Error event. __CreateIErrorListenerImplementor
			/// passes in the Builder that owns the event.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java peer is created in two steps. StartCreateInstance allocates the object and
			/// returns a local reference, which the base constructor takes over through
			/// TransferLocalRef.
			/// </summary>
			public IErrorListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/androidx/camera/core/impl/SessionConfig_ErrorListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java no-argument constructor on the already-allocated object. At this
				// point the managed wrapper is bound to the handle, so any callback made during
				// construction finds it.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,  "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Multicast delegate that holds every subscribed Error handler. The event's add and
			/// remove accessors change it through EventHelper.
			/// </summary>
			public EventHandler<global::AndroidX.Camera.Core.Impl.SessionConfig.ErrorEventArgs>? Handler;
			/// <summary>
			/// Called from Java through the native method that the Java peer class forwards to,
			/// with the session and error Java passed in.
			/// </summary>
			public void OnError (global::AndroidX.Camera.Core.Impl.SessionConfig p0, global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError p1)
			{
				// Handler is copied to a local before the null test, so a handler removed on
				// another thread between the test and the call cannot cause a null invocation.
				// With no handlers, the error is silently dropped.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::AndroidX.Camera.Core.Impl.SessionConfig.ErrorEventArgs (p0, p1));
			}
#pragma warning restore 0169

			/// <summary>
			/// Error's remove accessor uses this to detect that the last handler has gone.
			/// </summary>
			internal static bool __IsEmpty (IErrorListenerImplementor value)
			{
				return value.Handler == null;
			}
		}


		// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.OptionUnpacker']"
		[Register ("androidx/camera/core/impl/SessionConfig$OptionUnpacker", "", "AndroidX.Camera.Core.Impl.SessionConfig/IOptionUnpackerInvoker")]
		public interface IOptionUnpacker : IJavaObject, global::Java.Interop.IJavaPeerable, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.OptionUnpacker']/method[@name='unpack' and count(parameter)=2 and parameter[1][@type='androidx.camera.core.impl.UseCaseConfig<?>'] and parameter[2][@type='androidx.camera.core.impl.SessionConfig.Builder']]"
			[Register ("unpack", "(Landroidx/camera/core/impl/UseCaseConfig;Landroidx/camera/core/impl/SessionConfig$Builder;)V", "GetUnpack_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_SessionConfig_Builder_Handler:AndroidX.Camera.Core.Impl.SessionConfig/IOptionUnpackerInvoker, Xamarin.AndroidX.Camera.Core")]
			void Unpack (global::AndroidX.Camera.Core.Impl.IUseCaseConfig p0, global::AndroidX.Camera.Core.Impl.SessionConfig.Builder p1);

		}

		/// <summary>
		/// Same wrapping scheme as IErrorListenerInvoker, here for Java objects that implement
		/// SessionConfig$OptionUnpacker. Unpack takes a use-case configuration and a Builder.
		/// </summary>
		[Register ("androidx/camera/core/impl/SessionConfig$OptionUnpacker", DoNotGenerateAcw=true)]
		internal class IOptionUnpackerInvoker : global::Java.Lang.Object, IOptionUnpacker {
			/// <summary>
			/// Supplies the OptionUnpacker interface class for Validate and the managed type for
			/// ThresholdType. Unpack below uses JNIEnv with the instance's class instead.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/SessionConfig$OptionUnpacker", typeof (IOptionUnpackerInvoker));
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// As in the error-listener invoker, this is the object's concrete class and not
				// the interface.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static global::AndroidX.Camera.Core.Impl.SessionConfig.IOptionUnpacker? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.IOptionUnpacker> (handle, transfer);
			}

			/// <summary>
			/// A handle whose object does not implement OptionUnpacker throws InvalidCastException
			/// here, before the base constructor runs. The message shows both the actual Java class
			/// name and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.SessionConfig.OptionUnpacker"));
				return handle;
			}

			/// <summary>
			/// The global class reference is released and zeroed before base disposal, so a
			/// repeated Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference, because the local one from
			/// GetObjectClass would be invalid once this native frame returns. The local copy is
			/// deleted immediately.
			/// </summary>
			public IOptionUnpackerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cached once per process for Java classes that implement OptionUnpacker in
			/// managed code.
			/// </summary>
			static Delegate? cb_unpack_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_SessionConfig_Builder_;
#pragma warning disable 0169
			/// <summary>
			/// The interface's Register attribute names this method. The check-then-assign means
			/// later calls reuse the first delegate.
			/// </summary>
			static Delegate GetUnpack_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_SessionConfig_Builder_Handler ()
			{
				if (cb_unpack_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_SessionConfig_Builder_ == null)
					cb_unpack_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_SessionConfig_Builder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Unpack_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_SessionConfig_Builder_);
				return cb_unpack_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_SessionConfig_Builder_;
			}

			/// <summary>
			/// Java-to-managed path for unpack. Both arguments stay owned by the Java caller, hence
			/// DoNotTransfer.
			/// </summary>
			static void n_Unpack_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_SessionConfig_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.IOptionUnpacker __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.IOptionUnpacker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// UseCaseConfig is bound as the interface IUseCaseConfig, so GetObject may return
				// an invoker for it.
				global::AndroidX.Camera.Core.Impl.IUseCaseConfig p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IUseCaseConfig> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder p1 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.Unpack (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the unpack method ID. It stays zero until the first call.
			/// </summary>
			IntPtr id_unpack_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_SessionConfig_Builder_;
			/// <summary>
			/// Calls the Java object's unpack with the configuration and the Builder as raw JNI
			/// values. A null argument becomes IntPtr.Zero.
			/// </summary>
			public unsafe void Unpack (global::AndroidX.Camera.Core.Impl.IUseCaseConfig p0, global::AndroidX.Camera.Core.Impl.SessionConfig.Builder p1)
			{
				if (id_unpack_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_SessionConfig_Builder_ == IntPtr.Zero)
					id_unpack_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_SessionConfig_Builder_ = JNIEnv.GetMethodID (class_ref, "unpack", "(Landroidx/camera/core/impl/UseCaseConfig;Landroidx/camera/core/impl/SessionConfig$Builder;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((object?) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Virtual JNI call, so the object's own unpack runs. Any changes it makes land on
				// the Java Builder behind p1.
				JNIEnv.CallVoidMethod  (Handle, id_unpack_Landroidx_camera_core_impl_UseCaseConfig_Landroidx_camera_core_impl_SessionConfig_Builder_, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']"
		[global::Android.Runtime.Register ("androidx/camera/core/impl/SessionConfig$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the Java Builder class. Builder is not sealed and its members are
			/// virtual, so the instance calls below use virtual invocation, which can tell a plain
			/// wrapper apart from a managed subclass.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/SessionConfig$Builder", typeof (Builder));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Declares Builder's own Java class and managed type. A managed subclass differs from
			/// them, which is how the runtime detects it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder. It is protected, so managed subclasses and the
			/// runtime's activation path use it.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/constructor[@name='SessionConfig.Builder' and count(parameter)=0]"
			/// <summary>
			/// Creates an empty Builder; its Java peer is made when its handle is first used.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			}

			/// <summary>
			/// Cached delegate for Java calls to getSingleCameraCaptureCallbacks on a managed
			/// subclass. It stays null until the runtime first asks for it.
			/// </summary>
			static Delegate? cb_getSingleCameraCaptureCallbacks;
#pragma warning disable 0169
			/// <summary>
			/// The property's Register attribute names this method. A managed subclass that
			/// overrides SingleCameraCaptureCallbacks has its Java method wired to this delegate,
			/// so Java callers reach the override.
			/// </summary>
			static Delegate GetGetSingleCameraCaptureCallbacksHandler ()
			{
				if (cb_getSingleCameraCaptureCallbacks == null)
					cb_getSingleCameraCaptureCallbacks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSingleCameraCaptureCallbacks);
				return cb_getSingleCameraCaptureCallbacks;
			}

			/// <summary>
			/// Converts in the Java direction. It reads the property, which may be overridden, and
			/// turns the managed list into a Java list.
			/// </summary>
			static IntPtr n_GetSingleCameraCaptureCallbacks (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle returns a new local reference, which becomes the native
				// method's return value and is not deleted on the managed side.
				return JavaList<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback>.ToLocalJniHandle (__this.SingleCameraCaptureCallbacks);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='getSingleCameraCaptureCallbacks' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback> SingleCameraCaptureCallbacks {
				[Register ("getSingleCameraCaptureCallbacks", "()Ljava/util/List;", "GetGetSingleCameraCaptureCallbacksHandler")]
				get {
					const string __id = "getSingleCameraCaptureCallbacks.()Ljava/util/List;";
					try {
						// For a plain Builder wrapper, Java dispatches normally. For a managed
						// subclass, Builder's own Java implementation is called nonvirtually, so
						// an override that calls base does not bounce back into itself.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate for Java calls to addAllCameraCaptureCallbacks that should land in a
			/// managed override. It is built once on first request.
			/// </summary>
			static Delegate? cb_addAllCameraCaptureCallbacks_Ljava_util_Collection_;
#pragma warning disable 0169
			static Delegate GetAddAllCameraCaptureCallbacks_Ljava_util_Collection_Handler ()
			{
				if (cb_addAllCameraCaptureCallbacks_Ljava_util_Collection_ == null)
					cb_addAllCameraCaptureCallbacks_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAllCameraCaptureCallbacks_Ljava_util_Collection_);
				return cb_addAllCameraCaptureCallbacks_Ljava_util_Collection_;
			}

			/// <summary>
			/// Java-to-managed path for the bulk add. The incoming Java Collection is wrapped as an
			/// ICollection without taking ownership.
			/// </summary>
			static void n_AddAllCameraCaptureCallbacks_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_captureCallbacks)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Because the wrapper does not own the handle, it must not outlive this call. An
				// override that keeps the collection should copy its elements.
				global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback>? captureCallbacks = global::Android.Runtime.JavaCollection<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback>.FromJniHandle (native_captureCallbacks, JniHandleOwnership.DoNotTransfer)!;
				__this.AddAllCameraCaptureCallbacks (captureCallbacks);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='addAllCameraCaptureCallbacks' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;androidx.camera.core.impl.CameraCaptureCallback&gt;']]"
			[Register ("addAllCameraCaptureCallbacks", "(Ljava/util/Collection;)V", "GetAddAllCameraCaptureCallbacks_Ljava_util_Collection_Handler")]
			public virtual unsafe void AddAllCameraCaptureCallbacks (global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback> captureCallbacks)
			{
				const string __id = "addAllCameraCaptureCallbacks.(Ljava/util/Collection;)V";
				// Converts the managed collection into a Java collection and gets a local
				// reference. This happens before the try, so the finally always deletes it. For
				// example, a two-item managed List arrives as a single Java collection handle, the
				// only argument.
				var native_captureCallbacks = global::Android.Runtime.JavaCollection<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback>.ToLocalJniHandle (captureCallbacks);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_captureCallbacks);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Local references count against a limited per-frame table, so deleting each
					// one matters when this is called many times within one native frame, such as
					// from inside a Java callback.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_captureCallbacks);
					// Keeps the managed collection reachable until the Java call returns, so it is
					// not collected while Java may still depend on it.
					global::System.GC.KeepAlive (captureCallbacks);
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of addAllDeviceStateCallbacks.
			/// </summary>
			static Delegate? cb_addAllDeviceStateCallbacks_Ljava_util_Collection_;
#pragma warning disable 0169
			static Delegate GetAddAllDeviceStateCallbacks_Ljava_util_Collection_Handler ()
			{
				if (cb_addAllDeviceStateCallbacks_Ljava_util_Collection_ == null)
					cb_addAllDeviceStateCallbacks_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAllDeviceStateCallbacks_Ljava_util_Collection_);
				return cb_addAllDeviceStateCallbacks_Ljava_util_Collection_;
			}

			static void n_AddAllDeviceStateCallbacks_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceStateCallbacks)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps Java's collection of platform CameraDevice.StateCallback objects for the
				// managed override, leaving ownership with Java.
				global::System.Collections.Generic.ICollection<global::Android.Hardware.Camera2.CameraDevice.StateCallback>? deviceStateCallbacks = global::Android.Runtime.JavaCollection<global::Android.Hardware.Camera2.CameraDevice.StateCallback>.FromJniHandle (native_deviceStateCallbacks, JniHandleOwnership.DoNotTransfer)!;
				__this.AddAllDeviceStateCallbacks (deviceStateCallbacks);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='addAllDeviceStateCallbacks' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;android.hardware.camera2.CameraDevice.StateCallback&gt;']]"
			[Register ("addAllDeviceStateCallbacks", "(Ljava/util/Collection;)V", "GetAddAllDeviceStateCallbacks_Ljava_util_Collection_Handler")]
			public virtual unsafe void AddAllDeviceStateCallbacks (global::System.Collections.Generic.ICollection<global::Android.Hardware.Camera2.CameraDevice.StateCallback> deviceStateCallbacks)
			{
				const string __id = "addAllDeviceStateCallbacks.(Ljava/util/Collection;)V";
				// Same conversion and cleanup as AddAllCameraCaptureCallbacks, but the elements
				// are CameraDevice.StateCallback. The local reference is deleted in the finally.
				var native_deviceStateCallbacks = global::Android.Runtime.JavaCollection<global::Android.Hardware.Camera2.CameraDevice.StateCallback>.ToLocalJniHandle (deviceStateCallbacks);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_deviceStateCallbacks);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceStateCallbacks);
					global::System.GC.KeepAlive (deviceStateCallbacks);
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of addAllRepeatingCameraCaptureCallbacks.
			/// </summary>
			static Delegate? cb_addAllRepeatingCameraCaptureCallbacks_Ljava_util_Collection_;
#pragma warning disable 0169
			static Delegate GetAddAllRepeatingCameraCaptureCallbacks_Ljava_util_Collection_Handler ()
			{
				if (cb_addAllRepeatingCameraCaptureCallbacks_Ljava_util_Collection_ == null)
					cb_addAllRepeatingCameraCaptureCallbacks_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAllRepeatingCameraCaptureCallbacks_Ljava_util_Collection_);
				return cb_addAllRepeatingCameraCaptureCallbacks_Ljava_util_Collection_;
			}

			static void n_AddAllRepeatingCameraCaptureCallbacks_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_repeatingCameraCaptureCallbacks)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback>? repeatingCameraCaptureCallbacks = global::Android.Runtime.JavaCollection<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback>.FromJniHandle (native_repeatingCameraCaptureCallbacks, JniHandleOwnership.DoNotTransfer)!;
				// Passes the wrapped Java collection to the virtual method, so a subclass override
				// sees it directly.
				__this.AddAllRepeatingCameraCaptureCallbacks (repeatingCameraCaptureCallbacks);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='addAllRepeatingCameraCaptureCallbacks' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;androidx.camera.core.impl.CameraCaptureCallback&gt;']]"
			[Register ("addAllRepeatingCameraCaptureCallbacks", "(Ljava/util/Collection;)V", "GetAddAllRepeatingCameraCaptureCallbacks_Ljava_util_Collection_Handler")]
			public virtual unsafe void AddAllRepeatingCameraCaptureCallbacks (global::System.Collections.Generic.ICollection<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback> repeatingCameraCaptureCallbacks)
			{
				const string __id = "addAllRepeatingCameraCaptureCallbacks.(Ljava/util/Collection;)V";
				// Builds the Java collection for the repeating-callback bulk add. Its local
				// reference is released in the finally, even if the Java call throws.
				var native_repeatingCameraCaptureCallbacks = global::Android.Runtime.JavaCollection<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback>.ToLocalJniHandle (repeatingCameraCaptureCallbacks);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_repeatingCameraCaptureCallbacks);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_repeatingCameraCaptureCallbacks);
					global::System.GC.KeepAlive (repeatingCameraCaptureCallbacks);
				}
			}

			/// <summary>
			/// Unlike the other AddAll methods, this one takes a Java List, so both directions
			/// convert through JavaList instead of JavaCollection.
			/// </summary>
			static Delegate? cb_addAllSessionStateCallbacks_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetAddAllSessionStateCallbacks_Ljava_util_List_Handler ()
			{
				if (cb_addAllSessionStateCallbacks_Ljava_util_List_ == null)
					cb_addAllSessionStateCallbacks_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAllSessionStateCallbacks_Ljava_util_List_);
				return cb_addAllSessionStateCallbacks_Ljava_util_List_;
			}

			static void n_AddAllSessionStateCallbacks_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionStateCallbacks)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A List wrapper here, because the signature expects java.util.List and a plain
				// Collection would not match.
				global::System.Collections.Generic.IList<global::Android.Hardware.Camera2.CameraCaptureSession.StateCallback>? sessionStateCallbacks = global::Android.Runtime.JavaList<global::Android.Hardware.Camera2.CameraCaptureSession.StateCallback>.FromJniHandle (native_sessionStateCallbacks, JniHandleOwnership.DoNotTransfer)!;
				__this.AddAllSessionStateCallbacks (sessionStateCallbacks);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='addAllSessionStateCallbacks' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;android.hardware.camera2.CameraCaptureSession.StateCallback&gt;']]"
			[Register ("addAllSessionStateCallbacks", "(Ljava/util/List;)V", "GetAddAllSessionStateCallbacks_Ljava_util_List_Handler")]
			public virtual unsafe void AddAllSessionStateCallbacks (global::System.Collections.Generic.IList<global::Android.Hardware.Camera2.CameraCaptureSession.StateCallback> sessionStateCallbacks)
			{
				const string __id = "addAllSessionStateCallbacks.(Ljava/util/List;)V";
				// JavaList.ToLocalJniHandle produces the java.util.List that the signature needs.
				// The finally deletes the local reference.
				var native_sessionStateCallbacks = global::Android.Runtime.JavaList<global::Android.Hardware.Camera2.CameraCaptureSession.StateCallback>.ToLocalJniHandle (sessionStateCallbacks);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_sessionStateCallbacks);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sessionStateCallbacks);
					global::System.GC.KeepAlive (sessionStateCallbacks);
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of addCameraCaptureCallback.
			/// </summary>
			static Delegate? cb_addCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_;
#pragma warning disable 0169
			static Delegate GetAddCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_Handler ()
			{
				if (cb_addCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_ == null)
					cb_addCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_);
				return cb_addCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_;
			}

			static void n_AddCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_captureCallback)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The callback handle arrives with Java still owning it. GetObject returns the
				// existing managed peer if one exists.
				global::AndroidX.Camera.Core.Impl.CameraCaptureCallback? captureCallback = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback> (native_captureCallback, JniHandleOwnership.DoNotTransfer)!;
				__this.AddCameraCaptureCallback (captureCallback);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='addCameraCaptureCallback' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.CameraCaptureCallback']]"
			[Register ("addCameraCaptureCallback", "(Landroidx/camera/core/impl/CameraCaptureCallback;)V", "GetAddCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_Handler")]
			public virtual unsafe void AddCameraCaptureCallback (global::AndroidX.Camera.Core.Impl.CameraCaptureCallback captureCallback)
			{
				const string __id = "addCameraCaptureCallback.(Landroidx/camera/core/impl/CameraCaptureCallback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null callback is sent as a null reference. Nothing here rejects it, so
					// what happens is up to the Java method.
					__args [0] = new JniArgumentValue (captureCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) captureCallback).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle sits in __args, and the garbage collector does not treat
					// that as a reference. KeepAlive holds the wrapper until the call finishes, so
					// its handle stays valid.
					global::System.GC.KeepAlive (captureCallback);
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of addDeviceStateCallback.
			/// </summary>
			static Delegate? cb_addDeviceStateCallback_Landroid_hardware_camera2_CameraDevice_StateCallback_;
#pragma warning disable 0169
			static Delegate GetAddDeviceStateCallback_Landroid_hardware_camera2_CameraDevice_StateCallback_Handler ()
			{
				if (cb_addDeviceStateCallback_Landroid_hardware_camera2_CameraDevice_StateCallback_ == null)
					cb_addDeviceStateCallback_Landroid_hardware_camera2_CameraDevice_StateCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddDeviceStateCallback_Landroid_hardware_camera2_CameraDevice_StateCallback_);
				return cb_addDeviceStateCallback_Landroid_hardware_camera2_CameraDevice_StateCallback_;
			}

			static void n_AddDeviceStateCallback_Landroid_hardware_camera2_CameraDevice_StateCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceStateCallback)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Hardware.Camera2.CameraDevice.StateCallback? deviceStateCallback = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera2.CameraDevice.StateCallback> (native_deviceStateCallback, JniHandleOwnership.DoNotTransfer)!;
				// Hands the platform callback wrapper to the virtual method, so a subclass
				// override receives it.
				__this.AddDeviceStateCallback (deviceStateCallback);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='addDeviceStateCallback' and count(parameter)=1 and parameter[1][@type='android.hardware.camera2.CameraDevice.StateCallback']]"
			[Register ("addDeviceStateCallback", "(Landroid/hardware/camera2/CameraDevice$StateCallback;)V", "GetAddDeviceStateCallback_Landroid_hardware_camera2_CameraDevice_StateCallback_Handler")]
			public virtual unsafe void AddDeviceStateCallback (global::Android.Hardware.Camera2.CameraDevice.StateCallback deviceStateCallback)
			{
				const string __id = "addDeviceStateCallback.(Landroid/hardware/camera2/CameraDevice$StateCallback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The platform StateCallback's handle, or IntPtr.Zero for null, is the single
					// argument.
					__args [0] = new JniArgumentValue (deviceStateCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) deviceStateCallback).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (deviceStateCallback);
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of addErrorListener.
			/// </summary>
			static Delegate? cb_addErrorListener_Landroidx_camera_core_impl_SessionConfig_ErrorListener_;
#pragma warning disable 0169
			static Delegate GetAddErrorListener_Landroidx_camera_core_impl_SessionConfig_ErrorListener_Handler ()
			{
				if (cb_addErrorListener_Landroidx_camera_core_impl_SessionConfig_ErrorListener_ == null)
					cb_addErrorListener_Landroidx_camera_core_impl_SessionConfig_ErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddErrorListener_Landroidx_camera_core_impl_SessionConfig_ErrorListener_);
				return cb_addErrorListener_Landroidx_camera_core_impl_SessionConfig_ErrorListener_;
			}

			static void n_AddErrorListener_Landroidx_camera_core_impl_SessionConfig_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorListener)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The listener may be a managed implementation or a Java-only object, in which
				// case GetObject wraps it with IErrorListenerInvoker.
				global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListener? errorListener = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListener> (native_errorListener, JniHandleOwnership.DoNotTransfer)!;
				__this.AddErrorListener (errorListener);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='addErrorListener' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.SessionConfig.ErrorListener']]"
			[Register ("addErrorListener", "(Landroidx/camera/core/impl/SessionConfig$ErrorListener;)V", "GetAddErrorListener_Landroidx_camera_core_impl_SessionConfig_ErrorListener_Handler")]
			public virtual unsafe void AddErrorListener (global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListener errorListener)
			{
				const string __id = "addErrorListener.(Landroidx/camera/core/impl/SessionConfig$ErrorListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Any IErrorListener is accepted, including the IErrorListenerImplementor
					// created by the Error event. The listener's Java handle is what gets
					// registered.
					__args [0] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (errorListener);
				}
			}

			/// <summary>
			/// Weak reference to the IErrorListenerImplementor that the Error event registered.
			/// EventHelper reads and replaces it. Because it is weak, this Builder alone does not
			/// keep the implementor alive.
			/// </summary>
			WeakReference? weak_implementor_AddErrorListener;

			/// <summary>
			/// Managed event layered over addErrorListener, so that subscribing to it registers a
			/// Java listener.
			/// </summary>
			public event EventHandler<global::AndroidX.Camera.Core.Impl.SessionConfig.ErrorEventArgs> Error {
				add {
					// On the first subscription, or after the stored implementor has been
					// collected, a new implementor is created, registered through AddErrorListener
					// and stored weakly. Later subscriptions only add to the live implementor's
					// Handler.
					global::Java.Interop.EventHelper.AddEventHandler<global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListener, global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListenerImplementor>(
							ref weak_implementor_AddErrorListener,
							__CreateIErrorListenerImplementor,
							AddErrorListener,
							__h => __h.Handler += value);
				}
				// Unsubscribing removes the handler from the stored implementor, if it is still
				// alive.
				remove {
					// When removal leaves the implementor with no handlers, EventHelper calls the
					// unregister delegate. This class binds no Java call that takes a listener
					// back off, so that delegate throws NotSupportedException. Removing the last
					// handler therefore raises that exception.
					global::Java.Interop.EventHelper.RemoveEventHandler<global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListener, global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListenerImplementor>(
							ref weak_implementor_AddErrorListener,
							global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListenerImplementor.__IsEmpty,
							__v => {throw new NotSupportedException ("Cannot unregister from AndroidX.Camera.Core.Impl.SessionConfig.IErrorListener.AddErrorListener");},
							__h => __h.Handler -= value);
				}
			}

			/// <summary>
			/// Factory passed to EventHelper. It makes this Builder the sender of every Error
			/// event.
			/// </summary>
			global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListenerImplementor __CreateIErrorListenerImplementor ()
			{
				return new global::AndroidX.Camera.Core.Impl.SessionConfig.IErrorListenerImplementor (this);
			}

			/// <summary>
			/// Cached delegate for a managed override of addImplementationOptions.
			/// </summary>
			static Delegate? cb_addImplementationOptions_Landroidx_camera_core_impl_Config_;
#pragma warning disable 0169
			static Delegate GetAddImplementationOptions_Landroidx_camera_core_impl_Config_Handler ()
			{
				if (cb_addImplementationOptions_Landroidx_camera_core_impl_Config_ == null)
					cb_addImplementationOptions_Landroidx_camera_core_impl_Config_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddImplementationOptions_Landroidx_camera_core_impl_Config_);
				return cb_addImplementationOptions_Landroidx_camera_core_impl_Config_;
			}

			static void n_AddImplementationOptions_Landroidx_camera_core_impl_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Camera.Core.Impl.IConfig? config = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
				// The Config may be a Java-only object, which is wrapped by its interface invoker
				// before the virtual call.
				__this.AddImplementationOptions (config);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='addImplementationOptions' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.Config']]"
			[Register ("addImplementationOptions", "(Landroidx/camera/core/impl/Config;)V", "GetAddImplementationOptions_Landroidx_camera_core_impl_Config_Handler")]
			public virtual unsafe void AddImplementationOptions (global::AndroidX.Camera.Core.Impl.IConfig config)
			{
				const string __id = "addImplementationOptions.(Landroidx/camera/core/impl/Config;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The IConfig's handle goes to Java. A null is passed as a null reference.
					__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (config);
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of addNonRepeatingSurface.
			/// </summary>
			static Delegate? cb_addNonRepeatingSurface_Landroidx_camera_core_impl_DeferrableSurface_;
#pragma warning disable 0169
			static Delegate GetAddNonRepeatingSurface_Landroidx_camera_core_impl_DeferrableSurface_Handler ()
			{
				if (cb_addNonRepeatingSurface_Landroidx_camera_core_impl_DeferrableSurface_ == null)
					cb_addNonRepeatingSurface_Landroidx_camera_core_impl_DeferrableSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddNonRepeatingSurface_Landroidx_camera_core_impl_DeferrableSurface_);
				return cb_addNonRepeatingSurface_Landroidx_camera_core_impl_DeferrableSurface_;
			}

			static void n_AddNonRepeatingSurface_Landroidx_camera_core_impl_DeferrableSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Camera.Core.Impl.DeferrableSurface? surface = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.DeferrableSurface> (native_surface, JniHandleOwnership.DoNotTransfer)!;
				// Separate entry point from addSurface. Each Java method reaches its own managed
				// override.
				__this.AddNonRepeatingSurface (surface);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='addNonRepeatingSurface' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.DeferrableSurface']]"
			[Register ("addNonRepeatingSurface", "(Landroidx/camera/core/impl/DeferrableSurface;)V", "GetAddNonRepeatingSurface_Landroidx_camera_core_impl_DeferrableSurface_Handler")]
			public virtual unsafe void AddNonRepeatingSurface (global::AndroidX.Camera.Core.Impl.DeferrableSurface surface)
			{
				const string __id = "addNonRepeatingSurface.(Landroidx/camera/core/impl/DeferrableSurface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The surface's handle is sent to addNonRepeatingSurface, which is a separate
					// Java method from addSurface, even though the parameter type is the same.
					__args [0] = new JniArgumentValue (surface == null ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (surface);
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of addRepeatingCameraCaptureCallback.
			/// </summary>
			static Delegate? cb_addRepeatingCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_;
#pragma warning disable 0169
			static Delegate GetAddRepeatingCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_Handler ()
			{
				if (cb_addRepeatingCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_ == null)
					cb_addRepeatingCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddRepeatingCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_);
				return cb_addRepeatingCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_;
			}

			/// <summary>
			/// The Java-side parameter is named repeatingCaptureCallback. The wrapper is passed to
			/// the virtual method unchanged.
			/// </summary>
			static void n_AddRepeatingCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_repeatingCaptureCallback)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Camera.Core.Impl.CameraCaptureCallback? repeatingCaptureCallback = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback> (native_repeatingCaptureCallback, JniHandleOwnership.DoNotTransfer)!;
				__this.AddRepeatingCameraCaptureCallback (repeatingCaptureCallback);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='addRepeatingCameraCaptureCallback' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.CameraCaptureCallback']]"
			[Register ("addRepeatingCameraCaptureCallback", "(Landroidx/camera/core/impl/CameraCaptureCallback;)V", "GetAddRepeatingCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_Handler")]
			public virtual unsafe void AddRepeatingCameraCaptureCallback (global::AndroidX.Camera.Core.Impl.CameraCaptureCallback repeatingCaptureCallback)
			{
				const string __id = "addRepeatingCameraCaptureCallback.(Landroidx/camera/core/impl/CameraCaptureCallback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same argument handling as AddCameraCaptureCallback, but this sends it to the
					// repeating-callback Java method.
					__args [0] = new JniArgumentValue (repeatingCaptureCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) repeatingCaptureCallback).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (repeatingCaptureCallback);
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of addSessionStateCallback.
			/// </summary>
			static Delegate? cb_addSessionStateCallback_Landroid_hardware_camera2_CameraCaptureSession_StateCallback_;
#pragma warning disable 0169
			static Delegate GetAddSessionStateCallback_Landroid_hardware_camera2_CameraCaptureSession_StateCallback_Handler ()
			{
				if (cb_addSessionStateCallback_Landroid_hardware_camera2_CameraCaptureSession_StateCallback_ == null)
					cb_addSessionStateCallback_Landroid_hardware_camera2_CameraCaptureSession_StateCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSessionStateCallback_Landroid_hardware_camera2_CameraCaptureSession_StateCallback_);
				return cb_addSessionStateCallback_Landroid_hardware_camera2_CameraCaptureSession_StateCallback_;
			}

			static void n_AddSessionStateCallback_Landroid_hardware_camera2_CameraCaptureSession_StateCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionStateCallback)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the platform CameraCaptureSession.StateCallback without taking ownership
				// of its handle.
				global::Android.Hardware.Camera2.CameraCaptureSession.StateCallback? sessionStateCallback = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera2.CameraCaptureSession.StateCallback> (native_sessionStateCallback, JniHandleOwnership.DoNotTransfer)!;
				__this.AddSessionStateCallback (sessionStateCallback);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='addSessionStateCallback' and count(parameter)=1 and parameter[1][@type='android.hardware.camera2.CameraCaptureSession.StateCallback']]"
			[Register ("addSessionStateCallback", "(Landroid/hardware/camera2/CameraCaptureSession$StateCallback;)V", "GetAddSessionStateCallback_Landroid_hardware_camera2_CameraCaptureSession_StateCallback_Handler")]
			public virtual unsafe void AddSessionStateCallback (global::Android.Hardware.Camera2.CameraCaptureSession.StateCallback sessionStateCallback)
			{
				const string __id = "addSessionStateCallback.(Landroid/hardware/camera2/CameraCaptureSession$StateCallback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A single session state callback goes to Java as one handle.
					__args [0] = new JniArgumentValue (sessionStateCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) sessionStateCallback).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (sessionStateCallback);
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of addSurface.
			/// </summary>
			static Delegate? cb_addSurface_Landroidx_camera_core_impl_DeferrableSurface_;
#pragma warning disable 0169
			static Delegate GetAddSurface_Landroidx_camera_core_impl_DeferrableSurface_Handler ()
			{
				if (cb_addSurface_Landroidx_camera_core_impl_DeferrableSurface_ == null)
					cb_addSurface_Landroidx_camera_core_impl_DeferrableSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSurface_Landroidx_camera_core_impl_DeferrableSurface_);
				return cb_addSurface_Landroidx_camera_core_impl_DeferrableSurface_;
			}

			static void n_AddSurface_Landroidx_camera_core_impl_DeferrableSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Camera.Core.Impl.DeferrableSurface? surface = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.DeferrableSurface> (native_surface, JniHandleOwnership.DoNotTransfer)!;
				// Routes Java's addSurface to the virtual managed method, so a subclass can
				// intercept surface additions.
				__this.AddSurface (surface);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='addSurface' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.DeferrableSurface']]"
			[Register ("addSurface", "(Landroidx/camera/core/impl/DeferrableSurface;)V", "GetAddSurface_Landroidx_camera_core_impl_DeferrableSurface_Handler")]
			public virtual unsafe void AddSurface (global::AndroidX.Camera.Core.Impl.DeferrableSurface surface)
			{
				const string __id = "addSurface.(Landroidx/camera/core/impl/DeferrableSurface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The DeferrableSurface handle is sent to addSurface. KeepAlive in the finally
					// keeps the wrapper alive until the call returns.
					__args [0] = new JniArgumentValue (surface == null ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (surface);
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of addTag. Its two-handle signature matches
			/// the key and value.
			/// </summary>
			static Delegate? cb_addTag_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetAddTag_Ljava_lang_String_Ljava_lang_Object_Handler ()
			{
				if (cb_addTag_Ljava_lang_String_Ljava_lang_Object_ == null)
					cb_addTag_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTag_Ljava_lang_String_Ljava_lang_Object_);
				return cb_addTag_Ljava_lang_String_Ljava_lang_Object_;
			}

			static void n_AddTag_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetString copies the Java string into a managed string without taking the
				// reference.
				string? key = Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer)!;
				// key! only silences the nullable warning. A null Java key still arrives at AddTag
				// as null.
				__this.AddTag (key!, value);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='addTag' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
			[Register ("addTag", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddTag_Ljava_lang_String_Ljava_lang_Object_Handler")]
			public virtual unsafe void AddTag (string key, global::Java.Lang.Object value)
			{
				const string __id = "addTag.(Ljava/lang/String;Ljava/lang/Object;)V";
				// Creates a Java string for the key as a local reference before the try, and the
				// finally deletes it. value needs no conversion, because it is already a Java
				// object with its own handle.
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					// A null value is sent as a null reference.
					__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The key's local reference is deleted first, then value is kept alive until
					// this point, after the Java call has returned.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
					global::System.GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of build.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle gives Java a new local reference to the SessionConfig the
				// override returned.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Landroidx/camera/core/impl/SessionConfig;", "GetBuildHandler")]
			public virtual unsafe global::AndroidX.Camera.Core.Impl.SessionConfig Build ()
			{
				const string __id = "build.()Landroidx/camera/core/impl/SessionConfig;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Each call returns what Java's build produces, and the wrapper takes
					// ownership of the returned local reference. Calling Build twice gives two
					// results from Java.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of clearSurfaces.
			/// </summary>
			static Delegate? cb_clearSurfaces;
#pragma warning disable 0169
			static Delegate GetClearSurfacesHandler ()
			{
				if (cb_clearSurfaces == null)
					cb_clearSurfaces = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearSurfaces);
				return cb_clearSurfaces;
			}

			static void n_ClearSurfaces (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// No arguments to convert. Only the Builder instance is resolved.
				__this.ClearSurfaces ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='clearSurfaces' and count(parameter)=0]"
			[Register ("clearSurfaces", "()V", "GetClearSurfacesHandler")]
			public virtual unsafe void ClearSurfaces ()
			{
				const string __id = "clearSurfaces.()V";
				try {
					// A no-argument void call, so the argument pointer is null.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='createFrom' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.UseCaseConfig&lt;?&gt;']]"
			[Register ("createFrom", "(Landroidx/camera/core/impl/UseCaseConfig;)Landroidx/camera/core/impl/SessionConfig$Builder;", "")]
			public static unsafe global::AndroidX.Camera.Core.Impl.SessionConfig.Builder? CreateFrom (global::AndroidX.Camera.Core.Impl.IUseCaseConfig useCaseConfig)
			{
				// Static factory. It uses StaticMethods and does not need an existing Builder.
				const string __id = "createFrom.(Landroidx/camera/core/impl/UseCaseConfig;)Landroidx/camera/core/impl/SessionConfig$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (useCaseConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object) useCaseConfig).Handle);
					// A static call, so no instance is passed. The use-case config's handle is the
					// only argument.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Unlike the other getters, this has no !, and the return type is nullable, so
					// a null Builder from Java reaches callers as null.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (useCaseConfig);
				}
			}

			/// <summary>
			/// The delegate type returns bool, because this Java method returns a boolean.
			/// </summary>
			static Delegate? cb_removeCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_;
#pragma warning disable 0169
			static Delegate GetRemoveCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_Handler ()
			{
				if (cb_removeCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_ == null)
					cb_removeCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_);
				return cb_removeCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_;
			}

			/// <summary>
			/// Returns the override's bool to Java as the native method's result.
			/// </summary>
			static bool n_RemoveCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_captureCallback)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Camera.Core.Impl.CameraCaptureCallback? captureCallback = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureCallback> (native_captureCallback, JniHandleOwnership.DoNotTransfer)!;
				return __this.RemoveCameraCaptureCallback (captureCallback);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='removeCameraCaptureCallback' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.CameraCaptureCallback']]"
			[Register ("removeCameraCaptureCallback", "(Landroidx/camera/core/impl/CameraCaptureCallback;)Z", "GetRemoveCameraCaptureCallback_Landroidx_camera_core_impl_CameraCaptureCallback_Handler")]
			public virtual unsafe bool RemoveCameraCaptureCallback (global::AndroidX.Camera.Core.Impl.CameraCaptureCallback captureCallback)
			{
				const string __id = "removeCameraCaptureCallback.(Landroidx/camera/core/impl/CameraCaptureCallback;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (captureCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) captureCallback).Handle);
					// Java's boolean result is returned to the managed caller unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (captureCallback);
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of removeSurface.
			/// </summary>
			static Delegate? cb_removeSurface_Landroidx_camera_core_impl_DeferrableSurface_;
#pragma warning disable 0169
			static Delegate GetRemoveSurface_Landroidx_camera_core_impl_DeferrableSurface_Handler ()
			{
				if (cb_removeSurface_Landroidx_camera_core_impl_DeferrableSurface_ == null)
					cb_removeSurface_Landroidx_camera_core_impl_DeferrableSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveSurface_Landroidx_camera_core_impl_DeferrableSurface_);
				return cb_removeSurface_Landroidx_camera_core_impl_DeferrableSurface_;
			}

			static void n_RemoveSurface_Landroidx_camera_core_impl_DeferrableSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Camera.Core.Impl.DeferrableSurface? surface = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.DeferrableSurface> (native_surface, JniHandleOwnership.DoNotTransfer)!;
				// Passes the surface wrapper to the virtual method. Nothing is returned to Java.
				__this.RemoveSurface (surface);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='removeSurface' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.DeferrableSurface']]"
			[Register ("removeSurface", "(Landroidx/camera/core/impl/DeferrableSurface;)V", "GetRemoveSurface_Landroidx_camera_core_impl_DeferrableSurface_Handler")]
			public virtual unsafe void RemoveSurface (global::AndroidX.Camera.Core.Impl.DeferrableSurface surface)
			{
				const string __id = "removeSurface.(Landroidx/camera/core/impl/DeferrableSurface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The surface's handle is the only argument. Unlike
					// RemoveCameraCaptureCallback, no result comes back.
					__args [0] = new JniArgumentValue (surface == null ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (surface);
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of setImplementationOptions. Java names the
			/// parameter arg1, and the managed setter names it p0.
			/// </summary>
			static Delegate? cb_setImplementationOptions_Landroidx_camera_core_impl_Config_;
#pragma warning disable 0169
			static Delegate GetSetImplementationOptions_Landroidx_camera_core_impl_Config_Handler ()
			{
				if (cb_setImplementationOptions_Landroidx_camera_core_impl_Config_ == null)
					cb_setImplementationOptions_Landroidx_camera_core_impl_Config_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImplementationOptions_Landroidx_camera_core_impl_Config_);
				return cb_setImplementationOptions_Landroidx_camera_core_impl_Config_;
			}

			static void n_SetImplementationOptions_Landroidx_camera_core_impl_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arg1)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.Camera.Core.Impl.IConfig? arg1 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.IConfig> (native_arg1, JniHandleOwnership.DoNotTransfer)!;
				// Wraps Java's Config, using an invoker if needed, and calls the virtual setter.
				__this.SetImplementationOptions (arg1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='setImplementationOptions' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.Config']]"
			[Register ("setImplementationOptions", "(Landroidx/camera/core/impl/Config;)V", "GetSetImplementationOptions_Landroidx_camera_core_impl_Config_Handler")]
			public virtual unsafe void SetImplementationOptions (global::AndroidX.Camera.Core.Impl.IConfig p0)
			{
				const string __id = "setImplementationOptions.(Landroidx/camera/core/impl/Config;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Uses a different Java method from AddImplementationOptions, with the same
					// parameter type and null handling.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of setInputConfiguration.
			/// </summary>
			static Delegate? cb_setInputConfiguration_Landroid_hardware_camera2_params_InputConfiguration_;
#pragma warning disable 0169
			static Delegate GetSetInputConfiguration_Landroid_hardware_camera2_params_InputConfiguration_Handler ()
			{
				if (cb_setInputConfiguration_Landroid_hardware_camera2_params_InputConfiguration_ == null)
					cb_setInputConfiguration_Landroid_hardware_camera2_params_InputConfiguration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInputConfiguration_Landroid_hardware_camera2_params_InputConfiguration_);
				return cb_setInputConfiguration_Landroid_hardware_camera2_params_InputConfiguration_;
			}

			static void n_SetInputConfiguration_Landroid_hardware_camera2_params_InputConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputConfiguration)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Hardware.Camera2.Params.InputConfiguration? inputConfiguration = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera2.Params.InputConfiguration> (native_inputConfiguration, JniHandleOwnership.DoNotTransfer)!;
				// Hands the platform InputConfiguration wrapper to the virtual setter.
				__this.SetInputConfiguration (inputConfiguration);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='setInputConfiguration' and count(parameter)=1 and parameter[1][@type='android.hardware.camera2.params.InputConfiguration']]"
			[Register ("setInputConfiguration", "(Landroid/hardware/camera2/params/InputConfiguration;)V", "GetSetInputConfiguration_Landroid_hardware_camera2_params_InputConfiguration_Handler")]
			public virtual unsafe void SetInputConfiguration (global::Android.Hardware.Camera2.Params.InputConfiguration inputConfiguration)
			{
				const string __id = "setInputConfiguration.(Landroid/hardware/camera2/params/InputConfiguration;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null InputConfiguration is sent as a null reference. Nothing here checks
					// it.
					__args [0] = new JniArgumentValue (inputConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) inputConfiguration).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (inputConfiguration);
				}
			}

			/// <summary>
			/// Cached delegate for a managed override of setTemplateType. Its int parameter means
			/// the delegate type carries an int instead of a handle.
			/// </summary>
			static Delegate? cb_setTemplateType_I;
#pragma warning disable 0169
			static Delegate GetSetTemplateType_IHandler ()
			{
				if (cb_setTemplateType_I == null)
					cb_setTemplateType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTemplateType_I);
				return cb_setTemplateType_I;
			}

			/// <summary>
			/// The primitive int arrives directly as a parameter, so no handle conversion is needed
			/// before the virtual setter is called.
			/// </summary>
			static void n_SetTemplateType_I (IntPtr jnienv, IntPtr native__this, int templateType)
			{
				global::AndroidX.Camera.Core.Impl.SessionConfig.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.SetTemplateType (templateType);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.Builder']/method[@name='setTemplateType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTemplateType", "(I)V", "GetSetTemplateType_IHandler")]
			public virtual unsafe void SetTemplateType (int templateType)
			{
				const string __id = "setTemplateType.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed by value with no range check, so any value, negative ones
					// included, reaches Java unchanged.
					__args [0] = new JniArgumentValue (templateType);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Carries the two onError arguments from IErrorListenerImplementor to Error event
		/// handlers.
		/// </summary>
		public class ErrorEventArgs : global::System.EventArgs {
			/// <summary>
			/// Stores both arguments exactly as received. Nulls are kept as they are.
			/// </summary>
			public ErrorEventArgs (global::AndroidX.Camera.Core.Impl.SessionConfig p0, global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			/// <summary>
			/// The session configuration that onError reported.
			/// </summary>
			global::AndroidX.Camera.Core.Impl.SessionConfig p0;

			/// <summary>
			/// The SessionError value that onError reported.
			/// </summary>
			global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError p1;

			public global::AndroidX.Camera.Core.Impl.SessionConfig P0 {
				get { return p0; }
			}

			public global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError P1 {
				get { return p1; }
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.SessionError']"
		[global::Android.Runtime.Register ("androidx/camera/core/impl/SessionConfig$SessionError", DoNotGenerateAcw=true)]
		public sealed class SessionError : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.SessionError']/field[@name='SESSION_ERROR_SURFACE_NEEDS_RESET']"
			[Register ("SESSION_ERROR_SURFACE_NEEDS_RESET")]
			public static global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError SessionErrorSurfaceNeedsReset {
				// Each read fetches the Java enum constant from its static field again and wraps
				// the returned local reference. No managed cache holds it.
				get {
					const string __id = "SESSION_ERROR_SURFACE_NEEDS_RESET.Landroidx/camera/core/impl/SessionConfig$SessionError;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The wrapper takes over the field value's local reference. GetObject returns
					// the existing peer when one is already bound to the constant.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.SessionError']/field[@name='SESSION_ERROR_UNKNOWN']"
			[Register ("SESSION_ERROR_UNKNOWN")]
			public static global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError SessionErrorUnknown {
				// Same static-field read as SessionErrorSurfaceNeedsReset, for the other constant.
				get {
					const string __id = "SESSION_ERROR_UNKNOWN.Landroidx/camera/core/impl/SessionConfig$SessionError;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// The field is declared after the two properties that use it. Static field
			/// initializers run before _members is first read, so the order in the file does not
			/// matter.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/SessionConfig$SessionError", typeof (SessionError));
			/// <summary>
			/// Handle of the enum's Java class. The new modifier hides the base Enum's member of
			/// the same name.
			/// </summary>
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
			/// Wraps an existing enum constant reference. It is internal, so outside code gets
			/// values only from the static properties, ValueOf or Values.
			/// </summary>
			internal SessionError (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.SessionError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Landroidx/camera/core/impl/SessionConfig$SessionError;", "")]
			public static unsafe global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Landroidx/camera/core/impl/SessionConfig$SessionError;";
				// Creates a Java string for the name as a local reference. Matching the name to a
				// constant is left to Java's valueOf.
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call with the name string as its only argument. The result's local
					// reference goes to the wrapper.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Deletes the name string's local reference whether or not valueOf succeeded.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='SessionConfig.SessionError']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Landroidx/camera/core/impl/SessionConfig$SessionError;", "")]
			public static unsafe global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError?[] Values ()
			{
				// Static call with no arguments. It returns a Java array that holds every constant
				// of the enum.
				const string __id = "values.()[Landroidx/camera/core/impl/SessionConfig$SessionError;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray builds a managed SessionError array from the returned Java array
					// and takes ownership of the array's local reference. The cast adds nothing at
					// runtime beyond the type check.
					return (global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AndroidX.Camera.Core.Impl.SessionConfig.SessionError));
				} finally {
				}
			}
		}
	}
}
