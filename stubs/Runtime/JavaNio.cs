// Stand-in for the Android runtime's Java.Nio binding: ByteOrder, as Java-side objects of the
// in-process VM.
using System;
using Android.Runtime;
using AndroidHost;

namespace Java.Nio {

	[Register ("java/nio/ByteOrder", DoNotGenerateAcw = true)]
	public sealed class ByteOrder : Java.Lang.Object {
		internal ByteOrder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static ByteOrder Get (string field) => GetObject<ByteOrder> (Vm.Handle (Vm.FindClass ("java/nio/ByteOrder").StaticFields [field]), JniHandleOwnership.DoNotTransfer)!;

		public static ByteOrder BigEndian => Get ("BIG_ENDIAN");
		public static ByteOrder LittleEndian => Get ("LITTLE_ENDIAN");
	}
}

namespace AndroidHost {
	public static class JavaNio {
		public static void Define ()
		{
			var order = Vm.Define ("java/nio/ByteOrder").Method ("toString.()Ljava/lang/String;", (s, a) => s ["name"]);
			order.Field ("BIG_ENDIAN", CameraCore.New (order.Name, ("name", "BIG_ENDIAN")))
				.Field ("LITTLE_ENDIAN", CameraCore.New (order.Name, ("name", "LITTLE_ENDIAN")));
		}
	}
}
