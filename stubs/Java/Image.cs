// Stand-in for the camera device's image path (androidx.camera.core and .impl): an image reader
// provider whose readers the still captures write into through their surfaces, the images with
// planes and info, and ProcessingImageReader, which gathers a capture's images for a capture
// processor or an image info processor. The example and tests reach them through
// Host.New<IImageReaderProxyProvider> (ImageReaderProxyProvider) and Host.New<IImageReaderProxy>
// (ProcessingImageReader).
using System;
using System.Collections.Generic;
using System.Linq;

namespace AndroidHost {
	public static partial class CameraCore {
		public const string ImageReaderProxyProvider = Core + "ImageReaderProxyProvider$Device";
		public const string ProcessingImageReader = Core + "ProcessingImageReader";
		const string Reader = Impl + "ImageReaderProxy";
		const string Proxy = Core + "ImageProxy";

		static void DefineImage ()
		{
			foreach (var i in new [] { Reader, Reader + "$OnImageAvailableListener", Impl + "ImageProxyBundle", Impl + "CaptureBundle", Impl + "CaptureStage", Impl + "CaptureProcessor", Impl + "ImageInfoProcessor",
				Proxy, Proxy + "$PlaneProxy", Core + "ImageInfo", Core + "ImageReaderProxyProvider" })
				Vm.Interface (i);
			// newInstance ignores its last, long argument: the usage flags that Android's
			// ImageReader.newInstance applies to its buffers. A reader made here is the same
			// whatever usage is asked.
			Vm.Define (ImageReaderProxyProvider, "java/lang/Object", Core + "ImageReaderProxyProvider")
				.Static ("<init>.()V", a => New (ImageReaderProxyProvider))
				.Method ("newInstance.(IIIIJ)L" + Reader + ";", (s, a) => NewReader ((int) a [0]!, (int) a [1]!, (int) a [2]!, (int) a [3]!));

			// A reader hands out the images its surface received, oldest first, at most maxImages at once.
			Vm.Define (Reader + "$Device", "java/lang/Object", Reader)
				.Getters (("getWidth.()I", "width"), ("getHeight.()I", "height"), ("getImageFormat.()I", "format"), ("getMaxImages.()I", "maxImages"), ("getSurface.()Landroid/view/Surface;", "surface"))
				.Method ("acquireLatestImage.()L" + Proxy + ";", (s, a) => Acquire (s, true))
				.Method ("acquireNextImage.()L" + Proxy + ";", (s, a) => Acquire (s, false))
				.Method ("setOnImageAvailableListener.(L" + Reader + "$OnImageAvailableListener;Ljava/util/concurrent/Executor;)V", (s, a) => { s ["listener"] = a [0]; s ["executor"] = a [1]; return null; })
				.Method ("clearOnImageAvailableListener.()V", (s, a) => s ["listener"] = s ["executor"] = null)
				.Method ("close.()V", (s, a) => { s ["closed"] = true; ((Queue<JObject>) s ["queue"]!).Clear (); return null; });

			// An image and its planes answer until it is closed; closing gives its place back to the reader.
			JMethod Open (JMethod body) => (s, a) => (s ["proxy"] as JObject ?? s) ["closed"] is true ? throw Vm.Throw ("java/lang/IllegalStateException", "This image was closed.") : body (s, a);
			Vm.Define (Proxy + "$Device", "java/lang/Object", Proxy)
				.Method ("getFormat.()I", Open ((s, a) => s ["format"])).Method ("getWidth.()I", Open ((s, a) => s ["width"])).Method ("getHeight.()I", Open ((s, a) => s ["height"]))
				.Method ("getCropRect.()Landroid/graphics/Rect;", Open ((s, a) => s ["crop"])).Method ("getImage.()Landroid/media/Image;", Open ((s, a) => s ["image"]))
				.Method ("getImageInfo.()L" + Core + "ImageInfo;", Open ((s, a) => s ["info"])).Method ("getPlanes.()[L" + Proxy + "$PlaneProxy;", Open ((s, a) => s ["planes"]))
				.Method ("setCropRect.(Landroid/graphics/Rect;)V", Open ((s, a) => s ["crop"] = Crop (s, (JObject?) a [0])))
				.Method ("close.()V", (s, a) => {
					if (s ["closed"] is not true) {
						s ["closed"] = true;
						var reader = (JObject) s ["reader"]!;
						reader ["acquired"] = (int) reader ["acquired"]! - 1;
					}
					return null;
				});
			Vm.Define (Proxy + "$PlaneProxy$Device", "java/lang/Object", Proxy + "$PlaneProxy")
				.Method ("getBuffer.()Ljava/nio/ByteBuffer;", Open ((s, a) => s ["buffer"])).Method ("getRowStride.()I", Open ((s, a) => s ["rowStride"])).Method ("getPixelStride.()I", Open ((s, a) => s ["pixelStride"]));
			Vm.Define (Core + "ImageInfo$Device", "java/lang/Object", Core + "ImageInfo")
				.Getters (("getTagBundle.()L" + Impl + "TagBundle;", "tagBundle"), ("getTimestamp.()J", "timestamp"), ("getRotationDegrees.()I", "rotation"))
				.Method ("populateExifData.(L" + Exif + "$Builder;)V", (s, a) => ((JObject) a [0]!).Call ("setOrientationDegrees.(I)L" + Exif + "$Builder;", s ["rotation"]));

			// The images of one capture by stage id, each as a completed future.
			Vm.Define (Impl + "ImageProxyBundle$Device", "java/lang/Object", Impl + "ImageProxyBundle")
				.Method ("getCaptureIds.()Ljava/util/List;", (s, a) => JavaUtil.NewList (((Dictionary<int, JObject>) s ["images"]!).Keys.Select (k => (object?) JavaLang.Box (k))))
				.Method ("getImageProxy.(I)Lcom/google/common/util/concurrent/ListenableFuture;", (s, a) => ((Dictionary<int, JObject>) s ["images"]!).TryGetValue ((int) a [0]!, out var image)
					? JFuture.Of (image) : Failed ("java/lang/IllegalArgumentException", $"No image with capture id {a [0]} is in this bundle"));
			DefineProcessing ();
			DefineImageCaptureConfig ();
		}

