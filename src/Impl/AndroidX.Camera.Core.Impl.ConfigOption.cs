/*
 * Exposes the Java Config.Option interface to .NET as the abstract managed class ConfigOption,
 * with ConfigOptionInvoker as the concrete wrapper for Java objects that have no managed subclass.
 * Calls flow both ways. When managed code reads Id, Token or ValueClass on an invoker, the read
 * goes through JNI to the Java getter. When Java calls one of those getters on a managed subclass,
 * it lands in an n_ callback, which finds the managed peer and marshals the overridden property
 * back. The static Create overloads call Java's static create factory and wrap the returned
 * reference. Each class keeps its own _members table for its JNI lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Config.Option']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/Config$Option", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class ConfigOption : global::Java.Lang.Object {
		// Caches the JNI class and member lookups for Config$Option; class_ref, ThresholdClass and
		// both Create overloads go through it, so the Java class is resolved once per process
		// rather than per call.
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/Config$Option", typeof (ConfigOption));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class handle
		// and managed type this peer is bound to, both taken from the same _members table.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java reference; transfer tells the base whether the wrapper takes over
		// ownership of the handle or only borrows it.
		protected ConfigOption (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Holds the marshalling delegate for getId, so it is built only on the first request and
		// the same instance is handed out afterwards.
		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetId));
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this; the existing managed
			// peer is looked up without taking the reference.
			global::AndroidX.Camera.Core.Impl.ConfigOption __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Id string into a new Java string reference, which becomes the
			// return value of the Java getId call.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		// The Register attribute ties Java's getId to this property and names GetGetIdHandler,
		// which is how a Java call on a managed subclass reaches n_GetId.
		public abstract string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")] get;
		}

		static Delegate? cb_getToken;
#pragma warning disable 0169
		static Delegate GetGetTokenHandler ()
		{
			if (cb_getToken == null)
				cb_getToken = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetToken));
			return cb_getToken;
		}

		static IntPtr n_GetToken (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ConfigOption __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a local JNI reference to the managed Token so Java receives an object handle
			// it can use.
			return JNIEnv.ToLocalJniHandle (__this.Token);
		}
#pragma warning restore 0169

		public abstract global::Java.Lang.Object? Token {
			[global::Android.Runtime.Register ("getToken", "()Ljava/lang/Object;", "GetGetTokenHandler")] get;
		}

		static Delegate? cb_getValueClass;
#pragma warning disable 0169
		static Delegate GetGetValueClassHandler ()
		{
			if (cb_getValueClass == null)
				cb_getValueClass = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetValueClass));
			return cb_getValueClass;
		}

		static IntPtr n_GetValueClass (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Camera.Core.Impl.ConfigOption __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ValueClass);
		}
#pragma warning restore 0169

		// Java's getValueClass is bound to this property through GetGetValueClassHandler, in the
		// same way as Id and Token.
		public abstract global::Java.Lang.Class ValueClass {
			[global::Android.Runtime.Register ("getValueClass", "()Ljava/lang/Class;", "GetGetValueClassHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Config.Option']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/lang/Class;)Landroidx/camera/core/impl/Config$Option;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::AndroidX.Camera.Core.Impl.ConfigOption Create (string name, global::Java.Lang.Class valueClass)
		{
			// The name becomes a Java local reference before the try block, so the finally clause
			// only ever deletes a reference that was actually created.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Argument slots are filled in the same order as the signature string, String then
				// Class; swapping them would pass the wrong types to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (valueClass);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;Ljava/lang/Class;)Landroidx/camera/core/impl/Config$Option;", __args);
				// TransferLocalRef gives the returned local reference to the wrapper, so no
				// separate delete is needed for the result.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the name's local reference even if the Java call throws. KeepAlive keeps
				// valueClass reachable until the Java call has finished, so its handle stays valid
				// during the call.
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (valueClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Config.Option']/method[@name='create' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='T']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/lang/Class;Ljava/lang/Object;)Landroidx/camera/core/impl/Config$Option;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::AndroidX.Camera.Core.Impl.ConfigOption Create (string name, global::Java.Lang.Class valueClass, global::Java.Lang.Object? token)
		{
			// Same pattern as the two-argument overload, with a third slot for token, which may be
			// null.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (valueClass);
				__args [2] = new JniArgumentValue (token);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;Ljava/lang/Class;Ljava/lang/Object;)Landroidx/camera/core/impl/Config$Option;", __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (valueClass);
				GC.KeepAlive (token);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='Config.Option']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/Config$Option", DoNotGenerateAcw=true)]
	internal class ConfigOptionInvoker : global::AndroidX.Camera.Core.Impl.ConfigOption {

		/// <summary>
		/// Used when a Java Config.Option has to be surfaced to managed code without a managed
		/// subclass; it only wraps the handle.
		/// </summary>
		public ConfigOptionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Calls Java getId with no arguments and converts the returned Java string into a managed
		/// string, taking ownership of the local reference.
		/// </summary>
		public override unsafe string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Unlike Id and ValueClass, the result is left nullable, so a Java null token comes back
		/// as null.
		/// </summary>
		public override unsafe global::Java.Lang.Object? Token {
			[global::Android.Runtime.Register ("getToken", "()Ljava/lang/Object;", "GetGetTokenHandler")]
			get {
				const string __id = "getToken.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Java.Lang.Class ValueClass {
			[global::Android.Runtime.Register ("getValueClass", "()Ljava/lang/Class;", "GetGetValueClassHandler")]
			get {
				const string __id = "getValueClass.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// This table is keyed to ConfigOptionInvoker and hides the base class's _members, so the
		/// invoker's JniPeerMembers and property calls use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/Config$Option", typeof (ConfigOptionInvoker));
	}
}
