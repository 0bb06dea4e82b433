/*
 * Covers session and capture configuration as seen from managed code. The tests check what a
 * SessionConfig builder keeps and how Java delivers results, failures and cancels to a managed
 * capture callback. They also check how a DeferrableSurface counts its users and terminates.
 * HeldSurface answers each surface request with the surface it holds and counts how often it was
 * asked. SessionFromUseCaseTests shows that building a session from a use-case config needs an
 * unpacker option, and that the unpacker fills the builder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using AndroidHost;
using AndroidX.Camera.Core.Impl;
using AndroidX.Camera.Core.Impl.Utils.Futures;
using Google.Common.Util.Concurrent;
using Java.Lang;
using Xunit;

namespace AndroidX.Camera.Core.Tests;

/// <summary>A managed deferrable surface that provides a surface it holds.</summary>
class HeldSurface : DeferrableSurface {
	/// <summary>
	/// Every future from ProvideSurface resolves to this one surface.
	/// </summary>
	public readonly Android.Views.Surface Held;
	/// <summary>
	/// Counts ProvideSurface calls; after close, surface reads fail without asking again, and the
	/// count stays 1.
	/// </summary>
	public int Provided;
	public HeldSurface (string name) : this (new Android.Views.Surface (name)) {}
	public HeldSurface (Android.Views.Surface held) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { Held = held; }
	/// <summary>
	/// ImmediateFuture is already complete, so Surface.Get returns Held without waiting.
	/// </summary>
	protected override IListenableFuture ProvideSurface () { Provided++; return Futures.ImmediateFuture (Held); }
}

/// <summary>A managed capture callback that records what Java tells it.</summary>
class RecordingCallback : CameraCaptureCallback {
	public readonly List<string> Heard = new ();
	/// <summary>
	/// Keeps the last completed result so the test can inspect its timestamp, states and tags.
	/// </summary>
	public ICameraCaptureResult? Result;
	public RecordingCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}
	public override void OnCaptureCompleted (ICameraCaptureResult? result) { Result = result; Heard.Add ("completed"); }
	public override void OnCaptureFailed (CameraCaptureFailure? failure) => Heard.Add ("failed " + failure!.GetReason ().Name ());
	public override void OnCaptureCancelled () => Heard.Add ("cancelled");
}

class RecordingListener : Java.Lang.Object, SessionConfig.IErrorListener {
	public readonly List<string> Errors = new ();
	/// <summary>
	/// Records the error by its enum name; the config argument is not used.
	/// </summary>
	public void OnError (SessionConfig p0, SessionConfig.SessionError p1) => Errors.Add (p1.Name ());
}

public class SessionTests {
	[Fact]
	public void SessionConfigReadsBackWhatItsBuilderKept ()
	{
		var a = new HeldSurface ("a");
		var b = new HeldSurface ("b");
		var callback = new RecordingCallback ();
		var listener = new RecordingListener ();
		var builder = new SessionConfig.Builder ();
		builder.AddSurface (a);
		// The non-repeating surface appears in Surfaces but not in the repeating capture config,
		// which holds only a.
		builder.AddNonRepeatingSurface (b);
		// One callback added to the builder is reported in both the repeating and the single
		// callback lists.
		builder.AddCameraCaptureCallback (callback);
		builder.AddErrorListener (listener);
		var raised = new List<SessionConfig.SessionError> ();
		// The event is a second route to the same notification as AddErrorListener; both hear the
		// one error raised below.
		builder.Error += (s, e) => raised.Add (e.P1);
		builder.SetTemplateType (1);
		builder.AddTag ("frame", new Integer (7));
		var config = builder.Build ();
		Assert.Equal (new DeferrableSurface [] { a, b }, config.Surfaces);
		Assert.Equal (new DeferrableSurface [] { a }, config.RepeatingCaptureConfig.Surfaces);
		Assert.Same (callback, config.RepeatingCameraCaptureCallbacks.Single ());
		Assert.Same (callback, config.SingleCameraCaptureCallbacks.Single ());
		Assert.Equal (1, config.TemplateType);
		Assert.Equal (7, ((Integer) config.RepeatingCaptureConfig.TagBundle.GetTag ("frame")!).IntValue ());
		// The test invokes each listed listener itself, which reaches listener and, through the
		// event, raised.
		foreach (var l in config.ErrorListeners)
			l.OnError (config, SessionConfig.SessionError.SessionErrorSurfaceNeedsReset);
		Assert.Equal (new [] { "SESSION_ERROR_SURFACE_NEEDS_RESET" }, listener.Errors);
		Assert.Same (SessionConfig.SessionError.SessionErrorSurfaceNeedsReset, raised.Single ());
		// Removal reports whether anything was removed, so the second call returns false.
		Assert.True (builder.RemoveCameraCaptureCallback (callback));
		Assert.False (builder.RemoveCameraCaptureCallback (callback));
	}

	[Fact]
	public void DefaultSessionConfigIsEmptyAndErrorsListInOrder ()
	{
		var empty = SessionConfig.DefaultEmptySessionConfig ();
		Assert.Empty (empty.Surfaces);
		Assert.Empty (empty.ErrorListeners);
		// Values lists the errors in declaration order.
		Assert.Equal (new [] { "SESSION_ERROR_SURFACE_NEEDS_RESET", "SESSION_ERROR_UNKNOWN" }, SessionConfig.SessionError.Values ().Select (e => e!.Name ()));
		Assert.Same (SessionConfig.SessionError.SessionErrorUnknown, SessionConfig.SessionError.ValueOf ("SESSION_ERROR_UNKNOWN"));
	}

	[Fact]
	public void JavaReachesTheCaptureCallbackWithResultFailureAndCancel ()
	{
		var callback = new RecordingCallback ();
		var builder = new CaptureConfig.Builder ();
		builder.AddCameraCaptureCallback (callback);
		builder.AddTag ("id", new Integer (3));
		var capture = builder.Build ();
		// A Frame result with timestamp 1234 and the capture's tag bundle; its AE and flash states
		// read back as Converged and Ready.
		var result = Host.New<ICameraCaptureResult> ("androidx/camera/core/impl/CameraCaptureResult$Frame", 1234L, capture.TagBundle);
		// The three deliveries reach the callback as completed, failed and cancelled in that
		// order: a result means completed, a failure means failed, and neither means cancelled.
		Host.Deliver (capture, result, null);
		Host.Deliver (capture, null, new CameraCaptureFailure (CameraCaptureFailure.Reason.Error));
		Host.Deliver (capture, null, null);
		Assert.Equal (new [] { "completed", "failed ERROR", "cancelled" }, callback.Heard);
		Assert.Equal (1234L, callback.Result!.Timestamp);
		Assert.Same (CameraCaptureMetaData.AeState.Converged, callback.Result.AeState);
		Assert.Same (CameraCaptureMetaData.FlashState.Ready, callback.Result.FlashState);
		Assert.Equal (3, ((Integer) callback.Result.TagBundle!.GetTag ("id")!).IntValue ());
	}

	[Fact]
	public void SurfaceComesFromTheSubclassUntilClosed ()
	{
		var surface = new HeldSurface ("preview");
		Assert.Same (surface.Held, surface.Surface.Get ());
		surface.IncrementUseCount ();
		// With one use counted, Close refuses new surface reads but does not finish termination.
		surface.Close ();
		Assert.False (surface.TerminationFuture.IsDone);
		Assert.Throws<Throwable> (() => surface.Surface.Get ());
		Assert.Equal (1, surface.Provided);
		surface.DecrementUseCount ();
		// Termination completes only when the use count drops to zero, and after that a new use
		// throws.
		Assert.True (surface.TerminationFuture.IsDone);
		Assert.Throws<Throwable> (() => surface.IncrementUseCount ());
	}

	[Fact]
	public void UseCountCannotGoBelowZero ()
	{
		var surface = new HeldSurface ("video");
		surface.IncrementUseCount ();
		surface.IncrementUseCount ();
		Assert.Equal (2, surface.UseCount);
		surface.DecrementUseCount ();
		surface.DecrementUseCount ();
		// A third decrement at zero throws, and the count stays 0.
		Assert.Throws<Throwable> (() => surface.DecrementUseCount ());
		Assert.Equal (0, surface.UseCount);
	}
}

public class SessionFromUseCaseTests {
	class Unpacker : Java.Lang.Object, SessionConfig.IOptionUnpacker {
		/// <summary>
		/// Uses the frame rate as the template type, so a rate of 3 yields template type 3.
		/// </summary>
		public void Unpack (IUseCaseConfig config, SessionConfig.Builder builder) => builder.SetTemplateType (((Integer) config.RetrieveOption (VideoCaptureConfig.OptionVideoFrameRate)!).IntValue ());
	}

	/// <summary>
	/// CreateFrom reads the unpacker from this option, typed as java.lang.Object so a managed
	/// object can be stored.
	/// </summary>
	static readonly ConfigOption UnpackerOption = ConfigOption.Create ("camerax.core.useCase.sessionConfigUnpacker", Class.ForName ("java.lang.Object"));

	/// <summary>
	/// Wraps the bundle in a VideoCaptureConfig and views it as IUseCaseConfig through its handle,
	/// leaving ownership with the Java object.
	/// </summary>
	static IUseCaseConfig VideoConfig (IMutableConfig bundle) =>
		Java.Lang.Object.GetObject<IUseCaseConfig> (Host.New<VideoCaptureConfig> ("androidx/camera/core/impl/VideoCaptureConfig", bundle).Handle, JniHandleOwnership.DoNotTransfer)!;

	[Fact]
	public void CreateFromUsesTheConfigsUnpackerAndNeedsOne ()
	{
		var bundle = Host.New<IMutableConfig> ("androidx/camera/core/impl/MutableOptionsBundle");
		bundle.InsertOption (VideoCaptureConfig.OptionVideoFrameRate, new Integer (3));
		// Without the unpacker option, CreateFrom throws.
		Assert.Throws<Throwable> (() => SessionConfig.Builder.CreateFrom (VideoConfig (bundle)));
		bundle.InsertOption (UnpackerOption, new Unpacker ());
		Assert.Equal (3, SessionConfig.Builder.CreateFrom (VideoConfig (bundle))!.Build ().TemplateType);
	}
}
