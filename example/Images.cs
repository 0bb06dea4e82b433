// The image calls: an image reader that the stand-in camera's still captures write into, its images
// with planes, info and EXIF, and capture processing through a bundle of stages and an image info
// processor, all written in C# and called from Java.
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidHost;
using AndroidX.Camera.Core;
using AndroidX.Camera.Core.Impl;
using AndroidX.Camera.Core.Impl.Utils;
using Java.Lang;

namespace Example;

/// <summary>Prints that a reader has an image.</summary>
class PrintingImageListener : Java.Lang.Object, IImageReaderProxyOnImageAvailableListener {
	/// <summary>
	/// Only the reader's size is printed; the image itself is left for the acquire loop to take.
	/// </summary>
	public void OnImageAvailable (IImageReaderProxy imageReader) => Console.WriteLine ($"  listener: a {imageReader.Width}x{imageReader.Height} image is available");
}

/// <summary>A capture stage: its id and the capture config it submits.</summary>
class Stage : Java.Lang.Object, ICaptureStage {
	/// <summary>
	/// Id and CaptureConfig are fixed at construction and read by Java through the ICaptureStage
	/// properties.
	/// </summary>
	public Stage (int id, CaptureConfig config) { Id = id; CaptureConfig = config; }
	public int Id { get; }
	public CaptureConfig CaptureConfig { get; }
}

class Bundle : Java.Lang.Object, ICaptureBundle {
	/// <summary>
	/// Init-only, so the stage list is fixed once the bundle is built; left unset it stays null.
	/// </summary>
	public IList<ICaptureStage?>? CaptureStages { get; init; }
}

/// <summary>A capture processor that prints what Java hands it.</summary>
class PrintingProcessor : Java.Lang.Object, ICaptureProcessor {
	public void OnOutputSurface (Android.Views.Surface? surface, int rotationDegrees) => Console.WriteLine ($"  processor: output surface {surface}, rotation {rotationDegrees}");
	/// <summary>
	/// The size is null-forgiven, so a null resolution would throw here rather than print.
	/// </summary>
	public void OnResolutionUpdate (Android.Util.Size? size) => Console.WriteLine ($"  processor: resolution {size!.Width}x{size.Height}");
	/// <summary>
	/// For each capture id, GetImageProxy returns a future; Get blocks for its image and GetObject
	/// rewraps the handle as IImageProxy without taking ownership of it.
	/// </summary>
	public void Process (IImageProxyBundle? bundle)
	{
		foreach (var id in bundle!.CaptureIds) {
			var image = Java.Lang.Object.GetObject<IImageProxy> (bundle.GetImageProxy (id.IntValue ()).Get ()!.Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The "frame" tag printed here is the one Frame put on the capture config that
			// produced this image.
			Console.WriteLine ($"  processor: stage {id} has the image at {image.ImageInfo.Timestamp}, tag {image.ImageInfo.TagBundle.GetTag ("frame")}");
		}
	}
}

/// <summary>Keeps the images whose tag is even.</summary>
class EvenFrames : Java.Lang.Object, IImageInfoProcessor {
	/// <summary>
	/// A stage with id 9 and an empty capture config, built once per processor instance.
	/// </summary>
	public ICaptureStage CaptureStage { get; } = new Stage (9, new CaptureConfig.Builder ().Build ());
	public bool Process (IImageInfo? info)
	{
		// The tag is the Integer stored by Frame; IntValue turns it into a C# int for the parity
		// test.
		var frame = ((Integer) info!.TagBundle.GetTag ("frame")!).IntValue ();
		Console.WriteLine ($"  info processor: frame {frame} at {info.Timestamp}, {(frame % 2 == 0 ? "kept" : "dropped")}");
		// True keeps the image: frame 4 gives 4 % 2 == 0 and is kept, frame 3 gives 1 and is
		// dropped.
		return frame % 2 == 0;
	}
}

static partial class Program {
	/// <summary>
	/// Builds a capture whose only surface is the reader's, tagged with the frame number, so the
	/// captured image goes to that reader and can be told apart by its tag.
	/// </summary>
	static CaptureConfig Frame (IImageReaderProxy reader, int frame)
	{
		var builder = new CaptureConfig.Builder ();
		builder.AddSurface (new PreviewSurface (reader.Surface!));
		builder.AddTag ("frame", new Integer (frame));
		return builder.Build ();
	}

	/// <summary>The stand-in device's back camera, as an app gets it from its camera backend.</summary>
	static ICameraInternal BackCamera () => Host.New<ICameraFactoryProvider> (CameraCore.CameraFactoryProvider)
		.NewInstance (new Android.Content.Context (), CameraThreadConfig.Create (new DirectExecutor (), new Android.OS.Handler ()), null!).GetCamera ("0");

