/*
 * Tests the callout content view and callout delegate models. Calls made through the interfaces
 * must reach the overrides of subclasses, and a null view must be rejected before any override
 * runs. Calling the model's own methods, which has no override, must throw
 * You_Should_Not_Call_base_In_This_Method. The callout the delegate tests pass in is a real one,
 * taken from a selected annotation view that can show a callout.
 */
using System.Collections.Generic;
using Foundation;
using Xunit;

namespace YandexMapKit.Tests {
	public class CalloutTests {
		class HighlightRecorder : YMKCalloutContentView {
			public readonly List<bool> Received = new ();

			/// <summary>
			/// Records the value without calling the base, which would throw, as
			/// ModelHandlersMustNotBeCalled shows.
			/// </summary>
			public override void SetHighlighted (bool highlighted) => Received.Add (highlighted);
		}

		class TapRecorder : YMKCalloutViewDelegate {
			public readonly List<(string tap, YMKCalloutView view)> Received = new ();

			public override void CalloutViewGotSingleTap (YMKCalloutView view) => Received.Add (("single", view));

			public override void CalloutViewGotTapAtLeftAccessoryView (YMKCalloutView view) => Received.Add (("left", view));

			public override void CalloutViewGotTapAtRightAccessoryView (YMKCalloutView view) => Received.Add (("right", view));
		}

		static YMKCalloutView ShownCallout ()
		{
			// The initializer sets CanShowCallout and Selected, which together make
			// VisibleCalloutView a callout rather than null.
			var view = new YMKAnnotationView (new NSObject (), "pin") { CanShowCallout = true, Selected = true };
			return view.VisibleCalloutView;
		}

		[Fact]
		public void ContentViewReceivesSetHighlighted ()
		{
			var recorder = new HighlightRecorder ();
			// Calling through the interface checks that its dispatch reaches the override, not the
			// model's method.
			IYMKCalloutContentView content = recorder;
			content.SetHighlighted (true);
			content.SetHighlighted (false);
			Assert.Equal (new [] { true, false }, recorder.Received);
		}

		[Fact]
		public void DelegateReceivesEachTapWithTheView ()
		{
			var callout = ShownCallout ();
			var recorder = new TapRecorder ();
			IYMKCalloutViewDelegate calloutDelegate = recorder;
			calloutDelegate.CalloutViewGotSingleTap (callout);
			calloutDelegate.CalloutViewGotTapAtLeftAccessoryView (callout);
			calloutDelegate.CalloutViewGotTapAtRightAccessoryView (callout);
			Assert.Equal (new [] { "single", "left", "right" }, recorder.Received.ConvertAll (r => r.tap));
			// Each handler gets the same callout object that was passed in, not a new wrapper.
			Assert.All (recorder.Received, r => Assert.Same (callout, r.view));
		}

		[Fact]
		public void NullViewIsRejectedBeforeAnyMessage ()
		{
			var recorder = new TapRecorder ();
			IYMKCalloutViewDelegate calloutDelegate = recorder;
			Assert.Throws<System.ArgumentNullException> (() => calloutDelegate.CalloutViewGotSingleTap (null));
			Assert.Throws<System.ArgumentNullException> (() => calloutDelegate.CalloutViewGotTapAtLeftAccessoryView (null));
			Assert.Throws<System.ArgumentNullException> (() => calloutDelegate.CalloutViewGotTapAtRightAccessoryView (null));
			// The null check comes before the override runs, so nothing was recorded.
			Assert.Empty (recorder.Received);
		}

		[Fact]
		public void ModelHandlersMustNotBeCalled ()
		{
			var model = new YMKCalloutViewDelegate ();
			var callout = ShownCallout ();
			// A bare model instance has no override to run, so each handler throws.
			Assert.Throws<You_Should_Not_Call_base_In_This_Method> (() => model.CalloutViewGotSingleTap (callout));
			Assert.Throws<You_Should_Not_Call_base_In_This_Method> (() => model.CalloutViewGotTapAtLeftAccessoryView (callout));
			Assert.Throws<You_Should_Not_Call_base_In_This_Method> (() => model.CalloutViewGotTapAtRightAccessoryView (callout));
			Assert.Throws<You_Should_Not_Call_base_In_This_Method> (() => new YMKCalloutContentView ().SetHighlighted (true));
		}
	}
}
