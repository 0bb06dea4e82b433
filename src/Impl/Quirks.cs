// Binds the camera library's Quirks: the device quirks that a camera carries, looked up by class.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {

	/// <summary>A camera's quirks, looked up by their class.</summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='Quirks']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/Quirks", DoNotGenerateAcw=true)]
	public partial class Quirks : global::Java.Lang.Object {
		/// <summary>
		/// The JNI peer shared by every instance: it resolves the Java class named in Register
		/// once, and the instance methods below look up their Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/Quirks", typeof (Quirks));

		/// <summary>
		/// Returning the shared _members makes the base Java.Lang.Object resolve member lookups
		/// against Quirks rather than its own class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give this binding's own Java class and managed type,
		/// which the runtime compares with an instance's actual type when it decides how to
		/// dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java Quirks object; transfer says whether the
		/// wrapper takes over the reference or leaves it to the caller.
		/// </summary>
		protected Quirks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='Quirks']/constructor[@name='Quirks' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;androidx.camera.core.impl.Quirk&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe Quirks (global::System.Collections.Generic.IList<global::AndroidX.Camera.Core.Impl.IQuirk> quirks) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __signature = "(Ljava/util/List;)V";
			// The managed list is turned into a Java list reached through a local reference, which
			// the finally block deletes once the Java constructor has run.
			IntPtr native_quirks = global::Android.Runtime.JavaList<global::AndroidX.Camera.Core.Impl.IQuirk>.ToLocalJniHandle (quirks);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_quirks);
				// StartCreateInstance allocates the Java object and SetHandle binds it to this
				// wrapper first, so FinishCreateInstance runs the Java constructor on an object
				// that already has its managed peer.
				SetHandle (JNIEnv.StartCreateInstance ("androidx/camera/core/impl/Quirks", __signature, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __signature, __args);
			} finally {
				// The finally block deletes the local reference even when construction throws, and
				// KeepAlive keeps quirks reachable until the JNI calls above are done.
				JNIEnv.DeleteLocalRef (native_quirks);
				GC.KeepAlive (quirks);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='Quirks']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;? extends androidx.camera.core.impl.Quirk&gt;']]"
		[Register ("contains", "(Ljava/lang/Class;)Z", "")]
		public unsafe bool Contains (global::Java.Lang.Class quirkClass)
		{
			const string __id = "contains.(Ljava/lang/Class;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null quirkClass is not rejected here; it reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((quirkClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quirkClass).Handle);
				// __id keys the method by name plus JNI signature, so it must match the Register
				// attribute above.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// KeepAlive holds quirkClass until the call returns, so the handle copied into
				// __args stays valid.
				global::System.GC.KeepAlive (quirkClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='Quirks']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[Register ("get", "(Ljava/lang/Class;)Landroidx/camera/core/impl/Quirk;", "")]
		public unsafe global::Java.Lang.Object? Get (global::Java.Lang.Class quirkClass)
		{
			const string __id = "get.(Ljava/lang/Class;)Landroidx/camera/core/impl/Quirk;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((quirkClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quirkClass).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference; a Java null gives a managed
				// null, and the result is typed only as Java.Lang.Object, so it needs converting
				// to the quirk type that was asked for.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (quirkClass);
			}
		}
	}
}
