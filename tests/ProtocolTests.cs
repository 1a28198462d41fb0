/*
 * Tests that managed subclasses of protocol models answer native messages sent to their handles:
 * title and subtitle, setCoordinate: and coordinate, and the location fetcher delegate's two
 * callbacks. The handles that arrive in a message must map back to the very managed objects they
 * came from. The wrapper classes, built over an implementer's handle, must send their calls on to
 * that implementer and reject null arguments before sending anything.
 */
using System.Collections.Generic;
using CoreLocation;
using Foundation;
using ObjCRuntime;
using Xunit;

namespace YandexMapKit.Tests {
	// The test plays the native map and fetcher, sending their messages through YMKMain.Messaging.
	public class ProtocolTests {
		class Placemark : YMKAnnotation {
			/// <summary>
			/// Only the getters matter here; the setters ignore what they are given.
			/// </summary>
			public override string Title { get => "Kremlin"; set { } }

			public override string Subtitle { get => "Moscow"; set { } }
		}

		class DraggedPlacemark : YMKDraggableAnnotation {
			public readonly List<CLLocationCoordinate2D> Received = new ();

			public override void SetCoordinate (CLLocationCoordinate2D coordinate) => Received.Add (coordinate);

			/// <summary>
			/// Returns the last coordinate received, so reading it before any setCoordinate: throws
			/// ArgumentOutOfRangeException on the empty list.
			/// </summary>
			public override CLLocationCoordinate2D Coordinate { get => Received [^1]; set { } }
		}

		class FetchRecorder : YMKLocationFetcherDelegate {
			public readonly List<object> Received = new ();

			public override void LocationFetcherDidFetchUserLocation (YMKLocationFetcher locationFetcher) => Received.Add (locationFetcher);

			/// <summary>
			/// Adds the fetcher and then the error, so one failure adds two entries.
			/// </summary>
			public override void DidFailWithError (YMKLocationFetcher locationFetcher, NSError error) => Received.AddRange (new object [] { locationFetcher, error });
		}

		[Fact]
		public void AnnotationAnswersTitleAndSubtitle ()
		{
			var placemark = new Placemark ();
			// The reply to "title" is the handle of an NSString, which FromHandle turns back into
			// a managed string.
			Assert.Equal ("Kremlin", NSString.FromHandle (global::YMKMain.Messaging.IntPtr_objc_msgSend (placemark.Handle, Selector.GetHandle ("title"))));
			Assert.Equal ("Moscow", NSString.FromHandle (global::YMKMain.Messaging.IntPtr_objc_msgSend (placemark.Handle, Selector.GetHandle ("subtitle"))));
			// The view gives back the same managed annotation it was built with.
			Assert.Same (placemark, new YMKAnnotationView (placemark, "pin").Annotation);
		}

		[Fact]
		public void DraggableAnnotationReceivesAndAnswersItsCoordinate ()
		{
			var placemark = new DraggedPlacemark ();
			var moved = new CLLocationCoordinate2D (55.75, 37.62);
			global::YMKMain.Messaging.void_objc_msgSend_CLLocationCoordinate2D (placemark.Handle, Selector.GetHandle ("setCoordinate:"), moved);
			Assert.Equal (new [] { moved }, placemark.Received);
			// The coordinate selector answers with the last coordinate the override recorded.
			Assert.Equal (moved, global::YMKMain.Messaging.CLLocationCoordinate2D_objc_msgSend (placemark.Handle, Selector.GetHandle ("coordinate")));
			Assert.Equal (moved, ((IYMKDraggableAnnotation) placemark).GetCoordinate ());
		}

		[Fact]
		public void FetcherDelegateReceivesTheFetcherAndTheError ()
		{
			var recorder = new FetchRecorder ();
			var fetcher = new YMKLocationFetcher ();
			var error = new NSError ();
			global::YMKMain.Messaging.void_objc_msgSend_IntPtr (recorder.Handle, Selector.GetHandle ("locationFetcherDidFetchUserLocation:"), fetcher.Handle);
			global::YMKMain.Messaging.void_objc_msgSend_IntPtr_IntPtr (recorder.Handle, Selector.GetHandle ("locationFetcher:didFailWithError:"), fetcher.Handle, error.Handle);
			// One fetch adds the fetcher and one failure adds the fetcher and the error, giving
			// three entries.
			Assert.Equal (new object [] { fetcher, fetcher, error }, recorder.Received);
			// The handles sent in map back to the same managed fetcher and error, not to new
			// wrappers.
			Assert.Same (fetcher, recorder.Received [0]);
			Assert.Same (error, recorder.Received [2]);
		}

		[Fact]
		public void WrappersSendToTheNativeImplementer ()
		{
			var placemark = new DraggedPlacemark ();
			var moved = new CLLocationCoordinate2D (43.11, 131.88);
			// Sending through the wrapper reaches the managed override, just as a native message
			// does.
			new YMKDraggableAnnotationWrapper (placemark.Handle, false).SetCoordinate (moved);
			Assert.Equal (new [] { moved }, placemark.Received);

			var recorder = new FetchRecorder ();
			var fetcher = new YMKLocationFetcher ();
			var error = new NSError ();
			var wrapper = new YMKLocationFetcherDelegateWrapper (recorder.Handle, false);
			wrapper.LocationFetcherDidFetchUserLocation (fetcher);
			wrapper.DidFailWithError (fetcher, error);
			Assert.Equal (new object [] { fetcher, fetcher, error }, recorder.Received);
			Assert.Throws<System.ArgumentNullException> (() => wrapper.LocationFetcherDidFetchUserLocation (null));
			Assert.Throws<System.ArgumentNullException> (() => wrapper.DidFailWithError (fetcher, null));
			// The two null calls threw before anything was sent, so only the three entries from
			// the successful calls remain.
			Assert.Equal (3, recorder.Received.Count);
		}
	}
}
