/*
 * Tests the annotation view binding. A shared helper sets every writable property and reads each
 * one back, and it runs both on the bound class and on a subclass declared here, which must not
 * count as a direct binding. The other tests check that the callout follows selection and
 * CanShowCallout across PrepareForReuse, that the coder constructor reads the reuse identifier,
 * that nulls are rejected, and that each class, container and trait collection gets its own
 * appearance proxy that stays the same when fetched again.
 */
using System;
using CoreGraphics;
using Foundation;
using UIKit;
using Xunit;

namespace YandexMapKit.Tests {
	public class AnnotationViewTests {
		// A subclass in another assembly than the binding: its calls take the superclass path.
		class PlacemarkView : YMKAnnotationView {
			public PlacemarkView (NSObject annotation, string reuseIdentifier) : base (annotation, reuseIdentifier)
			{
			}

			/// <summary>
			/// Exposes the protected IsDirectBinding so a test can check that this subclass is not
			/// handled as the binding's own class.
			/// </summary>
			public bool DirectBinding => IsDirectBinding;

			public int Reused;

			/// <summary>
			/// Counts reuses and then calls the base; without the base call Selected would stay
			/// true and SubclassTakesTheSuperclassPath would fail.
			/// </summary>
			public override void PrepareForReuse ()
			{
				Reused++;
				base.PrepareForReuse ();
			}
		}

		/// <summary>
		/// Expects a view built with reuse identifier "pin" and the given annotation. It sets each
		/// property to a value other than its default, then reads each back.
		/// </summary>
		static void AssertKeepsWhatIsSet (YMKAnnotationView view, NSObject annotation)
		{
			Assert.Equal ("pin", view.ReuseIdentifier);
			Assert.Same (annotation, view.Annotation);
			var other = new NSObject ();
			var image = new UIImage ();
			var selectedImage = new UIImage ();
			view.Annotation = other;
			view.AlignCenter = true;
			view.CalloutOffset = new CGPoint (1.5, -2.5);
			view.CanShowCallout = true;
			view.CenterOffset = new CGPoint (-3.25, 4);
			view.Image = image;
			view.SelectedImage = selectedImage;
			view.Selected = true;
			view.ZIndex = 42;
			Assert.Same (other, view.Annotation);
			Assert.True (view.AlignCenter);
			Assert.Equal (new CGPoint (1.5, -2.5), view.CalloutOffset);
			Assert.True (view.CanShowCallout);
			Assert.Equal (new CGPoint (-3.25, 4), view.CenterOffset);
			Assert.Same (image, view.Image);
			Assert.Same (selectedImage, view.SelectedImage);
			Assert.True (view.Selected);
			Assert.Equal ((nint) 42, view.ZIndex);
			// MinimumMargins is never set, so this checks the value the view reports on its own.
			Assert.Equal (new UIEdgeInsets (8, 12, 16, 20), view.MinimumMargins);
		}

		[Fact]
		public void AnnotationViewKeepsWhatIsSet ()
		{
			var annotation = new NSObject ();
			AssertKeepsWhatIsSet (new YMKAnnotationView (annotation, "pin"), annotation);
		}

		[Fact]
		public void SubclassTakesTheSuperclassPath ()
		{
			var annotation = new NSObject ();
			var view = new PlacemarkView (annotation, "pin");
			// IsDirectBinding is false here, so every property access in the helper goes through
			// the superclass path.
			Assert.False (view.DirectBinding);
			AssertKeepsWhatIsSet (view, annotation);
			// The helper left the view selected; one PrepareForReuse must run the override once
			// and the base must clear Selected.
			view.PrepareForReuse ();
			Assert.Equal (1, view.Reused);
			Assert.False (view.Selected);
		}

		[Fact]
		public void SelectedViewShowsOneCalloutUntilReuse ()
		{
			var view = new YMKAnnotationView (new NSObject (), "pin");
			// With CanShowCallout still false, selecting shows no callout.
			view.SetSelected (true, false);
			Assert.True (view.Selected);
			Assert.Null (view.VisibleCalloutView);
			// The callout appears without selecting again, so VisibleCalloutView follows the
			// current pair of Selected and CanShowCallout.
			view.CanShowCallout = true;
			var callout = view.VisibleCalloutView;
			Assert.IsType<YMKCalloutView> (callout);
			// Reuse clears the selection, and with it the callout.
			view.PrepareForReuse ();
			Assert.False (view.Selected);
			Assert.Null (view.VisibleCalloutView);
			view.SetSelected (true, true);
			// Selecting again after reuse gives back the same callout object, so the view keeps
			// one callout for its whole life.
			Assert.Same (callout, view.VisibleCalloutView);
			view.SetSelected (false, true);
			Assert.Null (view.VisibleCalloutView);
		}

		[Fact]
		public void ViewFromCoderHasTheCodersReuseIdentifier ()
		{
			var coder = new NSCoder ();
			// The coder constructor takes the reuse identifier from this key.
			coder.Encode (new NSString ("placemark"), "reuseIdentifier");
			Assert.Equal ("placemark", new YMKAnnotationView (coder).ReuseIdentifier);
		}

		[Fact]
		public void NullArgumentsAreRejected ()
		{
			// Both constructor arguments and the three object properties reject null with
			// ArgumentNullException.
			Assert.Throws<ArgumentNullException> (() => new YMKAnnotationView (null, "pin"));
			Assert.Throws<ArgumentNullException> (() => new YMKAnnotationView (new NSObject (), null));
			var view = new YMKAnnotationView (new NSObject (), "pin");
			Assert.Throws<ArgumentNullException> (() => view.Annotation = null);
			Assert.Throws<ArgumentNullException> (() => view.Image = null);
			Assert.Throws<ArgumentNullException> (() => view.SelectedImage = null);
		}

		[Fact]
		public void EachClassContainerAndTraitsHasItsOwnProxy ()
		{
			var traits = new UITraitCollection ();
			// The seven handles cover the class alone, a subclass, a container, traits, traits
			// with a container, a subclass with traits, and a subclass with traits and a
			// container.
			var proxies = new [] {
				YMKAnnotationView.Appearance.Handle,
				YMKAnnotationView.GetAppearance<PlacemarkView> ().Handle,
				YMKAnnotationView.AppearanceWhenContainedIn (typeof (UIView)).Handle,
				YMKAnnotationView.GetAppearance (traits).Handle,
				YMKAnnotationView.GetAppearance (traits, typeof (UIView)).Handle,
				YMKAnnotationView.GetAppearance<PlacemarkView> (traits).Handle,
				YMKAnnotationView.GetAppearance<PlacemarkView> (traits, typeof (UIView)).Handle,
			};
			// The set only keeps the count when no two proxies share a handle.
			Assert.Equal (proxies.Length, new System.Collections.Generic.HashSet<IntPtr> (proxies).Count);
			// Fetching the same proxy again must return the same handle, both for the plain proxy
			// and for the one with traits and a container.
			Assert.Equal (proxies [0], YMKAnnotationView.Appearance.Handle);
			Assert.Equal (proxies [4], YMKAnnotationView.GetAppearance (traits, typeof (UIView)).Handle);
		}
	}
}
