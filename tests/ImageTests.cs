/*
 * Drives images through the camera's still-capture path into image readers, and checks what
 * readers, images and processors hand back. Capture builds one CaptureConfig per frame number,
 * tags it with "frame" and targets the reader's surface; the tag is how each test tells images
 * apart afterwards. The managed listener, stages, bundle and processors either record what Java
 * asks of them or decide which images go on. The tests can therefore assert both the order of
 * callbacks and which images survived. The camera control is built once and shared by all tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using AndroidHost;
using AndroidX.Camera.Core.Impl;
using AndroidX.Camera.Core.Impl.Utils;
using Java.Lang;
using Xunit;

namespace AndroidX.Camera.Core.Tests;

class RecordingImageListener : Java.Lang.Object, IImageReaderProxyOnImageAvailableListener {
	public readonly List<IImageReaderProxy> Heard = new ();
	public void OnImageAvailable (IImageReaderProxy imageReader) => Heard.Add (imageReader);
}

class TestStage : Java.Lang.Object, ICaptureStage {
	public int Id { get; init; }
	/// <summary>
	/// Each stage carries an empty capture config, built once per instance.
	/// </summary>
	public CaptureConfig CaptureConfig { get; } = new CaptureConfig.Builder ().Build ();
}

class TestBundle : Java.Lang.Object, ICaptureBundle {
	public IList<ICaptureStage?>? CaptureStages { get; init; }
}

/// <summary>Records what Java hands it, and which images each stage id gave.</summary>
class RecordingProcessor : Java.Lang.Object, ICaptureProcessor {
	public readonly List<string> Heard = new ();
	/// <summary>
	/// Holds the last bundle passed to Process, null until one arrives, so a test can probe it
	/// after processing.
	/// </summary>
	public IImageProxyBundle? Bundle;
	public void OnOutputSurface (Android.Views.Surface? surface, int rotationDegrees) => Heard.Add ($"surface {rotationDegrees}");
	public void OnResolutionUpdate (Android.Util.Size? size) => Heard.Add ($"size {size!.Width}x{size.Height}");
	public void Process (IImageProxyBundle? bundle)
	{
		Bundle = bundle;
		// Each capture id is looked up in the bundle and that image's "frame" tag is recorded
		// under it, so "1: 10" means stage 1 received the image tagged 10.
		foreach (var id in bundle!.CaptureIds)
			Heard.Add ($"{id}: {Image (bundle.GetImageProxy (id.IntValue ()).Get ()!).ImageInfo.TagBundle.GetTag ("frame")}");
	}

	/// <summary>
	/// Views the object returned by a future's Get as IImageProxy through its handle; DoNotTransfer
	/// leaves ownership with o.
	/// </summary>
	public static IImageProxy Image (Java.Lang.Object o) => Java.Lang.Object.GetObject<IImageProxy> (o.Handle, JniHandleOwnership.DoNotTransfer)!;
}

class OddFramesProcessor : Java.Lang.Object, IImageInfoProcessor {
	public int Asked;
	/// <summary>
	/// Each read counts in Asked and returns a new stage with id 5.
	/// </summary>
	public ICaptureStage CaptureStage { get { Asked++; return new TestStage { Id = 5 }; } }
	/// <summary>
	/// Only images whose "frame" tag is odd pass: 1 and 3 do, 2 does not.
	/// </summary>
	public bool Process (IImageInfo? info) => ((Integer) info!.TagBundle.GetTag ("frame")!).IntValue () % 2 == 1;
}

public class ImageTests {
	static readonly ICameraControlInternal control = CameraTests.Factory ().GetCamera ("0").CameraControlInternal!;

	/// <summary>
	/// Every reader is 8 by 4 pixels; format and the limit on held images default to 35 and 2.
	/// </summary>
	static IImageReaderProxy Reader (int format = 35, int maxImages = 2) => Host.New<IImageReaderProxyProvider> (CameraCore.ImageReaderProxyProvider).NewInstance (8, 4, format, maxImages, 0);

	/// <summary>
	/// Each frame number becomes one request, so Capture(reader, 1, 2, 3) submits three; the final
	/// Get waits for the submission's future, so images are in place when Capture returns.
	/// </summary>
	static void Capture (IImageReaderProxy reader, params int [] frames) => control.SubmitStillCaptureRequests (frames.Select (f => {
		var b = new CaptureConfig.Builder ();
		b.AddSurface (new HeldSurface (reader.Surface!));
		b.AddTag ("frame", new Integer (f));
		return b.Build ();
	}).ToArray (), 0, 0).Get ();

	[Fact]
	public void CapturedFrameArrivesWithPlanesInfoAndExif ()
	{
		var reader = Reader ();
		var listener = new RecordingImageListener ();
		var executor = new DirectExecutor ();
		reader.SetOnImageAvailableListener (listener, executor);
		Capture (reader, 7);
		// The executor ran the listener once for the single frame, and the listener was handed the
		// reader, whose width is 8.
		Assert.Equal (1, executor.Runs);
		Assert.Equal (8, listener.Heard.Single ().Width);
		var image = reader.AcquireNextImage ()!;
		Assert.Equal ((8, 4, 35), (image.Width, image.Height, image.Format));
		var planes = image.GetPlanes ();
		// The first plane has stride 8 and 32 bytes, one per pixel of 8 by 4; the other two have
		// stride 4 and 8 bytes, half the width times half the height.
		Assert.Equal (new [] { (8, 1, 32), (4, 1, 8), (4, 1, 8) }, planes.Select (p => (p.RowStride, p.PixelStride, p.Buffer.Capacity ())));
		// Buffer.Get returns sbyte, so the second plane's first byte is cast to byte to be read
		// unsigned as 128.
		Assert.Equal (new sbyte [] { 1, 2 }, new [] { planes [0].Buffer.Get (1), planes [0].Buffer.Get (9) });
		Assert.Equal (128, (byte) planes [1].Buffer.Get (0));
		Assert.Equal (7, ((Integer) image.ImageInfo.TagBundle.GetTag ("frame")!).IntValue ());
		Assert.True (image.ImageInfo.Timestamp > 0);
		var exif = ExifData.BuilderForDevice ();
		image.ImageInfo.PopulateExifData (exif);
		// Populating EXIF from the image info yields orientation "6".
		Assert.Equal ("6", exif.Build ().GetAttribute ("Orientation"));
	}

	[Fact]
	public void CropRectIsSetThroughTheImage ()
	{
		var reader = Reader ();
		Capture (reader, 1);
		var image = reader.AcquireNextImage ()!;
		// Before it is set, the crop covers the whole 8 by 4 image.
		Assert.Equal ((8, 4), (image.CropRect.Width (), image.CropRect.Height ()));
		image.CropRect = new Android.Graphics.Rect (2, 1, 6, 3);
		Assert.Equal ((2, 1, 6, 3), (image.CropRect.Left, image.CropRect.Top, image.CropRect.Right, image.CropRect.Bottom));
	}

	[Fact]
	public void EmptyReaderGivesNothingAndLatestDropsOlderFrames ()
	{
		var reader = Reader (maxImages: 3);
		// An empty reader returns null rather than throwing.
		Assert.Null (reader.AcquireNextImage ());
		Capture (reader, 1, 2, 3);
		// AcquireLatestImage returns the newest of the three frames and drops the older two, so
		// the next call finds none.
		Assert.Equal (3, ((Integer) reader.AcquireLatestImage ()!.ImageInfo.TagBundle.GetTag ("frame")!).IntValue ());
		Assert.Null (reader.AcquireLatestImage ());
	}

	[Fact]
	public void ImageIsRefusedAfterCloseAndReaderLimitsHeldImages ()
	{
		var reader = Reader (maxImages: 1);
		Capture (reader, 1);
		var image = reader.AcquireNextImage ()!;
		var plane = image.GetPlanes () [0];
		Capture (reader, 2);
		// With maxImages 1 and the first image still held, acquiring the second throws until the
		// first is closed.
		Assert.ThrowsAny<Throwable> (() => reader.AcquireNextImage ());
		image.Close ();
		// A second Close is accepted; afterwards both the image and a plane taken from it refuse
		// reads.
		image.Close ();
		Assert.ThrowsAny<Throwable> (() => image.Width);
		Assert.ThrowsAny<Throwable> (() => plane.RowStride);
		Assert.NotNull (reader.AcquireNextImage ());
		reader.Close ();
		// A closed reader refuses further acquisitions.
		Assert.ThrowsAny<Throwable> (() => reader.AcquireNextImage ());
	}

	[Fact]
	public void CaptureProcessorGetsEachStageImageInABundle ()
	{
		var processor = new RecordingProcessor ();
		var stages = new List<ICaptureStage?> { new TestStage { Id = 1 }, new TestStage { Id = 2 } };
		// A processing reader with two stages: the processor runs only once every stage has an
		// image, so after the first capture Bundle is still null.
		var reader = Host.New<IImageReaderProxy> (CameraCore.ProcessingImageReader, 8, 4, 256, 1, new TestBundle { CaptureStages = stages }, processor);
		Assert.Equal ((8, 256), (reader.Width, reader.ImageFormat));
		Capture (reader, 10);
		Assert.Null (processor.Bundle);
		Capture (reader, 20);
		// The processor first hears the output surface at rotation 0 and the 8 by 4 size, then one
		// entry per stage in stage order.
		Assert.Equal (new [] { "surface 0", "size 8x4", "1: 10", "2: 20" }, processor.Heard);
		// Id 3 is not a stage of this bundle, and an image from the already processed bundle
		// refuses reads, so both lines throw.
		Assert.ThrowsAny<Throwable> (() => processor.Bundle!.GetImageProxy (3).Get ());
		Assert.ThrowsAny<Throwable> (() => RecordingProcessor.Image (processor.Bundle!.GetImageProxy (1).Get ()!).Width);
	}

	[Fact]
	public void BundleWithoutStagesIsRefused () =>
		Assert.ThrowsAny<Throwable> (() => Host.New<IImageReaderProxy> (CameraCore.ProcessingImageReader, 8, 4, 256, 1, new TestBundle { CaptureStages = new List<ICaptureStage?> () }, new RecordingProcessor ()));

	[Fact]
	public void InfoProcessorChoosesWhichImagesReachTheReader ()
	{
		var processor = new OddFramesProcessor ();
		// Built with an info processor instead of a bundle, this reader lets the processor decide
		// per image whether it arrives.
		var reader = Host.New<IImageReaderProxy> (CameraCore.ProcessingImageReader, 8, 4, 35, 2, processor);
		Capture (reader, 1, 2, 3);
		// CaptureStage is read once for all three frames.
		Assert.Equal (1, processor.Asked);
		Assert.Equal (new [] { 1, 3 }, new [] { reader.AcquireNextImage (), reader.AcquireNextImage () }.Select (i => ((Integer) i!.ImageInfo.TagBundle.GetTag ("frame")!).IntValue ()));
		// Frame 2 was filtered out, so nothing remains after frames 1 and 3.
		Assert.Null (reader.AcquireNextImage ());
	}
}
