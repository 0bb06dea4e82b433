/*
 * Checks that ExifData's builder turns typed camera values into EXIF attribute text. Removed or
 * unknown tags must read as null, and a 45-degree orientation must be refused.
 */
using System.Linq;
using AndroidX.Camera.Core.Impl;
using AndroidX.Camera.Core.Impl.Utils;
using Java.Lang;
using Xunit;

namespace AndroidX.Camera.Core.Tests;

public class ExifTests {
	[Fact]
	public void BuilderSettersAreReadBackAsExifAttributes ()
	{
		var exif = ExifData.BuilderForDevice ()
			.SetImageWidth (4032).SetImageHeight (3024).SetOrientationDegrees (90)
			.SetFlashState (CameraCaptureMetaData.FlashState.Fired).SetExposureTimeNanos (10_000_000)
			.SetIso (400).SetFocalLength (4.25f).SetLensFNumber (1.8f)
			.SetWhiteBalanceMode (ExifData.WhiteBalanceMode.Manual)
			.SetAttribute ("DateTime", "2026:12:24 08:00:00")!
			.Build ();
		// Values come back in EXIF text form: 10,000,000 ns reads as "0.01", focal length 4.25 as
		// "4250/1000", f-number 1.8 as "1800/1000" and 90 degrees as orientation "6".
		Assert.Equal (new [] { "4032", "3024", "6", "1", "0.01", "400", "4250/1000", "1800/1000", "1", "2026:12:24 08:00:00" },
			new [] { "ImageWidth", "ImageLength", "Orientation", "Flash", "ExposureTime", "PhotographicSensitivity", "FocalLength", "FNumber", "WhiteBalance", "DateTime" }.Select (exif.GetAttribute));
		Assert.Equal (Java.Nio.ByteOrder.BigEndian, exif.ByteOrder);
		Assert.Equal (new [] { "AUTO", "MANUAL" }, ExifData.WhiteBalanceMode.Values ().Select (m => m!.Name ()));
	}

	[Fact]
	public void RemovedAndUnknownAttributesReadAsNullAndOddRotationsAreRefused ()
	{
		var builder = ExifData.BuilderForDevice ().SetIso (100).RemoveAttribute ("PhotographicSensitivity")!;
		var exif = builder.Build ();
		Assert.Null (exif.GetAttribute ("PhotographicSensitivity"));
		Assert.Null (exif.GetAttribute ("NoSuchTag"));
		// A negative quarter turn is accepted, and -90 reads as orientation "8".
		Assert.Equal ("8", ExifData.BuilderForDevice ().SetOrientationDegrees (-90).Build ().GetAttribute ("Orientation"));
		// The builder stays usable after Build, and a 45-degree orientation throws.
		Assert.Throws<Throwable> (() => builder.SetOrientationDegrees (45));
	}
}
