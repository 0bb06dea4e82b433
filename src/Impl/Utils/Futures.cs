/*
 * Binds the camera library's Futures utility: futures that are already complete, as a
 * DeferrableSurface's ProvideSurface returns for a surface it holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl.Utils.Futures {

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl.utils.futures']/class[@name='Futures']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/utils/futures/Futures", DoNotGenerateAcw=true)]
	public sealed class Futures : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java Futures class; only its static methods are called, through
		/// StaticMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/utils/futures/Futures", typeof (Futures));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal constructor for wrapping a Java reference; the class is used only through its
		/// static methods.
		/// </summary>
		internal Futures (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils.futures']/class[@name='Futures']/method[@name='immediateFuture' and count(parameter)=1 and parameter[1][@type='V']]"
		[Register ("immediateFuture", "(Ljava/lang/Object;)Lcom/google/common/util/concurrent/ListenableFuture;", "")]
		public static unsafe global::Google.Common.Util.Concurrent.IListenableFuture ImmediateFuture (global::Java.Lang.Object? value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null value is passed to Java as a null reference rather than rejected.
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("immediateFuture.(Ljava/lang/Object;)Lcom/google/common/util/concurrent/ListenableFuture;", __args);
			// KeepAlive after the call keeps value's Java peer reachable until Java has read the
			// argument.
			GC.KeepAlive (value);
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl.utils.futures']/class[@name='Futures']/method[@name='immediateFailedFuture' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("immediateFailedFuture", "(Ljava/lang/Throwable;)Lcom/google/common/util/concurrent/ListenableFuture;", "")]
		public static unsafe global::Google.Common.Util.Concurrent.IListenableFuture ImmediateFailedFuture (global::Java.Lang.Throwable cause)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// cause.Handle is read without a null check, so a null cause throws
			// NullReferenceException here, before any JNI call.
			__args [0] = new JniArgumentValue (cause.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("immediateFailedFuture.(Ljava/lang/Throwable;)Lcom/google/common/util/concurrent/ListenableFuture;", __args);
			// GetObject takes over the returned local reference and exposes the Java future
			// through the IListenableFuture interface.
			return global::Java.Lang.Object.GetObject<global::Google.Common.Util.Concurrent.IListenableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
