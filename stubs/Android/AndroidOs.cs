// Stand-in for the Android framework classes that the bindings take and return: Android.OS.Handler
// and Android.Media's CamcorderProfile and Image, as Java-side objects of the in-process VM.
using System;
using Android.Runtime;
using AndroidHost;

namespace Android.OS {

	/// <summary>A handler of the host's scheduler thread; the stand-in runs posted work at once.</summary>
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object {
		public Handler () : base (JNIEnv.StartCreateInstance ("android/os/Handler", "()V"), JniHandleOwnership.TransferLocalRef) {}
		protected Handler (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public bool Post (Action action) => (bool) Vm.Call (Vm.Get (Handle)!, "post.(Ljava/lang/Runnable;)Z", new JRunnable (action))!;
	}
}

namespace Android.Media {

	/// <summary>A buffer of the host's media stack that an image proxy wraps; the stand-in carries no members.</summary>
	[Register ("android/media/Image", DoNotGenerateAcw = true)]
	public class Image : Java.Lang.Object {
		protected Image (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	/// <summary>The host's recording profile of a camera and quality: its public fields.</summary>
	[Register ("android/media/CamcorderProfile", DoNotGenerateAcw = true)]
	public class CamcorderProfile : Java.Lang.Object {
		public const int QualityLow = 0, QualityHigh = 1, QualityQcif = 2, QualityCif = 3, Quality480p = 4, Quality720p = 5, Quality1080p = 6;

		protected CamcorderProfile (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>The profile that the host's camera holds for a quality; none for an unknown one.</summary>
		public static CamcorderProfile? Get (int cameraId, int quality) =>
			GetObject<CamcorderProfile> (Vm.Handle (Vm.CallStatic (Vm.FindClass ("android/media/CamcorderProfile"), "get.(II)Landroid/media/CamcorderProfile;", new object? [] { cameraId, quality })), JniHandleOwnership.TransferLocalRef);

		int Field (string name) => (int) Vm.Get (Handle)! [name]!;

		public int Duration => Field ("duration");
		public int Quality => Field ("quality");
		public int FileFormat => Field ("fileFormat");
		public int VideoCodec => Field ("videoCodec");
		public int VideoBitRate => Field ("videoBitRate");
		public int VideoFrameRate => Field ("videoFrameRate");
		public int VideoFrameWidth => Field ("videoFrameWidth");
		public int VideoFrameHeight => Field ("videoFrameHeight");
		public int AudioCodec => Field ("audioCodec");
		public int AudioBitRate => Field ("audioBitRate");
		public int AudioSampleRate => Field ("audioSampleRate");
		public int AudioChannels => Field ("audioChannels");
	}
}

namespace AndroidHost {
	public static class AndroidOs {
		public static readonly string [] ProfileFields = { "duration", "quality", "fileFormat", "videoCodec", "videoBitRate", "videoFrameRate", "videoFrameWidth", "videoFrameHeight", "audioCodec", "audioBitRate", "audioSampleRate", "audioChannels" };

		public static void Define ()
		{
			Vm.Define ("android/media/Image");
			Vm.Define ("android/os/Handler")
				.Method ("post.(Ljava/lang/Runnable;)Z", (s, a) => { Vm.Call ((JObject) a [0]!, "run.()V"); return true; });
			// Frame sizes of the qualities; low is the smallest, high the largest. MPEG-4 file,
			// H.264 video at 30 fps, AAC stereo audio at 48 kHz.
			var sizes = new (int w, int h) [] { (176, 144), (1920, 1080), (176, 144), (352, 288), (720, 480), (1280, 720), (1920, 1080) };
			Vm.Define ("android/media/CamcorderProfile")
				.Static ("get.(II)Landroid/media/CamcorderProfile;", a => {
					int q = (int) a [1]!;
					if (q < 0 || q >= sizes.Length)
						return null;
					var p = new JObject ("android/media/CamcorderProfile");
					var (w, h) = sizes [q];
					var values = new [] { 60, q, 2, 2, w * h * 30 / 4, 30, w, h, 3, 96000, 48000, 2 };
					for (int i = 0; i < values.Length; i++)
						p [ProfileFields [i]] = values [i];
					return p;
				});
		}
	}
}
