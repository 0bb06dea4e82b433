/*
 * Binds the camera library's abstract Identifier class. Managed subclasses override Value and can
 * be called from Java through n_GetValue, while Create calls Java's static factory.
 * IdentifierInvoker gives Java Identifier objects that have no managed subclass a concrete wrapper
 * type, and forwards Value to Java's getValue. Each class keeps its own static _members for the
 * same Java class, and they differ only in the managed type they name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl
{
	/// <summary>
	/// <para>Interface for objects that are identified by an object.<docdesc>Interface for objects that are identified by an object.</docdesc></para>
	/// </summary>
	/// <remarks>
	///   <para>Interface for objects that are identified by an object.</para>
	/// </remarks>
	/// <java-name>androidx/camera/core/impl/Identifier</java-name>
	[Register ("androidx/camera/core/impl/Identifier", DoNotGenerateAcw=true)]
	public abstract class Identifier : global::Java.Lang.Object {
		/// <summary>
		/// <para>Gets the value used for identification.</para>
		/// </summary>
		/// <returns>
		///   <para>The identification value.</para>
		/// </returns>
		/// <java-name>getValue</java-name>
		public abstract global::Java.Lang.Object? Value {
			// The Register attribute ties Java's getValue to GetGetValueHandler, so Java reaches
			// the override in a managed subclass.
			[Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")] get;
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the interface wrappers, this returns the declared Identifier class rather than
		/// the object's runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Identifier (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue is null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Resolves the receiver without taking over its handle, reads Value and returns it to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.Identifier __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Identifier> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? __ret = __this.Value;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='Identifier']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		/// <summary>
		/// <para>Creates an identifier for the given input.</para>
		/// </summary>
		/// <returns>
		///   <para>Identifier that identifies the input.</para>
		/// </returns>
		/// <java-name>create</java-name>
		[Register ("create", "(Ljava/lang/Object;)Landroidx/camera/core/impl/Identifier;", "")]
		public static unsafe global::AndroidX.Camera.Core.Impl.Identifier? Create (global::Java.Lang.Object? attachment)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null attachment becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((attachment is null) ? IntPtr.Zero : ((global::Java.Lang.Object) attachment).Handle);
				// The static call is resolved on Identifier's class by the "name.signature"
				// string, and it returns a local reference, which GetObject then takes over.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/Object;)Landroidx/camera/core/impl/Identifier;", __args);
				var __retval = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.Identifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// Keeps attachment reachable until the call finishes, so its wrapper cannot be
				// collected and its handle released while Java is still using it.
				GC.KeepAlive (attachment);
			}
		}

		private static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/Identifier", typeof (Identifier));
	}

	// Metadata.xml XPath class reference: /api/package[@name='androidx.camera.core.impl']/class[@name='Identifier']
	[Register ("androidx/camera/core/impl/Identifier", DoNotGenerateAcw=true)]
	internal class IdentifierInvoker : Identifier {

		public IdentifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Java.Lang.Object? Value {
			[Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/Object;";

				// Calls getValue virtually with no arguments, so the Java object's own
				// implementation runs; the wrapper below takes over the returned local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Names IdentifierInvoker as the managed type, so ThresholdType reports the invoker rather
		/// than the abstract class.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/Identifier", typeof (IdentifierInvoker));
	}
}
