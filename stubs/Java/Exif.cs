// Stand-in for the Java camera library's EXIF record (androidx.camera.core.impl.utils.ExifData and
// its Builder) and the CameraCaptureMetaData state enums: attributes kept as EXIF tag and text.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace AndroidHost {
	public static partial class CameraCore {
		const string Exif = "androidx/camera/core/impl/utils/ExifData";

		static void DefineExif ()
		{
			JavaLang.Enum (Impl + "CameraCaptureMetaData$FlashState", "UNKNOWN", "NONE", "READY", "FIRED");
			JavaLang.Enum (Impl + "CameraCaptureMetaData$AeState", "UNKNOWN", "INACTIVE", "SEARCHING", "FLASH_REQUIRED", "CONVERGED", "LOCKED");
			JavaLang.Enum (Impl + "CameraCaptureMetaData$AfState", "UNKNOWN", "INACTIVE", "SCANNING", "PASSIVE_FOCUSED", "PASSIVE_NOT_FOCUSED", "LOCKED_FOCUSED", "LOCKED_NOT_FOCUSED");
			JavaLang.Enum (Impl + "CameraCaptureMetaData$AfMode", "UNKNOWN", "OFF", "ON_MANUAL_AUTO", "ON_CONTINUOUS_AUTO");
			JavaLang.Enum (Impl + "CameraCaptureMetaData$AwbState", "UNKNOWN", "INACTIVE", "METERING", "CONVERGED", "LOCKED");
			JavaLang.Enum (Exif + "$WhiteBalanceMode", "AUTO", "MANUAL");
			var data = Vm.Define (Exif)
				.Method ("getAttribute.(Ljava/lang/String;)Ljava/lang/String;", (s, a) => ((Dictionary<string, string>) s ["attributes"]!).TryGetValue (JavaLang.Str (a [0]) ?? "", out var v) ? v : null)
				.Getters (("getByteOrder.()Ljava/nio/ByteOrder;", "byteOrder"));
			const string b = "L" + Exif + "$Builder;";
			// builderForDevice writes fixed Make and Model text here, where CameraX takes both
			// from the device's build information, its manufacturer and model.
			data.Static ("builderForDevice.()" + b, a => {
				var builder = New (Exif + "$Builder", ("attributes", new Dictionary<string, string> ()), ("byteOrder", Vm.FindClass ("java/nio/ByteOrder").StaticFields ["BIG_ENDIAN"]));
				builder.Call ("setAttribute.(Ljava/lang/String;Ljava/lang/String;)" + b, "Make", "Stand-in host");
				builder.Call ("setAttribute.(Ljava/lang/String;Ljava/lang/String;)" + b, "Model", "Stand-in camera");
				return builder;
			});
			// Each setter writes its EXIF tag as EXIF text: rationals as "n/d", orientation as the
			// EXIF orientation code of the rotation, flash 1 when it fired.
			JMethod Set (Func<object?[], (string tag, string? value)> tag) => (s, a) => {
				var (t, v) = tag (a);
				var map = (Dictionary<string, string>) s ["attributes"]!;
				if (v is null)
					map.Remove (t);
				else
					map [t] = v;
				return s;
			};
			string Rational (double value) => $"{(long) Math.Round (value * 1000)}/1000";
			Vm.Define (Exif + "$Builder")
				.Method ("build.()L" + Exif + ";", (s, a) => New (Exif, ("attributes", new Dictionary<string, string> ((Dictionary<string, string>) s ["attributes"]!)), ("byteOrder", s ["byteOrder"])))
				.Method ("setAttribute.(Ljava/lang/String;Ljava/lang/String;)" + b, Set (a => (JavaLang.Str (a [0])!, JavaLang.Str (a [1]))))
				.Method ("removeAttribute.(Ljava/lang/String;)" + b, Set (a => (JavaLang.Str (a [0])!, null)))
				.Method ("setImageWidth.(I)" + b, Set (a => ("ImageWidth", a [0]!.ToString ())))
				.Method ("setImageHeight.(I)" + b, Set (a => ("ImageLength", a [0]!.ToString ())))
				.Method ("setOrientationDegrees.(I)" + b, Set (a => ("Orientation", ((((int) a [0]! % 360) + 360) % 360) switch {
					0 => "1", 90 => "6", 180 => "3", 270 => "8",
					_ => throw Vm.Throw ("java/lang/IllegalArgumentException", $"An orientation of {a [0]} degrees is not a multiple of 90"),
				})))
				.Method ("setFlashState.(Landroidx/camera/core/impl/CameraCaptureMetaData$FlashState;)" + b, Set (a => ("Flash", ((JBox) a [0]!).Value switch {
					"FIRED" => "1", "UNKNOWN" => null, _ => "0",
				})))
				.Method ("setExposureTimeNanos.(J)" + b, Set (a => ("ExposureTime", ((long) a [0]! / 1e9).ToString ("R", CultureInfo.InvariantCulture))))
				.Method ("setIso.(I)" + b, Set (a => ("PhotographicSensitivity", a [0]!.ToString ())))
				.Method ("setFocalLength.(F)" + b, Set (a => ("FocalLength", Rational ((float) a [0]!))))
				.Method ("setLensFNumber.(F)" + b, Set (a => ("FNumber", Rational ((float) a [0]!))))
				.Method ("setWhiteBalanceMode.(L" + Exif + "$WhiteBalanceMode;)" + b, Set (a => ("WhiteBalance", ((JBox) a [0]!).Ordinal.ToString ())));
		}
	}
}
