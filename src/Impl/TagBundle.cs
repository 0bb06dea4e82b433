/*
 * Binds the camera library's TagBundle: the tags, keyed by string, that a capture request carries
 * and its result hands back.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='TagBundle']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/TagBundle", DoNotGenerateAcw=true)]
	public class TagBundle : global::Java.Lang.Object {
		/// <summary>
		/// Resolves TagBundle's Java class once; both the static EmptyBundle and the instance
		/// methods below are looked up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/TagBundle", typeof (TagBundle));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the runtime when a Java TagBundle reaches managed code; there is no public
		/// constructor, so instances come from Java or from EmptyBundle.
		/// </summary>
		protected TagBundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='TagBundle']/method[@name='emptyBundle' and count(parameter)=0]"
		[Register ("emptyBundle", "()Landroidx/camera/core/impl/TagBundle;", "")]
		public static unsafe global::AndroidX.Camera.Core.Impl.TagBundle EmptyBundle ()
		{
			// A static call, so there is no instance and no arguments; the ! only silences the
			// nullability check and adds no runtime check.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("emptyBundle.()Landroidx/camera/core/impl/TagBundle;", null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.TagBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='TagBundle']/method[@name='getTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getTag", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? GetTag (string key)
		{
			// NewString creates a Java string under a local reference that the finally block
			// deletes, even if the call throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTag.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
				// GetObject takes over the local reference; a Java null result comes back as a
				// managed null, hence the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='TagBundle']/method[@name='listKeys' and count(parameter)=0]"
		[Register ("listKeys", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<string> ListKeys ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("listKeys.()Ljava/util/Set;", this, null);
			// FromJniHandle turns the returned Java Set into an ICollection of strings and takes
			// over its local reference.
			return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
