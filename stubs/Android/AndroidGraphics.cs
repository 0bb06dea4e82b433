// Stand-in for the Android framework's Android.Graphics Rect and Matrix and Android.Content.Context,
// as Java-side objects of the in-process VM.
using System;
using System.Linq;
using Android.Runtime;
using AndroidHost;

namespace Android.Graphics {

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed class Rect : Java.Lang.Object {
		internal Rect (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Rect (int left, int top, int right, int bottom) : base (CameraCore.New ("android/graphics/Rect", ("left", left), ("top", top), ("right", right), ("bottom", bottom)).Handle, JniHandleOwnership.TransferLocalRef) {}

		public int Left => (int) Vm.Get (Handle)! ["left"]!;
		public int Top => (int) Vm.Get (Handle)! ["top"]!;
		public int Right => (int) Vm.Get (Handle)! ["right"]!;
		public int Bottom => (int) Vm.Get (Handle)! ["bottom"]!;
		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
	}

	/// <summary>A 3x3 transform; the stand-in keeps its nine values.</summary>
	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public class Matrix : Java.Lang.Object {
		protected Matrix (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Matrix () : base (CameraCore.New ("android/graphics/Matrix", ("values", new float [] { 1, 0, 0, 0, 1, 0, 0, 0, 1 })).Handle, JniHandleOwnership.TransferLocalRef) {}
	}
}

namespace Android.Content {

	/// <summary>The app's context; the stand-in carries nothing but its identity.</summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Android's Context is abstract and not built by apps; this stub makes one directly, a VM
		/// object with no state.
		/// </summary>
		public Context () : base (CameraCore.New ("android/content/Context").Handle, JniHandleOwnership.TransferLocalRef) {}
	}
}

namespace AndroidHost {
	public static class AndroidGraphics {
		public static void Define ()
		{
			Vm.Define ("android/graphics/Rect").Value ("left", "top", "right", "bottom")
				.Method ("width.()I", (s, a) => (int) s ["right"]! - (int) s ["left"]!)
				.Method ("height.()I", (s, a) => (int) s ["bottom"]! - (int) s ["top"]!)
				.Method ("toString.()Ljava/lang/String;", (s, a) => $"Rect({s ["left"]}, {s ["top"]} - {s ["right"]}, {s ["bottom"]})");
			// This stub's Matrix starts as identity and defines only equals and toString, unlike
			// Android's, which also has the transform methods.
			Vm.Define ("android/graphics/Matrix")
				.Method ("equals.(Ljava/lang/Object;)Z", (s, a) => a [0] is JObject o && o.Class == s.Class && ((float []) s ["values"]!).SequenceEqual ((float []) o ["values"]!))
				.Method ("toString.()Ljava/lang/String;", (s, a) => "Matrix{" + string.Join (", ", (float []) s ["values"]!) + "}");
			Vm.Define ("android/content/Context");
		}
	}
}