		static JObject NewReader (int width, int height, int format, int maxImages)
		{
			if (width <= 0 || height <= 0 || maxImages < 1)
				throw Vm.Throw ("java/lang/IllegalArgumentException", $"Invalid image reader size {width}x{height} or maxImages {maxImages}");
			var reader = New (Reader + "$Device", ("width", width), ("height", height), ("format", format), ("maxImages", maxImages), ("queue", new Queue<JObject> ()), ("acquired", 0), ("frames", 0));
			reader ["surface"] = New ("android/view/Surface", ("name", "ImageReader"), ("valid", true), ("reader", reader));
			return reader;
		}

		static JObject? Acquire (JObject reader, bool latest)
		{
			if (reader ["closed"] is true)
				throw Vm.Throw ("java/lang/IllegalStateException", "Image reader is closed");
			var queue = (Queue<JObject>) reader ["queue"]!;
			if (queue.Count == 0)
				return null;
			if ((int) reader ["acquired"]! >= (int) reader ["maxImages"]!)
				throw Vm.Throw ("java/lang/IllegalStateException", $"All {reader ["maxImages"]} images of this reader are out; close one to take another.");
			while (latest && queue.Count > 1)
				queue.Dequeue ();
			reader ["acquired"] = (int) reader ["acquired"]! + 1;
			return queue.Dequeue ();
		}

		/// <summary>The camera writes a frame into a reader: a new image, the oldest unread one dropped
		/// when the queue is full; then the reader's own consumer and its listener hear of it.</summary>
		static void Produce (JObject reader, long timestamp, object? tagBundle, int rotation)
		{
			if (reader ["closed"] is true)
				return;
			int w = (int) reader ["width"]!, h = (int) reader ["height"]!, format = (int) reader ["format"]!, frame = (int) reader ["frames"]!;
			reader ["frames"] = frame + 1;
			var image = New (Proxy + "$Device", ("reader", reader), ("format", format), ("width", w), ("height", h),
				("image", New ("android/media/Image", ("format", format), ("width", w), ("height", h), ("timestamp", timestamp))),
				("info", New (Core + "ImageInfo$Device", ("tagBundle", tagBundle), ("timestamp", timestamp), ("rotation", rotation))));
			image ["crop"] = Crop (image, null);
			// YUV_420_888 has a luma plane (a gradient moving with each frame) and two grey chroma
			// planes at half size; other formats one RGBA plane.
			JObject Plane (int rowStride, int pixelStride, int rows, Func<int, int, byte> pixel)
			{
				var bytes = new byte [rowStride * rows];
				for (int y = 0; y < rows; y++)
					for (int x = 0; x < rowStride; x++)
						bytes [y * rowStride + x] = pixel (x, y);
				return New (Proxy + "$PlaneProxy$Device", ("proxy", image), ("rowStride", rowStride), ("pixelStride", pixelStride), ("buffer", New ("java/nio/ByteBuffer", ("bytes", bytes), ("position", 0))));
			}
			image ["planes"] = new JArray (format == 35
				? new object? [] { Plane (w, 1, h, (x, y) => (byte) (x + y + 8 * frame)), Plane (w / 2, 1, h / 2, (x, y) => 128), Plane (w / 2, 1, h / 2, (x, y) => 128) }
				: new object? [] { Plane (w * 4, 4, h, (x, y) => (x % 4) switch { 0 => (byte) (x / 4), 1 => (byte) y, 2 => (byte) (8 * frame), _ => 255 }) });
			Enqueue (reader, image);
		}

		static void Enqueue (JObject reader, JObject image)
		{
			var queue = (Queue<JObject>) reader ["queue"]!;
			if (queue.Count >= (int) reader ["maxImages"]!)
				queue.Dequeue ();
			queue.Enqueue (image);
			(reader ["consumer"] as Action)?.Invoke ();
			if (reader ["listener"] is JObject listener)
				JavaUtil.Execute (reader ["executor"], () => Vm.Call (listener, "onImageAvailable.(L" + Reader + ";)V", reader ["owner"] ?? reader));
		}