	static void Images ()
	{
		Console.WriteLine ("== Images");
		var executor = new DirectExecutor ();
		var control = BackCamera ().CameraControlInternal!;
		// A 64x48 reader in format 35 (YUV_420_888); the last two arguments are passed as given.
		var reader = Host.New<IImageReaderProxyProvider> (CameraCore.ImageReaderProxyProvider).NewInstance (64, 48, 35, 2, 0);
		// The listener is set before any capture is submitted, so it can hear each image as it
		// arrives.
		reader.SetOnImageAvailableListener (new PrintingImageListener (), executor);
		control.SubmitStillCaptureRequests (new [] { Frame (reader, 1), Frame (reader, 2) }, 0, 0).Get ();
		// The property pattern binds only a non-null image, so the loop drains the reader and
		// stops at the first null.
		while (reader.AcquireNextImage () is { } image) {
			var planes = image.GetPlanes ();
			var exif = ExifData.BuilderForDevice ();
			// Copies the image info into an EXIF builder, whose Orientation is then printed next
			// to the image's rotation.
			image.ImageInfo.PopulateExifData (exif);
			// Prints the first four bytes of plane 0 as unsigned values.
			Console.WriteLine ($"image {image.Width}x{image.Height}, format {image.Format}, crop {image.CropRect}; planes (row/pixel stride) {string.Join (", ", planes.Select (p => $"{p.RowStride}/{p.PixelStride}"))}; first bytes {string.Join (" ", Enumerable.Range (0, 4).Select (i => (byte) planes [0].Buffer.Get (i)))}");
			Console.WriteLine ($"  at {image.ImageInfo.Timestamp}, tag {image.ImageInfo.TagBundle.GetTag ("frame")}, rotation {image.ImageInfo.RotationDegrees}, EXIF Orientation {exif.Build ().GetAttribute ("Orientation")}");
			// Each image is closed once printed, handing its slot back to the reader.
			image.Close ();
		}
		// After the loop has drained the reader, this shows whether AcquireLatestImage still finds
		// an image.
		Console.WriteLine ($"empty reader: {(reader.AcquireLatestImage () is null ? "nothing came" : "an image came")}");
		reader.Close ();

		var settings = Host.New<IMutableConfig> ("androidx/camera/core/impl/MutableOptionsBundle");
		settings.InsertOption (ImageCaptureConfig.OptionImageCaptureMode, new Integer (1));
		settings.InsertOption (ImageCaptureConfig.OptionJpegCompressionQuality, new Integer (95));
		settings.InsertOption (ImageCaptureConfig.OptionCaptureBundle, new Bundle { CaptureStages = new List<ICaptureStage?> { new Stage (1, new CaptureConfig.Builder ().Build ()), new Stage (2, new CaptureConfig.Builder ().Build ()) } });
		settings.InsertOption (ImageCaptureConfig.OptionCaptureProcessor, new PrintingProcessor ());
		var capture = Host.New<ImageCaptureConfig> ("androidx/camera/core/impl/ImageCaptureConfig", settings);
		// GetFlashMode(2) returns its argument when no flash mode is set, and a missing reader
		// provider prints as "none".
		Console.WriteLine ($"image capture config: mode {capture.CaptureMode} (set {capture.HasCaptureMode}), JPEG quality {capture.JpegQuality}, flash mode {capture.GetFlashMode (2)} (default), {capture.CaptureBundle.CaptureStages!.Count} stages, reader provider {capture.ImageReaderProxyProvider?.ToString () ?? "none"}");
		// A format 256 (JPEG) reader that runs each capture through the two-stage bundle and
		// PrintingProcessor from the settings above.
		var processing = Host.New<IImageReaderProxy> (CameraCore.ProcessingImageReader, 64, 48, 256, 1, capture.CaptureBundle, capture.CaptureProcessor);
		control.SubmitStillCaptureRequests (new [] { Frame (processing, 10), Frame (processing, 20) }, 0, 0).Get ();

		var filtering = Host.New<IImageReaderProxy> (CameraCore.ProcessingImageReader, 64, 48, 35, 2, new EvenFrames ());
		// EvenFrames drops frame 3 (3 % 2 = 1) and keeps frame 4 (4 % 2 = 0).
		control.SubmitStillCaptureRequests (new [] { Frame (filtering, 3), Frame (filtering, 4) }, 0, 0).Get ();
		var kept = filtering.AcquireNextImage ()!;
		// The second acquire shows whether anything besides the kept frame reached the reader.
		Console.WriteLine ($"kept image tag {kept.ImageInfo.TagBundle.GetTag ("frame")}; then {(filtering.AcquireNextImage () is null ? "nothing" : "more")}");
	}
}
