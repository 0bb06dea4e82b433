/*
 * Wraps the Java camera SurfaceRequest so managed code can read what the camera wants a preview
 * surface for, answer with a Surface or decline, and register cancellation and transformation
 * callbacks. Each public member packs its arguments into a JNI argument array and calls the Java
 * method by name and signature through a shared peer-member table. Returned references are wrapped
 * in managed peers that take ownership of the local reference. TransformationInfo and the listener
 * interface work in both directions: Java reaches managed subclasses through lazily created
 * handler delegates, and managed code drives Java-side instances through the two invoker classes.
 * Arguments are held alive with GC.KeepAlive until each Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest']"
	[global::Android.Runtime.Register ("androidx/camera/core/SurfaceRequest", DoNotGenerateAcw=true)]
	public sealed class SurfaceRequest : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table shared by every SurfaceRequest instance. It binds to the Java class
		/// once and caches the method IDs used below, keyed by the name-and-signature strings the
		/// members pass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/SurfaceRequest", typeof (SurfaceRequest));

		/// <summary>
		/// Handle of the Java class, read from the shared table rather than looked up on each
		/// access.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the static table makes every instance call go through the same cached lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this peer binds, which it uses when dispatching member calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// There is no public constructor, so managed code never creates a Java SurfaceRequest
		/// itself. Instances come from wrapping an existing Java object, and transfer says whether
		/// the new peer takes over or only borrows the given reference.
		/// </summary>
		internal SurfaceRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest.TransformationInfo']"
		[global::Android.Runtime.Register ("androidx/camera/core/SurfaceRequest$TransformationInfo", DoNotGenerateAcw=true)]
		public abstract class TransformationInfo : global::Java.Lang.Object {
			/// <summary>
			/// Separate table for the nested abstract class, so its method IDs are resolved against
			/// TransformationInfo's Java class rather than the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/SurfaceRequest$TransformationInfo", typeof (TransformationInfo));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Protected, so it is reached only through subclasses, such as the invoker below, that
			/// wrap an existing Java reference.
			/// </summary>
			protected TransformationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed path of getCropRect. It stays null until the
			/// runtime first asks for it.
			/// </summary>
			static Delegate? cb_getCropRect;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on CropRect, so the runtime calls this when a
			/// managed subclass is exposed to Java. The delegate is built once and returned on
			/// every later request.
			/// </summary>
			static Delegate GetGetCropRectHandler ()
			{
				if (cb_getCropRect is null)
					cb_getCropRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCropRect);
				return cb_getCropRect;
			}

			/// <summary>
			/// Runs when Java calls getCropRect on an object whose implementation is managed. It
			/// maps native__this back to the managed peer and reads the abstract property.
			/// </summary>
			static global::System.IntPtr n_GetCropRect (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the reference belongs to the calling Java frame, so the
				// peer must not delete it.
				global::AndroidX.Camera.Core.SurfaceRequest.TransformationInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.SurfaceRequest.TransformationInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The managed Rect goes back to Java as a new local reference, which the JNI
				// caller owns once this returns.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CropRect);
			}
#pragma warning restore 0169

			/// <summary>
			/// Same lazy, build-once pattern as the crop handler, here for getRotationDegrees.
			/// </summary>
			static Delegate? cb_getRotationDegrees;
#pragma warning disable 0169
			static Delegate GetGetRotationDegreesHandler ()
			{
				if (cb_getRotationDegrees is null)
					cb_getRotationDegrees = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRotationDegrees);
				return cb_getRotationDegrees;
			}

			/// <summary>
			/// The int result crosses JNI by value, so unlike the crop path there is no reference
			/// to convert.
			/// </summary>
			static int n_GetRotationDegrees (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Camera.Core.SurfaceRequest.TransformationInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.SurfaceRequest.TransformationInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return __this.RotationDegrees;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same pattern again, for getTargetRotation.
			/// </summary>
			static Delegate? cb_getTargetRotation;
#pragma warning disable 0169
			static Delegate GetGetTargetRotationHandler ()
			{
				if (cb_getTargetRotation is null)
					cb_getTargetRotation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTargetRotation);
				return cb_getTargetRotation;
			}

			static int n_GetTargetRotation (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Camera.Core.SurfaceRequest.TransformationInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.SurfaceRequest.TransformationInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return __this.TargetRotation;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest.TransformationInfo']/method[@name='getCropRect' and count(parameter)=0]"
			public abstract global::Android.Graphics.Rect? CropRect {
				// The third argument names the handler above, so a managed override of this
				// property is what Java reaches through n_GetCropRect.
				[global::Android.Runtime.Register ("getCropRect", "()Landroid/graphics/Rect;", "GetGetCropRectHandler")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest.TransformationInfo']/method[@name='getRotationDegrees' and count(parameter)=0]"
			public abstract int RotationDegrees {
				[global::Android.Runtime.Register ("getRotationDegrees", "()I", "GetGetRotationDegreesHandler")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest.TransformationInfo']/method[@name='getTargetRotation' and count(parameter)=0]"
			public abstract int TargetRotation {
				[global::Android.Runtime.Register ("getTargetRotation", "()I", "GetGetTargetRotationHandler")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest.TransformationInfo']/method[@name='of' and count(parameter)=3 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[global::Android.Runtime.Register ("of", "(Landroid/graphics/Rect;II)Landroidx/camera/core/SurfaceRequest$TransformationInfo;", "")]
			public static unsafe global::AndroidX.Camera.Core.SurfaceRequest.TransformationInfo? Of (global::Android.Graphics.Rect? cropRect, int rotationDegrees, int targetRotation)
			{
				// Lookup key for the Java static method: the name, a dot, then the JNI signature.
				// Here (Landroid/graphics/Rect;II) means one Rect then two ints, and the part
				// after the parenthesis is the return type.
				const string __id = "of.(Landroid/graphics/Rect;II)Landroidx/camera/core/SurfaceRequest$TransformationInfo;";
				try {
					// Three stack slots, one per parameter in the signature. They must follow its
					// order exactly.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null cropRect becomes a null Java reference instead of throwing. For
					// Of(rect, 90, 0), slot 0 holds rect's handle, slot 1 holds 90 and slot 2
					// holds 0.
					__args [0] = new JniArgumentValue ((cropRect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cropRect).Handle);
					__args [1] = new JniArgumentValue (rotationDegrees);
					__args [2] = new JniArgumentValue (targetRotation);
					// A static call, because of belongs to the Java class rather than to an
					// instance.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// TransferLocalRef hands the returned local reference to the new peer, which
					// releases it. A null Java result comes back as null.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.SurfaceRequest.TransformationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Rect wrapper reachable until the call finishes, so its finalizer
					// cannot release the Java reference while Java still reads it.
					GC.KeepAlive (cropRect);
				}
			}

		}

		/// <summary>
		/// Concrete wrapper used when a Java TransformationInfo reaches managed code with no
		/// managed subclass behind it. Each abstract property is answered by calling back into the
		/// Java object.
		/// </summary>
		[global::Android.Runtime.Register ("androidx/camera/core/SurfaceRequest$TransformationInfo", DoNotGenerateAcw=true)]
		internal class TransformationInfoInvoker : TransformationInfo {

			public TransformationInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Own table keyed to the invoker type, bound to the same Java class as the abstract
			/// base.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/SurfaceRequest$TransformationInfo", typeof (TransformationInfoInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest.TransformationInfo']/method[@name='getCropRect' and count(parameter)=0]"
			public override unsafe global::Android.Graphics.Rect? CropRect {
				// The handler named here belongs to the base class. The invoker itself only covers
				// the managed-to-Java direction.
				[global::Android.Runtime.Register ("getCropRect", "()Landroid/graphics/Rect;", "GetGetCropRectHandler")]
				get {
					const string __id = "getCropRect.()Landroid/graphics/Rect;";
					// InvokeAbstractObjectMethod dispatches virtually on the Java object, so
					// whichever Java subclass it is supplies the value. Null means the call takes
					// no arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned Rect and takes ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest.TransformationInfo']/method[@name='getRotationDegrees' and count(parameter)=0]"
			public override unsafe int RotationDegrees {
				[global::Android.Runtime.Register ("getRotationDegrees", "()I", "GetGetRotationDegreesHandler")]
				get {
					const string __id = "getRotationDegrees.()I";
					// The int comes back by value, so there is nothing to wrap or release.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest.TransformationInfo']/method[@name='getTargetRotation' and count(parameter)=0]"
			public override unsafe int TargetRotation {
				[global::Android.Runtime.Register ("getTargetRotation", "()I", "GetGetTargetRotationHandler")]
				get {
					const string __id = "getTargetRotation.()I";
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core']/interface[@name='SurfaceRequest.TransformationInfoListener']"
		[Register ("androidx/camera/core/SurfaceRequest$TransformationInfoListener", "", "AndroidX.Camera.Core.SurfaceRequest/ITransformationInfoListenerInvoker")]
		public interface ITransformationInfoListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/interface[@name='SurfaceRequest.TransformationInfoListener']/method[@name='onTransformationInfoUpdate' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.SurfaceRequest.TransformationInfo']]"
			[global::Android.Runtime.Register ("onTransformationInfoUpdate", "(Landroidx/camera/core/SurfaceRequest$TransformationInfo;)V", "GetOnTransformationInfoUpdate_Landroidx_camera_core_SurfaceRequest_TransformationInfo_Handler:AndroidX.Camera.Core.SurfaceRequest/ITransformationInfoListenerInvoker, Xamarin.AndroidX.Camera.Core")]
			void OnTransformationInfoUpdate (global::AndroidX.Camera.Core.SurfaceRequest.TransformationInfo? p0);

		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so managed code can call it.
		/// The interface's Register attribute names this type as its invoker.
		/// </summary>
		[global::Android.Runtime.Register ("androidx/camera/core/SurfaceRequest$TransformationInfoListener", DoNotGenerateAcw=true)]
		internal class ITransformationInfoListenerInvoker : global::Java.Lang.Object, ITransformationInfoListener {
			/// <summary>
			/// Used for the interface's class handle; instance calls here look up methods through
			/// the per-object class_ref instead.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/SurfaceRequest$TransformationInfoListener", typeof (ITransformationInfoListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is set in the
			/// constructor, released in Dispose, and used for method ID lookups.
			/// </summary>
			nint class_ref;

			/// <summary>
			/// Java class of the interface itself, which Validate uses for the instance check.
			/// </summary>
			static nint java_class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the object's actual class, not the interface class.
			/// </summary>
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Maps a handle to a managed ITransformationInfoListener through the runtime's peer
			/// lookup, passing the ownership choice through unchanged.
			/// </summary>
			public static ITransformationInfoListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITransformationInfoListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle that does not implement
			/// the interface is rejected before any peer exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The error message names both the object's Java class and the expected interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.SurfaceRequest.TransformationInfoListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference and zeroes the field, so a second Dispose does
			/// not delete it again. The base then handles the object reference itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first, inside the base-constructor argument; then the base takes the
			/// handle as transfer directs.
			/// </summary>
			public ITransformationInfoListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only for the current native
				// frame. It is promoted to a global one for the invoker's lifetime, and the local
				// copy is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed direction of onTransformationInfoUpdate.
			/// </summary>
			static Delegate? cb_onTransformationInfoUpdate_Landroidx_camera_core_SurfaceRequest_TransformationInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Named, together with this type, in the interface method's Register attribute. The
			/// runtime calls it when a managed listener implementation is exposed to Java.
			/// </summary>
			static Delegate GetOnTransformationInfoUpdate_Landroidx_camera_core_SurfaceRequest_TransformationInfo_Handler ()
			{
				if (cb_onTransformationInfoUpdate_Landroidx_camera_core_SurfaceRequest_TransformationInfo_ is null)
					cb_onTransformationInfoUpdate_Landroidx_camera_core_SurfaceRequest_TransformationInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTransformationInfoUpdate_Landroidx_camera_core_SurfaceRequest_TransformationInfo_);
				return cb_onTransformationInfoUpdate_Landroidx_camera_core_SurfaceRequest_TransformationInfo_;
			}

			/// <summary>
			/// Entry point when Java calls onTransformationInfoUpdate on a managed listener. It
			/// resolves both the listener and the info argument to managed peers, then calls the
			/// interface method.
			/// </summary>
			static void n_OnTransformationInfoUpdate_Landroidx_camera_core_SurfaceRequest_TransformationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
			{
				global::AndroidX.Camera.Core.SurfaceRequest.ITransformationInfoListener __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.SurfaceRequest.ITransformationInfoListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The info reference is also borrowed from the Java caller, hence DoNotTransfer.
				global::AndroidX.Camera.Core.SurfaceRequest.TransformationInfo? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.SurfaceRequest.TransformationInfo> (native_info, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.OnTransformationInfoUpdate (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the managed-to-Java call. It is zero until first use and belongs
			/// to the class held in class_ref.
			/// </summary>
			IntPtr id_onTransformationInfoUpdate_Landroidx_camera_core_SurfaceRequest_TransformationInfo_;
			public unsafe void OnTransformationInfoUpdate (global::AndroidX.Camera.Core.SurfaceRequest.TransformationInfo? p0)
			{
				// Looked up once against the object's own class, then reused for every later
				// update.
				if (id_onTransformationInfoUpdate_Landroidx_camera_core_SurfaceRequest_TransformationInfo_ == IntPtr.Zero)
					id_onTransformationInfoUpdate_Landroidx_camera_core_SurfaceRequest_TransformationInfo_ = JNIEnv.GetMethodID (class_ref, "onTransformationInfoUpdate", "(Landroidx/camera/core/SurfaceRequest$TransformationInfo;)V");
				JValue* __args = stackalloc JValue [1];
				// Packs the managed peer as the single argument.
				__args [0] = new JValue (p0);
				// Calls the Java listener on the current thread and returns when it does.
				JNIEnv.CallVoidMethod (Handle, id_onTransformationInfoUpdate_Landroidx_camera_core_SurfaceRequest_TransformationInfo_, __args);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest']/method[@name='getCamera' and count(parameter)=0]"
		public unsafe global::AndroidX.Camera.Core.Impl.ICameraInternal? Camera {
			// The empty third argument means no Java-to-managed handler is registered for this
			// getter.
			[Register ("getCamera", "()Landroidx/camera/core/impl/CameraInternal;", "")]
			get {
				const string __id = "getCamera.()Landroidx/camera/core/impl/CameraInternal;";
				// Each read calls Java again; nothing is cached on the managed side.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The result is wrapped as the interface type, and the peer owns the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraInternal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest']/method[@name='getDeferrableSurface' and count(parameter)=0]"
		public unsafe global::AndroidX.Camera.Core.Impl.DeferrableSurface? DeferrableSurface {
			[Register ("getDeferrableSurface", "()Landroidx/camera/core/impl/DeferrableSurface;", "")]
			get {
				const string __id = "getDeferrableSurface.()Landroidx/camera/core/impl/DeferrableSurface;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same pattern as Camera: a fresh Java call on each read, with the result
				// reference handed to the peer.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.DeferrableSurface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest']/method[@name='isRGBA8888Required' and count(parameter)=0]"
		public unsafe bool IsRGBA8888Required {
			[Register ("isRGBA8888Required", "()Z", "")]
			get {
				const string __id = "isRGBA8888Required.()Z";
				// The boolean comes back by value.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest']/method[@name='getResolution' and count(parameter)=0]"
		public unsafe global::Android.Util.Size? Resolution {
			[Register ("getResolution", "()Landroid/util/Size;", "")]
			get {
				const string __id = "getResolution.()Landroid/util/Size;";
				// Wraps the Size the Java request reports, taking ownership of the returned
				// reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest']/method[@name='addRequestCancellationListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='java.lang.Runnable']]"
		[Register ("addRequestCancellationListener", "(Ljava/util/concurrent/Executor;Ljava/lang/Runnable;)V", "")]
		public unsafe void AddRequestCancellationListener (global::Java.Util.Concurrent.IExecutor? executor, global::Java.Lang.IRunnable? listener)
		{
			const string __id = "addRequestCancellationListener.(Ljava/util/concurrent/Executor;Ljava/lang/Runnable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// No null check is made here. A null executor or listener is passed on as a null
				// Java reference.
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Instance call dispatched virtually on the Java SurfaceRequest.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until the Java call returns, so their handles
				// remain valid while Java stores them.
				GC.KeepAlive (executor);
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest']/method[@name='clearTransformationInfoListener' and count(parameter)=0]"
		[Register ("clearTransformationInfoListener", "()V", "")]
		public unsafe void ClearTransformationInfoListener ()
		{
			const string __id = "clearTransformationInfoListener.()V";
			// The method takes no arguments, so null goes in place of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest']/method[@name='provideSurface' and count(parameter)=3 and parameter[1][@type='android.view.Surface'] and parameter[2][@type='java.util.concurrent.Executor'] and parameter[3][@type='androidx.core.util.Consumer']]"
		[Register ("provideSurface", "(Landroid/view/Surface;Ljava/util/concurrent/Executor;Landroidx/core/util/Consumer;)V", "")]
		public unsafe void ProvideSurface (global::Android.Views.Surface? surface, global::Java.Util.Concurrent.IExecutor? executor, global::AndroidX.Core.Util.IConsumer? resultListener)
		{
			// The three Java parameters are a Surface, an Executor and an androidx Consumer, in
			// that order.
			const string __id = "provideSurface.(Landroid/view/Surface;Ljava/util/concurrent/Executor;Landroidx/core/util/Consumer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each slot follows the order of the signature, and nulls become null Java
				// references.
				__args [0] = new JniArgumentValue ((surface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
				__args [1] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [2] = new JniArgumentValue ((resultListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
				// Passes all three arguments to the Java request in one call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps each wrapper alive through the call, for the same reason as in
				// AddRequestCancellationListener.
				GC.KeepAlive (surface);
				GC.KeepAlive (executor);
				GC.KeepAlive (resultListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest']/method[@name='setTransformationInfoListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='androidx.camera.core.SurfaceRequest.TransformationInfoListener']]"
		[Register ("setTransformationInfoListener", "(Ljava/util/concurrent/Executor;Landroidx/camera/core/SurfaceRequest$TransformationInfoListener;)V", "")]
		public unsafe void SetTransformationInfoListener (global::Java.Util.Concurrent.IExecutor? executor, global::AndroidX.Camera.Core.SurfaceRequest.ITransformationInfoListener? listener)
		{
			const string __id = "setTransformationInfoListener.(Ljava/util/concurrent/Executor;Landroidx/camera/core/SurfaceRequest$TransformationInfoListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				// A managed listener is passed by its Java handle. If Java later calls it, the
				// call arrives through n_OnTransformationInfoUpdate in the invoker class.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Executor and listener are handed over together in a single Java call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (executor);
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest']/method[@name='updateTransformationInfo' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.SurfaceRequest.TransformationInfo']]"
		[Register ("updateTransformationInfo", "(Landroidx/camera/core/SurfaceRequest$TransformationInfo;)V", "")]
		public unsafe void UpdateTransformationInfo (global::AndroidX.Camera.Core.SurfaceRequest.TransformationInfo? info)
		{
			const string __id = "updateTransformationInfo.(Landroidx/camera/core/SurfaceRequest$TransformationInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null info becomes a null Java reference.
				__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (info);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core']/class[@name='SurfaceRequest']/method[@name='willNotProvideSurface' and count(parameter)=0]"
		[Register ("willNotProvideSurface", "()Z", "")]
		public unsafe bool WillNotProvideSurface ()
		{
			const string __id = "willNotProvideSurface.()Z";
			// The Java boolean result is returned by value, with no arguments passed.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

	}
}
