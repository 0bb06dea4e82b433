// Stand-in for the AndroidX core library's IConsumer binding (AndroidX.Core.Util): a callback that
// accepts one value, implemented in C# and called from Java through its connector.
using System;
using Android.Runtime;
using AndroidHost;

namespace AndroidX.Core.Util {

	[Register ("androidx/core/util/Consumer", "", "AndroidX.Core.Util.IConsumerInvoker")]
	public interface IConsumer : IJavaObject, Java.Interop.IJavaPeerable {
		[Register ("accept", "(Ljava/lang/Object;)V", "GetAccept_Ljava_lang_Object_Handler:AndroidX.Core.Util.IConsumerInvoker, AndroidHost")]
		void Accept (Java.Lang.Object? t);
	}

	[Register ("androidx/core/util/Consumer", DoNotGenerateAcw = true)]
	internal sealed class IConsumerInvoker : Java.Lang.Object, IConsumer {
		public IConsumerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate GetAccept_Ljava_lang_Object_Handler () => new Action<IntPtr, IntPtr, IntPtr> ((env, self, t) =>
			GetObject<IConsumer> (self, JniHandleOwnership.DoNotTransfer)!.Accept (GetObject<Java.Lang.Object> (t, JniHandleOwnership.DoNotTransfer)));

		public void Accept (Java.Lang.Object? t) => Vm.Call (Vm.Get (Handle)!, "accept.(Ljava/lang/Object;)V", Vm.Get (t?.Handle ?? IntPtr.Zero));
	}
}
