// Stand-in for the Java.Interop surface that the bindings call: peer members with their instance
// and static method and field access, object references, argument values and event helpers, over
// the in-process VM of AndroidHost.Vm.
using System;
using Android.Runtime;
using AndroidHost;

namespace Java.Interop {

	public interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
	}

	/// <summary>
	/// Only a handle is kept here, while Java.Interop's JniObjectReference also records whether the
	/// reference is local, global or weak.
	/// </summary>
	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	/// <summary>One argument of a call made through <see cref="JniPeerMembers"/>.</summary>
	public struct JniArgumentValue {
		long bits;
		double real;
		public JniArgumentValue (IntPtr handle) { bits = (long) handle; real = 0; }
		public JniArgumentValue (JniObjectReference r) : this (r.Handle) {}
		public JniArgumentValue (IJavaPeerable? peer) : this (peer?.PeerReference.Handle ?? IntPtr.Zero) {}
		public JniArgumentValue (bool v) { bits = v ? 1 : 0; real = 0; }
		public JniArgumentValue (int v) { bits = v; real = 0; }
		public JniArgumentValue (long v) { bits = v; real = 0; }
		public JniArgumentValue (float v) { bits = 0; real = v; }
		public JniArgumentValue (double v) { bits = 0; real = v; }

		internal object? Read (char type) => JValue.Read (type, bits, real);
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public sealed class JniType {
		internal JniType (JClass cls) { Class = cls; }
		internal JClass Class { get; }
		public JniObjectReference PeerReference => new JniObjectReference (Class.Handle);
		public string Name => Class.Name;
	}

	public class JniPeerMembers {
		JniType? type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		/// <summary>Resolved on first use, so an unknown class fails at the call, as in a JVM.</summary>
		public JniType JniPeerType => type ??= new JniType (Vm.FindClass (JniPeerTypeName));
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal static unsafe object? [] Args (string key, JniArgumentValue* args)
		{
			var (types, _) = Vm.Parse (key);
			var r = new object? [types.Length];
			for (int i = 0; i < types.Length; i++)
				r [i] = Vm.In (types [i], args [i].Read (types [i]));
			return r;
		}
	}

	/// <summary>
	/// Only these return kinds exist here, while Java.Interop's JniInstanceMethods also has double,
	/// byte, char, short and other invoke variants for each dispatch kind.
	/// </summary>
	public sealed class JniInstanceMethods {
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		static JObject Self (IJavaPeerable self) => Vm.Get (self.PeerReference.Handle) ?? throw new ObjectDisposedException (self.GetType ().FullName);

		unsafe object? Virtual (string key, IJavaPeerable self, JniArgumentValue* args, char ret)
		{
			// A managed subclass calling its bound base runs the declaring class's own Java body.
			if (self.GetType () != members.ManagedPeerType && !Vm.IsBinding (self.GetType ()))
				return Nonvirtual (key, self, args, ret);
			return Abstract (key, self, args, ret);
		}

		unsafe object? Abstract (string key, IJavaPeerable self, JniArgumentValue* args, char ret) =>
			Vm.Out (ret, Vm.Call (Self (self), key, JniPeerMembers.Args (key, args)));

		unsafe object? Nonvirtual (string key, IJavaPeerable self, JniArgumentValue* args, char ret) =>
			Vm.Out (ret, Vm.CallNonvirtual (members.JniPeerType.Class, Self (self), key, JniPeerMembers.Args (key, args)));

		public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => new ((IntPtr) Abstract (encodedMember, self, args, 'L')!);
		public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => Abstract (encodedMember, self, args, 'V');
		public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => (bool) Abstract (encodedMember, self, args, 'Z')!;
		public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => (int) Abstract (encodedMember, self, args, 'I')!;
		public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => (long) Abstract (encodedMember, self, args, 'J')!;
		public unsafe float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => (float) Abstract (encodedMember, self, args, 'F')!;

		public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => new ((IntPtr) Virtual (encodedMember, self, args, 'L')!);
		public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => Virtual (encodedMember, self, args, 'V');
		public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => (bool) Virtual (encodedMember, self, args, 'Z')!;
		public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => (int) Virtual (encodedMember, self, args, 'I')!;
		public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => (long) Virtual (encodedMember, self, args, 'J')!;

		public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => new ((IntPtr) Nonvirtual (encodedMember, self, args, 'L')!);
		public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => Nonvirtual (encodedMember, self, args, 'V');
	}

	/// <summary>
	/// Only object-returning static calls exist here, while Java.Interop offers one per return
	/// kind, void included.
	/// </summary>
	public sealed class JniStaticMethods {
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* args) =>
			new (Vm.Handle (Vm.CallStatic (members.JniPeerType.Class, encodedMember, JniPeerMembers.Args (encodedMember, args))));
	}

	/// <summary>
	/// Only object and int reads and an int write exist here, while Java.Interop's JniStaticFields
	/// has a getter and a setter for each field type.
	/// </summary>
	public sealed class JniStaticFields {
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		public JniObjectReference GetObjectValue (string encodedMember) => new (Vm.Handle (Vm.GetStatic (members.JniPeerType.Class, encodedMember)));
		public int GetInt32Value (string encodedMember) => (int) Vm.GetStatic (members.JniPeerType.Class, encodedMember)!;
		public void SetValue (string encodedMember, int value) => Vm.SetStatic (members.JniPeerType.Class, encodedMember, value);
	}

	public static class EventHelper {
		/// <summary>Adds a handler to the implementor, making and registering the implementor first.</summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		/// <summary>Removes a handler; an implementor left empty is unregistered and released.</summary>
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
