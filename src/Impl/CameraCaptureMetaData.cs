// Binds the camera library's CameraCaptureMetaData: the states that a capture result reports for
// flash, auto-exposure, auto-focus and auto-white-balance, as Java enums.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraCaptureMetaData", DoNotGenerateAcw=true)]
	public partial class CameraCaptureMetaData : global::Java.Lang.Object {
		/// <summary>
		/// JNI member table for the outer Java class, shared by all instances. The nested enums
		/// below each keep their own table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraCaptureMetaData", typeof (CameraCaptureMetaData));

		/// <summary>
		/// Lets the base class resolve members against the outer Java class rather than a nested
		/// one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only wraps an existing Java reference; transfer decides ownership of it. The outer class
		/// has no constructor that creates a Java object.
		/// </summary>
		protected CameraCaptureMetaData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>The state of the flash unit.</summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.FlashState']"
		[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraCaptureMetaData$FlashState", DoNotGenerateAcw=true)]
		public sealed class FlashState : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the nested FlashState enum. Each constant getter and both static
			/// methods below look up their field or method ids through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraCaptureMetaData$FlashState", typeof (FlashState));

			/// <summary>
			/// Gives the base enum class this table, so inherited calls such as name or ordinal
			/// resolve against FlashState.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports to the base class the JNI class handle it should use for this type, taken
			/// from the same member table.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type matched with ThresholdClass; the two together tell the base class
			/// which class this wrapper binds.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal: instances are made only when GetObject wraps a reference that Java
			/// returned, as the getters below do.
			/// </summary>
			internal FlashState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.FlashState']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState Unknown {
				get {
					// The field id joins the constant name and its JNI type descriptor with a dot;
					// a different name or descriptor would name a different field.
					const string __id = "UNKNOWN.Landroidx/camera/core/impl/CameraCaptureMetaData$FlashState;";
					// Reads the static field on each access; the getter keeps nothing between
					// calls.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Wraps the returned local reference and takes it over; the ! only silences
					// the nullable checker.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.FlashState']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState None {
				get {
					// Same lookup as Unknown, here for the NONE constant.
					const string __id = "NONE.Landroidx/camera/core/impl/CameraCaptureMetaData$FlashState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.FlashState']/field[@name='READY']"
			[Register ("READY")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState Ready {
				get {
					// Field id for READY; the type descriptor after the dot must be the enum's own
					// class.
					const string __id = "READY.Landroidx/camera/core/impl/CameraCaptureMetaData$FlashState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.FlashState']/field[@name='FIRED']"
			[Register ("FIRED")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState Fired {
				get {
					// Field id for FIRED, read the same way as the other constants.
					const string __id = "FIRED.Landroidx/camera/core/impl/CameraCaptureMetaData$FlashState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.FlashState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Landroidx/camera/core/impl/CameraCaptureMetaData$FlashState;", "")]
			public static unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState? ValueOf (string? name)
			{
				// Method id for Java's static valueOf(String), which maps a constant's exact name
				// to that constant.
				const string __id = "valueOf.(Ljava/lang/String;)Landroidx/camera/core/impl/CameraCaptureMetaData$FlashState;";
				// Makes a Java string from name as a local reference; the finally block frees it.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// One argument slot on the stack, holding only the string handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls the static valueOf. Java's enum valueOf throws
					// IllegalArgumentException when no constant has that exact name, for example
					// "fired" in place of "FIRED".
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Unlike the constant getters, the result keeps its nullable type, with no !
					// applied.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when the call throws, so the local string reference never outlives
					// this method.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.FlashState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Landroidx/camera/core/impl/CameraCaptureMetaData$FlashState;", "")]
			public static unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState[] Values ()
			{
				// Method id for Java's static values(), which gives the constants in declaration
				// order: UNKNOWN, NONE, READY, FIRED.
				const string __id = "values.()[Landroidx/camera/core/impl/CameraCaptureMetaData$FlashState;";
				// Called with no arguments, so null goes in place of an argument pointer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array into a managed FlashState array of wrappers and takes
				// over the array's local reference. In Java each values() call returns a new
				// array, so changing the result alters no later call.
				return (global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.FlashState))!;
			}
		}

		/// <summary>The state of auto-exposure.</summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AeState']"
		[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraCaptureMetaData$AeState", DoNotGenerateAcw=true)]
		public sealed class AeState : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the nested AeState enum, used by its six constant getters, valueOf
			/// and values.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraCaptureMetaData$AeState", typeof (AeState));

			/// <summary>
			/// Points inherited calls at AeState rather than the outer class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// JNI class handle of AeState, reported to the base class from the shared table.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass for AeState.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Built only from a reference the runtime returns; the transfer value settles who
			/// frees it.
			/// </summary>
			internal AeState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AeState']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState Unknown {
				get {
					// Field id of UNKNOWN in AeState: the name, a dot, then the JNI type
					// descriptor.
					const string __id = "UNKNOWN.Landroidx/camera/core/impl/CameraCaptureMetaData$AeState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AeState']/field[@name='INACTIVE']"
			[Register ("INACTIVE")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState Inactive {
				get {
					// Field id of INACTIVE; each getter reads its field again on every access.
					const string __id = "INACTIVE.Landroidx/camera/core/impl/CameraCaptureMetaData$AeState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AeState']/field[@name='SEARCHING']"
			[Register ("SEARCHING")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState Searching {
				get {
					// Field id of SEARCHING, looked up the same way.
					const string __id = "SEARCHING.Landroidx/camera/core/impl/CameraCaptureMetaData$AeState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AeState']/field[@name='FLASH_REQUIRED']"
			[Register ("FLASH_REQUIRED")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState FlashRequired {
				get {
					// The Java name FLASH_REQUIRED maps to the managed name FlashRequired; only
					// the Java name counts in the id.
					const string __id = "FLASH_REQUIRED.Landroidx/camera/core/impl/CameraCaptureMetaData$AeState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AeState']/field[@name='CONVERGED']"
			[Register ("CONVERGED")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState Converged {
				get {
					// Field id of CONVERGED within AeState, a separate field from AwbState's
					// CONVERGED.
					const string __id = "CONVERGED.Landroidx/camera/core/impl/CameraCaptureMetaData$AeState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AeState']/field[@name='LOCKED']"
			[Register ("LOCKED")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState Locked {
				get {
					// Field id of LOCKED; AwbState has a LOCKED as well, and the class descriptor
					// tells the two apart.
					const string __id = "LOCKED.Landroidx/camera/core/impl/CameraCaptureMetaData$AeState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AeState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Landroidx/camera/core/impl/CameraCaptureMetaData$AeState;", "")]
			public static unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState? ValueOf (string? name)
			{
				// Method id for AeState's static valueOf(String).
				const string __id = "valueOf.(Ljava/lang/String;)Landroidx/camera/core/impl/CameraCaptureMetaData$AeState;";
				// Local Java string for name, freed in the finally block below.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call, so no instance is involved. An unknown name makes Java throw
					// rather than return null.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string reference whether valueOf returns or throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AeState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Landroidx/camera/core/impl/CameraCaptureMetaData$AeState;", "")]
			public static unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState[] Values ()
			{
				// Method id for values(), which lists the six AeState constants in declaration
				// order.
				const string __id = "values.()[Landroidx/camera/core/impl/CameraCaptureMetaData$AeState;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Turns the returned Java array into a managed array of AeState wrappers, taking
				// over the array reference.
				return (global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AeState))!;
			}
		}

		/// <summary>The state of auto-focus.</summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfState']"
		[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraCaptureMetaData$AfState", DoNotGenerateAcw=true)]
		public sealed class AfState : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the nested AfState enum, shared by its seven constant getters and
			/// static methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraCaptureMetaData$AfState", typeof (AfState));

			/// <summary>
			/// Inherited enum calls resolve against AfState through this table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle the base class uses for AfState.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed side of the same pairing.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapper constructor, used when a returned AfState reference is wrapped.
			/// </summary>
			internal AfState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfState']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState Unknown {
				get {
					// Field id of UNKNOWN in AfState.
					const string __id = "UNKNOWN.Landroidx/camera/core/impl/CameraCaptureMetaData$AfState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfState']/field[@name='INACTIVE']"
			[Register ("INACTIVE")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState Inactive {
				get {
					// Field id of INACTIVE in AfState; AeState and AwbState each have their own
					// INACTIVE field.
					const string __id = "INACTIVE.Landroidx/camera/core/impl/CameraCaptureMetaData$AfState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfState']/field[@name='SCANNING']"
			[Register ("SCANNING")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState Scanning {
				get {
					// Field id of SCANNING.
					const string __id = "SCANNING.Landroidx/camera/core/impl/CameraCaptureMetaData$AfState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfState']/field[@name='PASSIVE_FOCUSED']"
			[Register ("PASSIVE_FOCUSED")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState PassiveFocused {
				get {
					// Field id of PASSIVE_FOCUSED; underscores in the Java name become PascalCase
					// in the property name.
					const string __id = "PASSIVE_FOCUSED.Landroidx/camera/core/impl/CameraCaptureMetaData$AfState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfState']/field[@name='PASSIVE_NOT_FOCUSED']"
			[Register ("PASSIVE_NOT_FOCUSED")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState PassiveNotFocused {
				get {
					// Field id of PASSIVE_NOT_FOCUSED.
					const string __id = "PASSIVE_NOT_FOCUSED.Landroidx/camera/core/impl/CameraCaptureMetaData$AfState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfState']/field[@name='LOCKED_FOCUSED']"
			[Register ("LOCKED_FOCUSED")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState LockedFocused {
				get {
					// Field id of LOCKED_FOCUSED.
					const string __id = "LOCKED_FOCUSED.Landroidx/camera/core/impl/CameraCaptureMetaData$AfState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfState']/field[@name='LOCKED_NOT_FOCUSED']"
			[Register ("LOCKED_NOT_FOCUSED")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState LockedNotFocused {
				get {
					// Field id of LOCKED_NOT_FOCUSED, the last of the seven AfState constants.
					const string __id = "LOCKED_NOT_FOCUSED.Landroidx/camera/core/impl/CameraCaptureMetaData$AfState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Landroidx/camera/core/impl/CameraCaptureMetaData$AfState;", "")]
			public static unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState? ValueOf (string? name)
			{
				// Method id for AfState's static valueOf(String).
				const string __id = "valueOf.(Ljava/lang/String;)Landroidx/camera/core/impl/CameraCaptureMetaData$AfState;";
				// Creates the local Java string passed to valueOf.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static invocation with the single string argument.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the string's local reference on every path.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Landroidx/camera/core/impl/CameraCaptureMetaData$AfState;", "")]
			public static unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState[] Values ()
			{
				// Method id for AfState's values().
				const string __id = "values.()[Landroidx/camera/core/impl/CameraCaptureMetaData$AfState;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array into a managed AfState array, taking over the array
				// reference.
				return (global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfState))!;
			}
		}

		/// <summary>The mode of auto-focus.</summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfMode']"
		[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraCaptureMetaData$AfMode", DoNotGenerateAcw=true)]
		public sealed class AfMode : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the nested AfMode enum, which lists focus modes rather than focus
			/// states.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraCaptureMetaData$AfMode", typeof (AfMode));

			/// <summary>
			/// Lets inherited calls resolve against AfMode.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle the base class uses for AfMode.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with the AfMode class handle.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapper constructor for references returned from Java.
			/// </summary>
			internal AfMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfMode']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfMode Unknown {
				get {
					// Field id of UNKNOWN in AfMode.
					const string __id = "UNKNOWN.Landroidx/camera/core/impl/CameraCaptureMetaData$AfMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfMode']/field[@name='OFF']"
			[Register ("OFF")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfMode Off {
				get {
					// Field id of OFF.
					const string __id = "OFF.Landroidx/camera/core/impl/CameraCaptureMetaData$AfMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfMode']/field[@name='ON_MANUAL_AUTO']"
			[Register ("ON_MANUAL_AUTO")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfMode OnManualAuto {
				get {
					// Field id of ON_MANUAL_AUTO, read again on each access.
					const string __id = "ON_MANUAL_AUTO.Landroidx/camera/core/impl/CameraCaptureMetaData$AfMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfMode']/field[@name='ON_CONTINUOUS_AUTO']"
			[Register ("ON_CONTINUOUS_AUTO")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfMode OnContinuousAuto {
				get {
					// Field id of ON_CONTINUOUS_AUTO, the last of the four AfMode constants.
					const string __id = "ON_CONTINUOUS_AUTO.Landroidx/camera/core/impl/CameraCaptureMetaData$AfMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Landroidx/camera/core/impl/CameraCaptureMetaData$AfMode;", "")]
			public static unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfMode? ValueOf (string? name)
			{
				// Method id for AfMode's static valueOf(String).
				const string __id = "valueOf.(Ljava/lang/String;)Landroidx/camera/core/impl/CameraCaptureMetaData$AfMode;";
				// Local Java string holding the name to look up.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call; an unknown name makes Java throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name string however the call ends.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AfMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Landroidx/camera/core/impl/CameraCaptureMetaData$AfMode;", "")]
			public static unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfMode[] Values ()
			{
				// Method id for values(); in declaration order it yields UNKNOWN, OFF,
				// ON_MANUAL_AUTO, ON_CONTINUOUS_AUTO.
				const string __id = "values.()[Landroidx/camera/core/impl/CameraCaptureMetaData$AfMode;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Builds the managed AfMode array from the Java array and takes over the array
				// reference.
				return (global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AfMode))!;
			}
		}

		/// <summary>The state of auto-white-balance.</summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AwbState']"
		[global::Android.Runtime.Register ("androidx/camera/core/impl/CameraCaptureMetaData$AwbState", DoNotGenerateAcw=true)]
		public sealed class AwbState : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the nested AwbState enum, used by its five constant getters and
			/// both static methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/CameraCaptureMetaData$AwbState", typeof (AwbState));

			/// <summary>
			/// Inherited enum calls resolve against AwbState.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle the base class uses for AwbState.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with that handle.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapper constructor for AwbState references returned from Java.
			/// </summary>
			internal AwbState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AwbState']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState Unknown {
				get {
					// Field id of UNKNOWN in AwbState.
					const string __id = "UNKNOWN.Landroidx/camera/core/impl/CameraCaptureMetaData$AwbState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AwbState']/field[@name='INACTIVE']"
			[Register ("INACTIVE")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState Inactive {
				get {
					// Field id of INACTIVE in AwbState.
					const string __id = "INACTIVE.Landroidx/camera/core/impl/CameraCaptureMetaData$AwbState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AwbState']/field[@name='METERING']"
			[Register ("METERING")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState Metering {
				get {
					// Field id of METERING, a constant found only in AwbState among these enums.
					const string __id = "METERING.Landroidx/camera/core/impl/CameraCaptureMetaData$AwbState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AwbState']/field[@name='CONVERGED']"
			[Register ("CONVERGED")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState Converged {
				get {
					// Field id of CONVERGED; the AwbState descriptor keeps it apart from AeState's
					// CONVERGED.
					const string __id = "CONVERGED.Landroidx/camera/core/impl/CameraCaptureMetaData$AwbState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AwbState']/field[@name='LOCKED']"
			[Register ("LOCKED")]
			public static global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState Locked {
				get {
					// Field id of LOCKED in AwbState.
					const string __id = "LOCKED.Landroidx/camera/core/impl/CameraCaptureMetaData$AwbState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AwbState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Landroidx/camera/core/impl/CameraCaptureMetaData$AwbState;", "")]
			public static unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState? ValueOf (string? name)
			{
				// Method id for AwbState's static valueOf(String).
				const string __id = "valueOf.(Ljava/lang/String;)Landroidx/camera/core/impl/CameraCaptureMetaData$AwbState;";
				// Creates the local Java string passed to valueOf.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call with the name string; Java throws for a name no AwbState
					// constant has.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Always frees the name string's local reference.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='CameraCaptureMetaData.AwbState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Landroidx/camera/core/impl/CameraCaptureMetaData$AwbState;", "")]
			public static unsafe global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState[] Values ()
			{
				// Method id for values(), which lists the five AwbState constants in declaration
				// order.
				const string __id = "values.()[Landroidx/camera/core/impl/CameraCaptureMetaData$AwbState;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array into a managed AwbState array, taking over the array
				// reference.
				return (global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AndroidX.Camera.Core.Impl.CameraCaptureMetaData.AwbState))!;
			}
		}
	}
}
