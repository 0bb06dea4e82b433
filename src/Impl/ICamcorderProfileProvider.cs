/*
 * Binds the Java CamcorderProfileProvider interface, whose two members take an int videoQuality
 * and either return a CamcorderProfileProxy or report whether one exists. Managed implementations
 * are called from Java through the n_ callbacks, whose cached delegates the Register attributes
 * name. Java implementations are used from managed code through ICamcorderProfileProviderInvoker.
 * It checks the object's type on construction, holds a global reference to the object's runtime
 * class, and resolves each method ID from that class on first use, caching it per invoker.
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
    // Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CamcorderProfileProvider']"
    [Register ("androidx/camera/core/impl/CamcorderProfileProvider", "", "AndroidX.Camera.Core.Impl.ICamcorderProfileProviderInvoker")]
    public partial interface ICamcorderProfileProvider : IJavaObject {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CamcorderProfileProvider']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("get", "(I)Landroidx/camera/core/impl/CamcorderProfileProxy;", "GetGet_IHandler:AndroidX.Camera.Core.Impl.ICamcorderProfileProviderInvoker, Xamarin.AndroidX.Camera.Core")]
        CamcorderProfileProxy? Get (int videoQuality);

        
        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='CamcorderProfileProvider']/method[@name='hasProfile' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("hasProfile", "(I)Z", "GetHasProfile_IHandler:AndroidX.Camera.Core.Impl.ICamcorderProfileProviderInvoker, Xamarin.AndroidX.Camera.Core")]
        bool HasProfile (int videoQuality);

    }
    
    /// <summary>
    /// Wraps a Java object known only to implement the interface; Dispose releases the global class
    /// reference it holds.
    /// </summary>
    [global::Android.Runtime.Register ("androidx/camera/core/impl/CamcorderProfileProvider", DoNotGenerateAcw=true)]
    internal class ICamcorderProfileProviderInvoker : Java.Lang.Object, ICamcorderProfileProvider {
        /// <summary>
        /// The interface's own class, used by Validate to check incoming handles; class_ref is the
        /// wrapped object's concrete class instead.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class, valid from construction until
        /// Dispose; method IDs are looked up on it.
        /// </summary>
        IntPtr class_ref;

        public static ICamcorderProfileProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ICamcorderProfileProvider> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor stores the handle, so a wrong-typed object is rejected
        /// before any wrapper exists; the exception names the object's real class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.CamcorderProfileProvider"));
            return handle;
        }

        /// <summary>
        /// Deletes the global reference once and zeroes the field, so a second Dispose finds
        /// IntPtr.Zero and skips the delete.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference valid only in the current JNI frame, so it is
        /// promoted to a global one for the invoker's lifetime and the local one deleted at once.
        /// </summary>
        public ICamcorderProfileProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_get_I;
#pragma warning disable 0169
#pragma warning restore 0169

        /// <summary>
        /// Java calls Get on a managed implementation through here; videoQuality passes straight
        /// through and a null result becomes a null handle.
        /// </summary>
        static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int videoQuality)
        {
            global::AndroidX.Camera.Core.Impl.ICamcorderProfileProvider __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICamcorderProfileProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Get (videoQuality));
        }

        static Delegate GetGet_IHandler ()
        {
            if (cb_get_I == null)
                cb_get_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Get_I);
            return cb_get_I;
        }

        IntPtr id_get_I;
        public unsafe global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy? Get (int videoQuality)
        {
            // Zero means not yet resolved: the first Get looks the ID up on class_ref, and later
            // calls on this invoker reuse it.
            if (id_get_I == IntPtr.Zero)
                id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Landroidx/camera/core/impl/CamcorderProfileProxy;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (videoQuality);
            // The wrapper takes over the returned local reference; a null Java result gives null.
            return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CamcorderProfileProxy> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_hasProfile_I;
#pragma warning disable 0169
#pragma warning restore 0169

        /// <summary>
        /// Java-to-managed path for hasProfile; the bool returns directly with no handle
        /// conversion.
        /// </summary>
        static bool n_HasProfile_I (IntPtr jnienv, IntPtr native__this, int videoQuality)
        {
            global::AndroidX.Camera.Core.Impl.ICamcorderProfileProvider __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ICamcorderProfileProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasProfile (videoQuality);
        }

        static Delegate GetHasProfile_IHandler ()
        {
            if (cb_hasProfile_I == null)
                cb_hasProfile_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_HasProfile_I);
            return cb_hasProfile_I;
        }

        IntPtr id_hasProfile_I;
        public unsafe bool HasProfile (int videoQuality)
        {
            // Resolved lazily on first call, as in Get.
            if (id_hasProfile_I == IntPtr.Zero)
                id_hasProfile_I = JNIEnv.GetMethodID (class_ref, "hasProfile", "(I)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (videoQuality);
            return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasProfile_I, __args);
        }

        /// <summary>
        /// Serves java_class_ref and the peer-member and ThresholdType overrides; the calls
        /// themselves use JNIEnv with the cached IDs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CamcorderProfileProvider", typeof (ICamcorderProfileProviderInvoker));
    }

}
