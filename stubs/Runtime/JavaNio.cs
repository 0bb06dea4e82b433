// Stand-in for the Android runtime's Java.Nio binding: ByteOrder and ByteBuffer, as Java-side
// objects of the in-process VM.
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

	/// <summary>A buffer of bytes with a position; the stand-in reads it by index.</summary>
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public sealed class ByteBuffer : Java.Lang.Object {
		internal ByteBuffer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public int Capacity () => (int) Vm.Call (Vm.Get (Handle)!, "capacity.()I")!;
		public int Remaining () => (int) Vm.Call (Vm.Get (Handle)!, "remaining.()I")!;
		public sbyte Get (int index) => (sbyte) Vm.Call (Vm.Get (Handle)!, "get.(I)B", index)!;
	}
}

namespace AndroidHost {
	public static class JavaNio {
		public static void Define ()
		{
			var order = Vm.Define ("java/nio/ByteOrder").Method ("toString.()Ljava/lang/String;", (s, a) => s ["name"]);
			order.Field ("BIG_ENDIAN", CameraCore.New (order.Name, ("name", "BIG_ENDIAN")))
				.Field ("LITTLE_ENDIAN", CameraCore.New (order.Name, ("name", "LITTLE_ENDIAN")));
			// No limit is kept: remaining and get(int) use the array length, where Java's
			// ByteBuffer uses its limit, which can be below the capacity.
			Vm.Define ("java/nio/ByteBuffer")
				.Method ("capacity.()I", (s, a) => ((byte []) s ["bytes"]!).Length)
				.Method ("remaining.()I", (s, a) => ((byte []) s ["bytes"]!).Length - (int) s ["position"]!)
				.Method ("get.(I)B", (s, a) => {
					var bytes = (byte []) s ["bytes"]!;
					int i = (int) a [0]!;
					return i < 0 || i >= bytes.Length ? throw Vm.Throw ("java/lang/IndexOutOfBoundsException", $"index={i} out of bounds (limit={bytes.Length})") : (sbyte) bytes [i];
				});
		}
	}
}
