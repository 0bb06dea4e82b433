/*
 * Binds the Java CameraCaptureResult interface, a read-only set of seven getters with no
 * arguments: AeState, AfMode, AfState, AwbState, FlashState, TagBundle and a long Timestamp. Java
 * reaches managed implementations through the n_ callbacks, whose delegates the handler methods
 * named in the Register attributes build on demand. Each callback returns a local handle, except
 * Timestamp, which returns a raw long. Managed code reaches Java implementations through
 * ICameraCaptureResultInvoker. It validates the object's type once, keeps a global reference to
 * its runtime class, and looks up each getter's method ID lazily on first read.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using AndroidX.Core.Util;
using Java.Util.Concurrent;
using Google.Common.Util.Concurrent;
using AndroidX.Concurrent.Futures;
using AndroidX.Camera.Core;
using AndroidX.Camera.Core.Impl.Utils.Futures;
using AndroidX.Camera.Core.Impl.Utils;

namespace AndroidX.Camera.Core.Impl {
    // Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraCaptureResult']"
    [Register ("androidx/camera/core/impl/CameraCaptureResult", "", "AndroidX.Camera.Core.Impl.ICameraCaptureResultInvoker")]
    public partial interface ICameraCaptureResult : IJavaObject {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraCaptureResult']/method[@name='getAeState' and count(parameter)=0]"
        [Register ("getAeState", "()Landroidx/camera/core/impl/CameraCaptureMetaData$AeState;", "GetGetAeStateHandler:AndroidX.Camera.Core.Impl.ICameraCaptureResultInvoker, Xamarin.AndroidX.Camera.Core")]
        CameraCaptureMetaData.AeState? AeState { get; }

        
        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraCaptureResult']/method[@name='getAfMode' and count(parameter)=0]"
        [Register ("getAfMode", "()Landroidx/camera/core/impl/CameraCaptureMetaData$AfMode;", "GetGetAfModeHandler:AndroidX.Camera.Core.Impl.ICameraCaptureResultInvoker, Xamarin.AndroidX.Camera.Core")]
        CameraCaptureMetaData.AfMode? AfMode { get; }

        
        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraCaptureResult']/method[@name='getAfState' and count(parameter)=0]"
        [Register ("getAfState", "()Landroidx/camera/core/impl/CameraCaptureMetaData$AfState;", "GetGetAfStateHandler:AndroidX.Camera.Core.Impl.ICameraCaptureResultInvoker, Xamarin.AndroidX.Camera.Core")]
        CameraCaptureMetaData.AfState? AfState { get; }

        
        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraCaptureResult']/method[@name='getAwbState' and count(parameter)=0]"
        [Register ("getAwbState", "()Landroidx/camera/core/impl/CameraCaptureMetaData$AwbState;", "GetGetAwbStateHandler:AndroidX.Camera.Core.Impl.ICameraCaptureResultInvoker, Xamarin.AndroidX.Camera.Core")]
        CameraCaptureMetaData.AwbState? AwbState { get; }

        
        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraCaptureResult']/method[@name='getFlashState' and count(parameter)=0]"
        [Register ("getFlashState", "()Landroidx/camera/core/impl/CameraCaptureMetaData$FlashState;", "GetGetFlashStateHandler:AndroidX.Camera.Core.Impl.ICameraCaptureResultInvoker, Xamarin.AndroidX.Camera.Core")]
        CameraCaptureMetaData.FlashState? FlashState { get; }

        
        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraCaptureResult']/method[@name='getTagBundle' and count(parameter)=0]"
        [Register ("getTagBundle", "()Landroidx/camera/core/impl/TagBundle;", "GetGetTagBundleHandler:AndroidX.Camera.Core.Impl.ICameraCaptureResultInvoker, Xamarin.AndroidX.Camera.Core")]
        TagBundle? TagBundle { get; }

        
        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CameraCaptureResult']/method[@name='getTimestamp' and count(parameter)=0]"
        [Register ("getTimestamp", "()J", "GetGetTimestampHandler:AndroidX.Camera.Core.Impl.ICameraCaptureResultInvoker, Xamarin.AndroidX.Camera.Core")]
        long Timestamp { get; }

    }
    
    /// <summary>
    /// Wraps a Java object that implements CameraCaptureResult but has no managed peer type of its
    /// own; the Register attribute on the interface names it for that case.
    /// </summary>
    [global::Android.Runtime.Register ("androidx/camera/core/impl/CameraCaptureResult", DoNotGenerateAcw=true)]
    internal class ICameraCaptureResultInvoker : Java.Lang.Object, ICameraCaptureResult {
        /// <summary>
        /// The interface class from _members, used only by Validate.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the wrapped object's concrete class rather than the interface class, since the
        /// object is known only by the interface it implements.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference set in the constructor and cleared in Dispose; every GetMethodID call
        /// below resolves against it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Converts a raw handle into the interface, with transfer deciding whether the handle is
        /// taken over or only borrowed.
        /// </summary>
        public static ICameraCaptureResult? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ICameraCaptureResult> (handle, transfer);
        }

        /// <summary>
        /// Called as the argument to the base constructor, so the type check happens before the
        /// handle is stored; a non-matching object throws InvalidCastException with its class name.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.CameraCaptureResult"));
            return handle;
        }

        /// <summary>
        /// Zeroing after the delete makes repeat calls harmless, and base.Dispose then releases the
        /// object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// The class reference from GetObjectClass is local to this JNI frame, so it is kept as a
        /// global reference and the local one freed immediately.
        /// </summary>
        public ICameraCaptureResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Built once by GetGetAeStateHandler and reused for each later registration request.
        /// </summary>
        static Delegate? cb_getAeState;
#pragma warning disable 0169
#pragma warning restore 0169

        /// <summary>
        /// Java calls getAeState on a managed implementation through here; the peer is found
        /// without taking ownership, and the returned AeState object goes back as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetAeState (IntPtr jnienv, IntPtr native__this)
        {
            global::AndroidX.Camera.Core.Impl.ICameraCaptureResult __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraCaptureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.AeState);
        }

        static Delegate GetGetAeStateHandler ()
        {
            if (cb_getAeState == null)
                cb_getAeState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAeState);
            return cb_getAeState;
        }

        IntPtr id_getAeState;
        public unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState? AeState {
            get {
                // Zero until the first read; after that the cached ID skips the lookup on
                // class_ref for this invoker.
                if (id_getAeState == IntPtr.Zero)
                    id_getAeState = JNIEnv.GetMethodID (class_ref, "getAeState", "()Landroidx/camera/core/impl/CameraCaptureMetaData$AeState;");
                // CallObjectMethod returns a local reference that the new wrapper takes over; a
                // null from Java gives null.
                return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAeState), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getAfMode;
#pragma warning disable 0169
#pragma warning restore 0169

        /// <summary>
        /// Same path as n_GetAeState, for AfMode.
        /// </summary>
        static IntPtr n_GetAfMode (IntPtr jnienv, IntPtr native__this)
        {
            global::AndroidX.Camera.Core.Impl.ICameraCaptureResult __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraCaptureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.AfMode);
        }

        static Delegate GetGetAfModeHandler ()
        {
            if (cb_getAfMode == null)
                cb_getAfMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAfMode);
            return cb_getAfMode;
        }

        IntPtr id_getAfMode;
        public unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfMode? AfMode {
            get {
                // Cached per invoker instance, not per type, because class_ref can differ between
                // wrapped objects.
                if (id_getAfMode == IntPtr.Zero)
                    id_getAfMode = JNIEnv.GetMethodID (class_ref, "getAfMode", "()Landroidx/camera/core/impl/CameraCaptureMetaData$AfMode;");
                return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfMode> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAfMode), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getAfState;
#pragma warning disable 0169
#pragma warning restore 0169

        static IntPtr n_GetAfState (IntPtr jnienv, IntPtr native__this)
        {
            global::AndroidX.Camera.Core.Impl.ICameraCaptureResult __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraCaptureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the managed AfState result to Java as a local handle, or a null handle when
            // it is null.
            return JNIEnv.ToLocalJniHandle (__this.AfState);
        }

        static Delegate GetGetAfStateHandler ()
        {
            if (cb_getAfState == null)
                cb_getAfState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAfState);
            return cb_getAfState;
        }

        IntPtr id_getAfState;
        public unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState? AfState {
            get {
                // First read resolves the ID; later reads go straight to CallObjectMethod.
                if (id_getAfState == IntPtr.Zero)
                    id_getAfState = JNIEnv.GetMethodID (class_ref, "getAfState", "()Landroidx/camera/core/impl/CameraCaptureMetaData$AfState;");
                return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAfState), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getAwbState;
#pragma warning disable 0169
#pragma warning restore 0169

        static IntPtr n_GetAwbState (IntPtr jnienv, IntPtr native__this)
        {
            global::AndroidX.Camera.Core.Impl.ICameraCaptureResult __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraCaptureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Java-to-managed path for getAwbState, marshalled like the other object getters.
            return JNIEnv.ToLocalJniHandle (__this.AwbState);
        }

        static Delegate GetGetAwbStateHandler ()
        {
            if (cb_getAwbState == null)
                cb_getAwbState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAwbState);
            return cb_getAwbState;
        }

        IntPtr id_getAwbState;
        public unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState? AwbState {
            get {
                if (id_getAwbState == IntPtr.Zero)
                    id_getAwbState = JNIEnv.GetMethodID (class_ref, "getAwbState", "()Landroidx/camera/core/impl/CameraCaptureMetaData$AwbState;");
                // Wraps the returned reference with TransferLocalRef, so no separate release is
                // needed.
                return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAwbState), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getFlashState;
#pragma warning disable 0169
#pragma warning restore 0169

        static IntPtr n_GetFlashState (IntPtr jnienv, IntPtr native__this)
        {
            global::AndroidX.Camera.Core.Impl.ICameraCaptureResult __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraCaptureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Bridges getFlashState to a managed implementation and hands the result back as a
            // local reference.
            return JNIEnv.ToLocalJniHandle (__this.FlashState);
        }

        static Delegate GetGetFlashStateHandler ()
        {
            if (cb_getFlashState == null)
                cb_getFlashState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFlashState);
            return cb_getFlashState;
        }

        IntPtr id_getFlashState;
        public unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState? FlashState {
            get {
                if (id_getFlashState == IntPtr.Zero)
                    id_getFlashState = JNIEnv.GetMethodID (class_ref, "getFlashState", "()Landroidx/camera/core/impl/CameraCaptureMetaData$FlashState;");
                // Same lazy lookup and ownership transfer as the other object getters.
                return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFlashState), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getTagBundle;
#pragma warning disable 0169
#pragma warning restore 0169

        static IntPtr n_GetTagBundle (IntPtr jnienv, IntPtr native__this)
        {
            global::AndroidX.Camera.Core.Impl.ICameraCaptureResult __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraCaptureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the managed TagBundle to Java; a null bundle is passed back as a null
            // handle.
            return JNIEnv.ToLocalJniHandle (__this.TagBundle);
        }

        static Delegate GetGetTagBundleHandler ()
        {
            if (cb_getTagBundle == null)
                cb_getTagBundle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagBundle);
            return cb_getTagBundle;
        }

        IntPtr id_getTagBundle;
        public unsafe global::AndroidX.Camera.Core.Impl.TagBundle? TagBundle {
            get {
                if (id_getTagBundle == IntPtr.Zero)
                    id_getTagBundle = JNIEnv.GetMethodID (class_ref, "getTagBundle", "()Landroidx/camera/core/impl/TagBundle;");
                // Wraps the Java TagBundle under this invoker's ownership rules; null stays null.
                return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.TagBundle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTagBundle), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getTimestamp;
#pragma warning disable 0169
#pragma warning restore 0169

        static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
        {
            global::AndroidX.Camera.Core.Impl.ICameraCaptureResult __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICameraCaptureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A long crosses JNI as a plain 64-bit value, so the managed result returns without
            // handle conversion.
            return __this.Timestamp;
        }

        static Delegate GetGetTimestampHandler ()
        {
            if (cb_getTimestamp == null)
                cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestamp);
            return cb_getTimestamp;
        }

        IntPtr id_getTimestamp;
        public unsafe long Timestamp {
            get {
                if (id_getTimestamp == IntPtr.Zero)
                    id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()J");
                // CallLongMethod maps the Java long directly onto C# long, so the value is not
                // wrapped or converted.
                return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getTimestamp);
            }
        }

        /// <summary>
        /// Keyed to the interface's Java name and to the invoker type, which is what java_class_ref
        /// and ThresholdType report.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraCaptureResult", typeof (ICameraCaptureResultInvoker));
    }

}