		static object? Crop (JObject image, JObject? rect)
		{
			int w = (int) image ["width"]!, h = (int) image ["height"]!;
			int Field (string f, int min, int max) => Math.Clamp ((int) rect! [f]!, min, max);
			return rect is null ? New ("android/graphics/Rect", ("left", 0), ("top", 0), ("right", w), ("bottom", h))
				: New ("android/graphics/Rect", ("left", Field ("left", 0, w)), ("top", Field ("top", 0, h)), ("right", Field ("right", 0, w)), ("bottom", Field ("bottom", 0, h)));
		}

		/// <summary>ProcessingImageReader: the camera writes into its input reader's surface. With a
		/// capture bundle, once every stage has an image (in arrival order) the capture processor gets
		/// them as a bundle, closed after it; with an image info processor, each image whose info it
		/// accepts moves to the output reader, the others are closed. The reader's own calls are the
		/// output reader's, but its surface is the input's.</summary>
		static void DefineProcessing ()
		{
			var cls = Vm.Define (ProcessingImageReader, "java/lang/Object", Reader);
			foreach (var key in new [] { "getWidth.()I", "getHeight.()I", "getImageFormat.()I", "getMaxImages.()I", "acquireLatestImage.()L" + Proxy + ";", "acquireNextImage.()L" + Proxy + ";",
				"setOnImageAvailableListener.(L" + Reader + "$OnImageAvailableListener;Ljava/util/concurrent/Executor;)V", "clearOnImageAvailableListener.()V" })
				cls.Method (key, (s, a) => Vm.Call ((JObject) s ["output"]!, key, a));
			cls.Method ("getSurface.()Landroid/view/Surface;", (s, a) => ((JObject) s ["input"]!) ["surface"])
				.Method ("close.()V", (s, a) => { ((JObject) s ["input"]!).Call ("close.()V"); return ((JObject) s ["output"]!).Call ("close.()V"); });
			JObject Make (int w, int h, int format, int max, int stages)
			{
				var input = NewReader (w, h, 35, max * stages);
				var self = New (ProcessingImageReader, ("input", input), ("output", NewReader (w, h, format, max)));
				((JObject) self ["output"]!) ["owner"] = self;
				return self;
			}
			cls.Static ("<init>.(IIIIL" + Impl + "CaptureBundle;L" + Impl + "CaptureProcessor;)V", a => {
				var stages = a [4] is JObject bundle && bundle.Call ("getCaptureStages.()Ljava/util/List;") is JObject list ? JavaUtil.Items (list).Cast<JObject> ().ToList () : new List<JObject> ();
				if (stages.Count == 0)
					throw Vm.Throw ("java/lang/IllegalArgumentException", "The capture bundle holds no capture stage.");
				var ids = stages.Select (st => (int) st.Call ("getId.()I")!).ToList ();
				var processor = (JObject) a [5]!;
				var self = Make ((int) a [0]!, (int) a [1]!, (int) a [2]!, (int) a [3]!, ids.Count);
				var input = (JObject) self ["input"]!;
				processor.Call ("onOutputSurface.(Landroid/view/Surface;I)V", ((JObject) self ["output"]!) ["surface"], 0);
				processor.Call ("onResolutionUpdate.(Landroid/util/Size;)V", New ("android/util/Size", ("width", a [0]), ("height", a [1])));
				var images = new Dictionary<int, JObject> ();
				input ["consumer"] = (Action) (() => {
					images [ids [images.Count]] = Acquire (input, false)!;
					if (images.Count < ids.Count)
						return;
					var bundle = New (Impl + "ImageProxyBundle$Device", ("images", new Dictionary<int, JObject> (images)));
					images.Clear ();
					processor.Call ("process.(L" + Impl + "ImageProxyBundle;)V", bundle);
					foreach (var image in ((Dictionary<int, JObject>) bundle ["images"]!).Values)
						image.Call ("close.()V");
				});
				return self;
			});
			cls.Static ("<init>.(IIIIL" + Impl + "ImageInfoProcessor;)V", a => {
				var processor = (JObject) a [4]!;
				var stage = (JObject?) processor.Call ("getCaptureStage.()L" + Impl + "CaptureStage;") ?? throw Vm.Throw ("java/lang/NullPointerException", "captureStage");
				var self = Make ((int) a [0]!, (int) a [1]!, (int) a [2]!, (int) a [3]!, 1);
				JObject input = (JObject) self ["input"]!, output = (JObject) self ["output"]!;
				input ["consumer"] = (Action) (() => {
					var image = Acquire (input, false)!;
					if (processor.Call ("process.(L" + Core + "ImageInfo;)Z", image ["info"]) is not true) {
						image.Call ("close.()V");
						return;
					}
					input ["acquired"] = (int) input ["acquired"]! - 1;
					image ["reader"] = output;
					Enqueue (output, image);
				});
				return self;
			});
		}
	}
}
