// Binds the camera library's CameraInternal.State: the Java enum of a camera's open/close states.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {

	/// <summary>The states of a camera, as its CameraState observable reports them.</summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraInternal.State']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraInternal$State", DoNotGenerateAcw=true)]
	public sealed partial class CameraInternalState : global::Java.Lang.Enum {
		/// <summary>
		/// Looks up the JNI class for CameraInternal$State and keeps it in a static table shared by
		/// every instance. Each getter below finds its static field ID through this table, and
		/// ThresholdClass and ThresholdType read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraInternal$State", typeof (CameraInternalState));

		/// <summary>
		/// Returning the shared table ties every instance of this wrapper to the Java class named
		/// above, so peer operations on it use those cached IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class handle and the managed type that
		/// Java.Lang.Object compares with an instance's runtime type when it chooses how to
		/// dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java enum value; transfer says whether the
		/// wrapper takes over the given reference. No public constructor exists, so code can only
		/// obtain the seven values exposed below.
		/// </summary>
		internal CameraInternalState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraInternal.State']/field[@name='PENDING_OPEN']"
		[Register ("PENDING_OPEN")]
		public static global::AndroidX.Camera.Core.Impl.CameraInternalState PendingOpen {
			get {
				// The ID joins the Java field name and its JNI type signature with a dot, and the
				// class table uses it to find the static field.
				const string __id = "PENDING_OPEN.Landroidx/camera/core/impl/CameraInternal$State;";
				// Every read of the property goes back to Java for the field's value; no managed
				// field holds the result.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the returned wrapper so it gets
				// released. The null-forgiving operator only quiets the compiler and adds no
				// runtime check.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraInternalState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraInternal.State']/field[@name='OPENING']"
		[Register ("OPENING")]
		public static global::AndroidX.Camera.Core.Impl.CameraInternalState Opening {
			get {
				// Same lookup as PendingOpen with only the field name changed. A misspelt name
				// here would fail at the first access to the property, not at compile time.
				const string __id = "OPENING.Landroidx/camera/core/impl/CameraInternal$State;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraInternalState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraInternal.State']/field[@name='OPEN']"
		[Register ("OPEN")]
		public static global::AndroidX.Camera.Core.Impl.CameraInternalState Open {
			get {
				const string __id = "OPEN.Landroidx/camera/core/impl/CameraInternal$State;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraInternalState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraInternal.State']/field[@name='CLOSING']"
		[Register ("CLOSING")]
		public static global::AndroidX.Camera.Core.Impl.CameraInternalState Closing {
			get {
				const string __id = "CLOSING.Landroidx/camera/core/impl/CameraInternal$State;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraInternalState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraInternal.State']/field[@name='CLOSED']"
		[Register ("CLOSED")]
		public static global::AndroidX.Camera.Core.Impl.CameraInternalState Closed {
			get {
				const string __id = "CLOSED.Landroidx/camera/core/impl/CameraInternal$State;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraInternalState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraInternal.State']/field[@name='RELEASING']"
		[Register ("RELEASING")]
		public static global::AndroidX.Camera.Core.Impl.CameraInternalState Releasing {
			get {
				const string __id = "RELEASING.Landroidx/camera/core/impl/CameraInternal$State;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraInternalState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraInternal.State']/field[@name='RELEASED']"
		[Register ("RELEASED")]
		public static global::AndroidX.Camera.Core.Impl.CameraInternalState Released {
			get {
				// Released is the last of the seven values. All seven getters share one pattern,
				// so a change to how one reads or converts its field belongs in all of them.
				const string __id = "RELEASED.Landroidx/camera/core/impl/CameraInternal$State;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraInternalState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
