/*
 * Exposes the Java DeferrableSurface class to managed code as an abstract peer type whose members
 * forward each call through JNI, using the _members table to resolve and call Java by
 * name-and-signature keys. Calls run in two directions. Managed getters and methods invoke the
 * Java method. The static n_ callbacks, reached through the lazily built cb_ delegates that each
 * Register attribute names, let Java call into a managed subclass that overrides a virtual member.
 * When Java hands over a DeferrableSurface with no managed subclass, DeferrableSurfaceInvoker
 * serves as the concrete type and forwards the abstract ProvideSurface to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using AndroidX.Concurrent.Futures;
using Google.Common.Util.Concurrent;

namespace AndroidX.Camera.Core.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='DeferrableSurface']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/DeferrableSurface", DoNotGenerateAcw=true)]
	public abstract class DeferrableSurface : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='DeferrableSurface']/field[@name='SIZE_UNDEFINED']"
		[Register ("SIZE_UNDEFINED")]
		public static global::Android.Util.Size SizeUndefined {
			get {
				// Each read fetches the Java static field again and wraps it; TransferLocalRef
				// gives the wrapper ownership of the local reference, so it is released exactly
				// once.
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size>(_members.StaticFields.GetObjectValue ("SIZE_UNDEFINED.Landroid/util/Size;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Resolves and caches the field and method IDs for every forwarded call in this class; it
		/// is private, so DeferrableSurfaceInvoker keeps its own table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/DeferrableSurface", typeof (DeferrableSurface));

		/// <summary>
		/// Hides the inherited member of the same name and returns the JNI class handle that
		/// _members resolved for the Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// declares; the InvokeVirtual calls compare them with the instance's actual type to choose
		/// between a virtual and a non-virtual Java call, so a managed override calling the base
		/// member does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer states whether this
		/// wrapper takes over the handle or only borrows it.
		/// </summary>
		protected DeferrableSurface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the Java-to-managed delegate for getContainerClass; null until
		/// GetGetContainerClassHandler first runs, then reused.
		/// </summary>
		static Delegate? cb_getContainerClass;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Runs when Java calls getContainerClass on an object whose managed type overrides
		/// ContainerClass: the peer is looked up with DoNotTransfer because Java still owns
		/// native__this, and the managed result goes back to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetContainerClass (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.DeferrableSurface __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.DeferrableSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ContainerClass);
		}

		/// <summary>
		/// The Register attribute on the getter names this method; it builds the marshalling
		/// delegate on first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetContainerClassHandler ()
		{
			if (cb_getContainerClass == null)
				cb_getContainerClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContainerClass);
			return cb_getContainerClass;
		}

		static Delegate? cb_setContainerClass_Ljava_lang_Class_;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setContainerClass: the argument is wrapped without taking
		/// ownership, and a Java null arrives as null before being assigned to the managed setter.
		/// </summary>
		static void n_SetContainerClass_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containerClass)
		{
			global::AndroidX.Camera.Core.Impl.DeferrableSurface __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.DeferrableSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? containerClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_containerClass, JniHandleOwnership.DoNotTransfer);
			__this.ContainerClass = containerClass!;
		}

		static Delegate GetSetContainerClass_Ljava_lang_Class_Handler ()
		{
			if (cb_setContainerClass_Ljava_lang_Class_ == null)
				cb_setContainerClass_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContainerClass_Ljava_lang_Class_);
			return cb_setContainerClass_Ljava_lang_Class_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='DeferrableSurface']/method[@name='getContainerClass' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Class? ContainerClass {
			[Register ("getContainerClass", "()Ljava/lang/Class;", "GetGetContainerClassHandler")]
			get {
				const string __id = "getContainerClass.()Ljava/lang/Class;";
				
				// Virtual call, so a Java subclass's getContainerClass runs; the wrapper owns the
				// returned local reference, and a null Java result yields null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContainerClass", "(Ljava/lang/Class;)V", "GetSetContainerClass_Ljava_lang_Class_Handler")] set {
				const string __id = "setContainerClass.(Ljava/lang/Class;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as IntPtr.Zero, which Java receives as null;
					// otherwise the wrapper's handle fills the single argument slot.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so its handle cannot be
					// released while Java reads it; runs even if the call throws.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getPrescribedSize;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Lets Java read the size from a managed override of PrescribedSize, returning it as a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_GetPrescribedSize (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.DeferrableSurface __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.DeferrableSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PrescribedSize);
		}

		static Delegate GetGetPrescribedSizeHandler ()
		{
			if (cb_getPrescribedSize == null)
				cb_getPrescribedSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrescribedSize);
			return cb_getPrescribedSize;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='DeferrableSurface']/method[@name='getPrescribedSize' and count(parameter)=0]"
		public virtual unsafe global::Android.Util.Size PrescribedSize {
			[Register ("getPrescribedSize", "()Landroid/util/Size;", "GetGetPrescribedSizeHandler")]
			get {
				const string __id = "getPrescribedSize.()Landroid/util/Size;";
				
				// No setter is bound, so this is read-only here; the wrapped Size takes ownership
				// of the returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPrescribedStreamFormat;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// An int crosses JNI as a plain value, so no handle conversion is needed on the way back
		/// to Java.
		/// </summary>
		static int n_GetPrescribedStreamFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.DeferrableSurface __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.DeferrableSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrescribedStreamFormat;
		}

		static Delegate GetGetPrescribedStreamFormatHandler ()
		{
			if (cb_getPrescribedStreamFormat == null)
				cb_getPrescribedStreamFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPrescribedStreamFormat);
			return cb_getPrescribedStreamFormat;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='DeferrableSurface']/method[@name='getPrescribedStreamFormat' and count(parameter)=0]"
		public virtual unsafe int PrescribedStreamFormat {
			[Register ("getPrescribedStreamFormat", "()I", "GetGetPrescribedStreamFormatHandler")]
			get {
				const string __id = "getPrescribedStreamFormat.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='DeferrableSurface']/method[@name='getSurface' and count(parameter)=0]"
		public unsafe global::Google.Common.Util.Concurrent.IListenableFuture Surface {
			// The empty handler name means Java has no path into managed code for getSurface, and
			// the property is not virtual; InvokeNonvirtualObjectMethod always runs the
			// DeferrableSurface implementation in Java.
			[Register ("getSurface", "()Lcom/google/common/util/concurrent/ListenableFuture;", "")]
			get {
				const string __id = "getSurface.()Lcom/google/common/util/concurrent/ListenableFuture;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTerminationFuture;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Java reaches a managed TerminationFuture override here; the future goes back as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetTerminationFuture (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.DeferrableSurface __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.DeferrableSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TerminationFuture);
		}

		static Delegate GetGetTerminationFutureHandler ()
		{
			if (cb_getTerminationFuture == null)
				cb_getTerminationFuture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminationFuture);
			return cb_getTerminationFuture;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='DeferrableSurface']/method[@name='getTerminationFuture' and count(parameter)=0]"
		public virtual unsafe global::Google.Common.Util.Concurrent.IListenableFuture TerminationFuture {
			[Register ("getTerminationFuture", "()Lcom/google/common/util/concurrent/ListenableFuture;", "GetGetTerminationFutureHandler")]
			get {
				const string __id = "getTerminationFuture.()Lcom/google/common/util/concurrent/ListenableFuture;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUseCount;
#pragma warning disable 0169
#pragma warning restore 0169

		static int n_GetUseCount (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.DeferrableSurface __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.DeferrableSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UseCount;
		}

		static Delegate GetGetUseCountHandler ()
		{
			if (cb_getUseCount == null)
				cb_getUseCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUseCount);
			return cb_getUseCount;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='DeferrableSurface']/method[@name='getUseCount' and count(parameter)=0]"
		public virtual unsafe int UseCount {
			[Register ("getUseCount", "()I", "GetGetUseCountHandler")]
			get {
				const string __id = "getUseCount.()I";
				
				// Nothing is cached on the managed side, so each read crosses JNI and reports the
				// Java count at that moment.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='DeferrableSurface']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			// Bound non-virtually with no handler, like getSurface, so a managed subclass cannot
			// intercept close and the DeferrableSurface implementation in Java always runs.
			const string __id = "close.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_decrementUseCount;
#pragma warning disable 0169
#pragma warning restore 0169

		static void n_DecrementUseCount (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.DeferrableSurface __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.DeferrableSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DecrementUseCount ();
		}

		static Delegate GetDecrementUseCountHandler ()
		{
			if (cb_decrementUseCount == null)
				cb_decrementUseCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DecrementUseCount);
			return cb_decrementUseCount;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='DeferrableSurface']/method[@name='decrementUseCount' and count(parameter)=0]"
		[Register ("decrementUseCount", "()V", "GetDecrementUseCountHandler")]
		public virtual unsafe void DecrementUseCount ()
		{
			const string __id = "decrementUseCount.()V";
			
			// Virtual here and in Java; because of the threshold check, base.DecrementUseCount
			// called from a managed override still reaches the Java implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_incrementUseCount;
#pragma warning disable 0169
#pragma warning restore 0169

		static void n_IncrementUseCount (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.DeferrableSurface __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.DeferrableSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IncrementUseCount ();
		}

		static Delegate GetIncrementUseCountHandler ()
		{
			if (cb_incrementUseCount == null)
				cb_incrementUseCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IncrementUseCount);
			return cb_incrementUseCount;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='DeferrableSurface']/method[@name='incrementUseCount' and count(parameter)=0]"
		[Register ("incrementUseCount", "()V", "GetIncrementUseCountHandler")]
		public virtual unsafe void IncrementUseCount ()
		{
			const string __id = "incrementUseCount.()V";
			
			// Forwards the same way as DecrementUseCount, with no arguments and no result.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_provideSurface;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Because ProvideSurface is abstract, a managed subclass must supply it, and Java's
		/// provideSurface call on such an instance lands here and returns the subclass's future as
		/// a local reference.
		/// </summary>
		static IntPtr n_ProvideSurface (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.DeferrableSurface __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.DeferrableSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ProvideSurface ());
		}

		static Delegate GetProvideSurfaceHandler ()
		{
			if (cb_provideSurface == null)
				cb_provideSurface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ProvideSurface);
			return cb_provideSurface;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='DeferrableSurface']/method[@name='provideSurface' and count(parameter)=0]"
		[Register ("provideSurface", "()Lcom/google/common/util/concurrent/ListenableFuture;", "GetProvideSurfaceHandler")]
		protected abstract global::Google.Common.Util.Concurrent.IListenableFuture ProvideSurface ();

	}

	/// <summary>
	/// Concrete type for Java DeferrableSurface objects that have no managed subclass;
	/// DoNotGenerateAcw marks that the Java class already exists, so no Java-side wrapper is
	/// produced.
	/// </summary>
	[global::Android.Runtime.Register ("androidx/camera/core/impl/DeferrableSurface", DoNotGenerateAcw=true)]
	internal class DeferrableSurfaceInvoker : DeferrableSurface {
		public DeferrableSurfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own table, so ThresholdType equals this type and forwarded calls
		/// dispatch virtually to the Java object's real class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("provideSurface", "()Lcom/google/common/util/concurrent/ListenableFuture;", "GetProvideSurfaceHandler")]
		protected override unsafe global::Google.Common.Util.Concurrent.IListenableFuture ProvideSurface ()
		{
			const string __id = "provideSurface.()Lcom/google/common/util/concurrent/ListenableFuture;";
			
			// InvokeAbstractObjectMethod dispatches virtually, so the concrete Java subclass's
			// provideSurface produces the future.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Keyed to the same Java class name as the base, so IDs resolve against that class while
		/// the managed type is the invoker.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/DeferrableSurface", typeof (DeferrableSurfaceInvoker));

	}
}
