/*
 * Binds the camera library's CameraCaptureFailure: why a capture request failed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureFailure']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraCaptureFailure", DoNotGenerateAcw=true)]
	public class CameraCaptureFailure : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI member table for the Java class, keyed by its JNI name and this managed
		/// type. It is static, so every instance shares it, and GetReason resolves its method
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraCaptureFailure", typeof (CameraCaptureFailure));

		/// <summary>
		/// Hands the shared table to the base Java.Lang.Object, so calls made by the base class
		/// resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether the wrapper takes over
		/// the reference passed in javaReference.
		/// </summary>
		protected CameraCaptureFailure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureFailure']/constructor[@name='CameraCaptureFailure' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.CameraCaptureFailure.Reason']]"
		[Register (".ctor", "(Landroidx/camera/core/impl/CameraCaptureFailure$Reason;)V", "")]
		public unsafe CameraCaptureFailure (global::AndroidX.Camera.Core.Impl.CameraCaptureFailure.Reason reason) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the Java constructor that takes one Reason. The same string
			// must go to both StartCreateInstance and FinishCreateInstance.
			const string __signature = "(Landroidx/camera/core/impl/CameraCaptureFailure$Reason;)V";
			// One stack-allocated argument slot, valid only while this constructor runs.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (reason);
			// Allocates the Java object and hands its local reference to SetHandle, which takes it
			// over. This must come before FinishCreateInstance, which reads Handle.
			SetHandle (JNIEnv.StartCreateInstance ("androidx/camera/core/impl/CameraCaptureFailure", __signature, __args), JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object now in Handle, with the same signature and
			// arguments.
			JNIEnv.FinishCreateInstance (Handle, __signature, __args);
			// The JValue carries only reason's handle, so this keeps the managed wrapper alive
			// until the Java calls above have returned.
			GC.KeepAlive (reason);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureFailure']/method[@name='getReason' and count(parameter)=0]"
		public virtual unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureFailure.Reason GetReason ()
		{
			// Calls getReason by name plus signature with virtual dispatch, so an override in a
			// Java subclass is the one that runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getReason.()Landroidx/camera/core/impl/CameraCaptureFailure$Reason;", this, null);
			// Wraps the returned local reference and takes it over. The trailing ! only quiets the
			// nullable checker; it tests nothing.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureFailure.Reason> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureFailure.Reason']"
		[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraCaptureFailure$Reason", DoNotGenerateAcw=true)]
		public sealed class Reason : global::Java.Lang.Enum {
			/// <summary>
			/// The nested enum has its own member table; the $ in the name is how the JVM names a
			/// nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraCaptureFailure$Reason", typeof (Reason));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Internal, so wrappers come only from references handed back by the runtime, as in
			/// the Error getter below.
			/// </summary>
			internal Reason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureFailure.Reason']/field[@name='ERROR']"
			[Register ("ERROR")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureFailure.Reason Error {
				get {
					// Looks up the static field ERROR by name and type descriptor again on every
					// read of the property.
					var __v = _members.StaticFields.GetObjectValue ("ERROR.Landroidx/camera/core/impl/CameraCaptureFailure$Reason;");
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureFailure.Reason> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
		}
	}
}
