// Stand-in for the Android framework's Android.Util value classes (Size, Pair, Range, Rational) as Java-side
// objects of the in-process VM.
using System;
using Android.Runtime;
using AndroidHost;

namespace Android.Util {

	[Register ("android/util/Size", DoNotGenerateAcw = true)]
	public sealed class Size : Java.Lang.Object {
		internal Size (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Size (int width, int height) : base (CameraCore.New ("android/util/Size", ("width", width), ("height", height)).Handle, JniHandleOwnership.TransferLocalRef) {}

		public int Width => (int) Vm.Get (Handle)! ["width"]!;
		public int Height => (int) Vm.Get (Handle)! ["height"]!;
	}

	[Register ("android/util/Pair", DoNotGenerateAcw = true)]
	public class Pair : Java.Lang.Object {
		internal Pair (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Pair (Java.Lang.Object? first, Java.Lang.Object? second) : base (CameraCore.New ("android/util/Pair", ("first", Vm.Get (first?.Handle ?? IntPtr.Zero)), ("second", Vm.Get (second?.Handle ?? IntPtr.Zero))).Handle, JniHandleOwnership.TransferLocalRef) {}

		public Java.Lang.Object? First => GetObject<Java.Lang.Object> (Vm.Handle (Vm.Get (Handle)! ["first"]), JniHandleOwnership.DoNotTransfer);
		public Java.Lang.Object? Second => GetObject<Java.Lang.Object> (Vm.Handle (Vm.Get (Handle)! ["second"]), JniHandleOwnership.DoNotTransfer);
	}

	/// <summary>An inclusive range of comparable values.</summary>
	[Register ("android/util/Range", DoNotGenerateAcw = true)]
	public sealed class Range : Java.Lang.Object {
		/// <summary>
		/// Android's Range has a public constructor that throws when lower exceeds upper, and
		/// contains, clamp and intersect; this stub only reads both bounds.
		/// </summary>
		internal Range (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public Java.Lang.Object? Lower => GetObject<Java.Lang.Object> (Vm.Handle (Vm.Get (Handle)! ["lower"]), JniHandleOwnership.DoNotTransfer);
		public Java.Lang.Object? Upper => GetObject<Java.Lang.Object> (Vm.Handle (Vm.Get (Handle)! ["upper"]), JniHandleOwnership.DoNotTransfer);
	}

	[Register ("android/util/Rational", DoNotGenerateAcw = true)]
	public sealed class Rational : Java.Lang.Object {
		/// <summary>
		/// Android's Rational has a public constructor and comparison methods; this stub only reads
		/// numerator and denominator.
		/// </summary>
		internal Rational (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public int Numerator => (int) Vm.Get (Handle)! ["numerator"]!;
		public int Denominator => (int) Vm.Get (Handle)! ["denominator"]!;
		public float FloatValue () => (float) Numerator / Denominator;
	}
}

namespace AndroidHost {
	public static class AndroidUtil {
		public static void Define ()
		{
			Vm.Define ("android/util/Size").Getters (("getWidth.()I", "width"), ("getHeight.()I", "height")).Value ("width", "height")
				.Method ("toString.()Ljava/lang/String;", (s, a) => $"{s ["width"]}x{s ["height"]}");
			Vm.Define ("android/util/Range").Getters (("getLower.()Ljava/lang/Comparable;", "lower"), ("getUpper.()Ljava/lang/Comparable;", "upper")).Value ("lower", "upper")
				.Method ("toString.()Ljava/lang/String;", (s, a) => $"[{s ["lower"]}, {s ["upper"]}]");
			Vm.Define ("android/util/Rational").Getters (("getNumerator.()I", "numerator"), ("getDenominator.()I", "denominator")).Value ("numerator", "denominator")
				.Method ("toString.()Ljava/lang/String;", (s, a) => $"{s ["numerator"]}/{s ["denominator"]}");
			Vm.Define ("android/util/Pair").Getters (("first.Ljava/lang/Object;", "first"), ("second.Ljava/lang/Object;", "second")).Value ("first", "second");
		}
	}
}
