/*
 * Tests the life of a SurfaceRequest against camera "0". A provided surface flows into the
 * request's DeferrableSurface, and the result consumer hears one result once that surface is
 * released. Extra, refused or late surfaces are answered straight away. Cancellation listeners
 * fire when the deferrable surface closes before a surface arrives, and a transformation-info
 * listener hears the latest info and each update until cleared. The assertions right after each
 * call rely on callbacks having run by then.
 */
using System;
using System.Collections.Generic;
using AndroidHost;
using AndroidX.Camera.Core.Impl;
using AndroidX.Core.Util;
using Java.Lang;
using Xunit;

namespace AndroidX.Camera.Core.Tests;

class RecordingConsumer : Java.Lang.Object, IConsumer {
	public readonly List<string> Heard = new ();
	/// <summary>
	/// Stores each result as text, so tests compare its ToString form with the result code and
	/// surface name.
	/// </summary>
	public void Accept (Java.Lang.Object? t) => Heard.Add (t!.ToString ()!);
}

class RecordingInfoListener : Java.Lang.Object, SurfaceRequest.ITransformationInfoListener {
	public readonly List<(int left, int rotation, int target)> Heard = new ();
	/// <summary>
	/// Keeps only the crop's left edge, the rotation and the target rotation of each update.
	/// </summary>
	public void OnTransformationInfoUpdate (SurfaceRequest.TransformationInfo? info) => Heard.Add ((info!.CropRect!.Left, info.RotationDegrees, info.TargetRotation));
}

class CountingRunnable : Java.Lang.Object, IRunnable {
	public int Runs;
	public void Run () => Runs++;
}

public class SurfaceRequestTests {
	/// <summary>
	/// Each call builds a new 640 by 480 request on camera "0" from a fresh factory.
	/// </summary>
	static SurfaceRequest Request () => Host.New<SurfaceRequest> (CameraCore.SurfaceRequest, new Android.Util.Size (640, 480), CameraTests.Factory ().GetCamera ("0"));

	[Fact]
	public void ProvidedSurfaceReachesTheCameraAndIsReportedUsedWhenClosed ()
	{
		var request = Request ();
		var result = new RecordingConsumer ();
		var surface = new Android.Views.Surface ("preview");
		request.ProvideSurface (surface, new DirectExecutor (), result);
		var deferrable = request.DeferrableSurface!;
		Assert.Same (surface, deferrable.Surface.Get ());
		deferrable.IncrementUseCount ();
		deferrable.Close ();
		// Closing while one use is counted reports nothing; the result, with resultCode 0, arrives
		// only when the count drops to zero.
		Assert.Empty (result.Heard);
		deferrable.DecrementUseCount ();
		Assert.Equal (new [] { "Result{resultCode=0, surface=preview}" }, result.Heard);
	}

	[Fact]
	public void SecondSurfaceOrRefusedRequestIsReportedAtOnce ()
	{
		var request = Request ();
		request.ProvideSurface (new Android.Views.Surface ("first"), new DirectExecutor (), new RecordingConsumer ());
		var second = new RecordingConsumer ();
		request.ProvideSurface (new Android.Views.Surface ("second"), new DirectExecutor (), second);
		// A second surface is answered at once with resultCode 3, the first stays in place, and
		// the request can no longer be refused.
		Assert.Equal (new [] { "Result{resultCode=3, surface=second}" }, second.Heard);
		Assert.False (request.WillNotProvideSurface ());

		var refused = Request ();
		// Refusing first returns true; a later surface is answered with resultCode 4, and the
		// deferrable surface throws on Get.
		Assert.True (refused.WillNotProvideSurface ());
		var late = new RecordingConsumer ();
		refused.ProvideSurface (new Android.Views.Surface ("late"), new DirectExecutor (), late);
		Assert.Equal (new [] { "Result{resultCode=4, surface=late}" }, late.Heard);
		Assert.ThrowsAny<Throwable> (() => refused.DeferrableSurface!.Surface.Get ());
	}

	[Fact]
	public void ClosingBeforeASurfaceCameCancelsTheRequest ()
	{
		var request = Request ();
		var before = new CountingRunnable ();
		request.AddRequestCancellationListener (new DirectExecutor (), before);
		// Closing before any surface arrives cancels the request. The listener already added runs
		// once, a listener added afterwards also runs once, and a late surface gets resultCode 1.
		request.DeferrableSurface!.Close ();
		var after = new CountingRunnable ();
		request.AddRequestCancellationListener (new DirectExecutor (), after);
		var result = new RecordingConsumer ();
		request.ProvideSurface (new Android.Views.Surface ("too late"), new DirectExecutor (), result);
		Assert.Equal ((1, 1), (before.Runs, after.Runs));
		Assert.Equal (new [] { "Result{resultCode=1, surface=too late}" }, result.Heard);
	}

	[Fact]
	public void TransformationInfoListenerHearsTheLatestAndEachUpdateUntilCleared ()
	{
		var request = Request ();
		var listener = new RecordingInfoListener ();
		var executor = new DirectExecutor ();
		request.UpdateTransformationInfo (SurfaceRequest.TransformationInfo.Of (new Android.Graphics.Rect (0, 0, 640, 480), 90, 0));
		// Setting the listener delivers the info already present, (0, 90, 0), and then the next
		// update; the update after clearing is not heard, so the executor ran twice.
		request.SetTransformationInfoListener (executor, listener);
		request.UpdateTransformationInfo (SurfaceRequest.TransformationInfo.Of (new Android.Graphics.Rect (10, 0, 630, 480), 180, 1));
		request.ClearTransformationInfoListener ();
		request.UpdateTransformationInfo (SurfaceRequest.TransformationInfo.Of (new Android.Graphics.Rect (0, 0, 640, 480), 0, 0));
		Assert.Equal (new [] { (0, 90, 0), (10, 180, 1) }, listener.Heard);
		Assert.Equal (2, executor.Runs);
	}
}
