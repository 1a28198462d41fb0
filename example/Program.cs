// Makes an annotation view for an annotation, configures and selects it, taps its callout for a
// delegate, and shows a pin annotation view and a traffic informer, printing what the binding reads back.
using System;
using CoreGraphics;
using CoreLocation;
using Foundation;
using UIKit;
using YandexMapKit;

/// <summary>
/// Title and Subtitle return fixed text and discard any value set, so the annotation always reads
/// back as Red Square (Moscow).
/// </summary>
class Placemark : YMKAnnotation {
	public override string Title { get => "Red Square"; set { } }

	public override string Subtitle { get => "Moscow"; set { } }
}

class CalloutDelegate : YMKCalloutViewDelegate {
	public override void CalloutViewGotSingleTap (YMKCalloutView view) => Console.WriteLine ($"delegate: single tap on callout 0x{view.Handle:x}");
}

static class Program {
	static void Main ()
	{
		var placemark = new Placemark ();
		// The object initializer sets each property only after the constructor has taken the
		// annotation and the reuse identifier "placemark", which is printed below as
		// ReuseIdentifier.
		var view = new YMKAnnotationView (placemark, "placemark") {
			CanShowCallout = true,
			CalloutOffset = new CGPoint (0, -12),
			CenterOffset = new CGPoint (4, 8),
			Image = new UIImage (),
			ZIndex = 3,
		};
		// Selection, with CanShowCallout set above, comes before VisibleCalloutView is read below,
		// and that result's Handle is printed without a null check.
		view.SetSelected (true, true);
		// The cast throws InvalidCastException if the annotation read back is not a Placemark.
		var annotation = (Placemark) view.Annotation;
		Console.WriteLine ($"annotation view '{view.ReuseIdentifier}' for {annotation.Title} ({annotation.Subtitle})");
		Console.WriteLine ($"  selected {view.Selected}, callout offset ({view.CalloutOffset.X}, {view.CalloutOffset.Y}), center offset ({view.CenterOffset.X}, {view.CenterOffset.Y}), z-index {view.ZIndex}");
		var margins = view.MinimumMargins;
		Console.WriteLine ($"  minimum margins {margins.Top} {margins.Left} {margins.Bottom} {margins.Right}");
		var callout = view.VisibleCalloutView;
		Console.WriteLine ($"  visible callout 0x{callout.Handle:x}");
		// Typed as the interface, the call below still reaches CalloutDelegate's override, which
		// prints the callout's handle in hex.
		IYMKCalloutViewDelegate calloutDelegate = new CalloutDelegate ();
		calloutDelegate.CalloutViewGotSingleTap (callout);

		// PinColor is a nuint, so the enum goes through uint on the way in, and the next line
		// casts it back so the color prints by member name.
		var pin = new YMKPinAnnotationView { AnimatesDrop = true, PinColor = (nuint) (uint) YMKPinAnnotationColor.YMKPinAnnotationColorGreen };
		Console.WriteLine ($"pin: animates drop {pin.AnimatesDrop}, color {(YMKPinAnnotationColor) (uint) pin.PinColor}");

		var informer = new YMKTrafficInformer {
			City = "Moscow",
			Color = YMKTrafficInformerColor.Red,
			Coord = new CLLocationCoordinate2D (55.7539, 37.6208),
			ExpirationDate = new NSDate (),
			Value = 8,
		};
		Console.WriteLine ($"traffic informer: {informer.City}, {informer.Color}, level {informer.Value} at {informer.Coord.Latitude}, {informer.Coord.Longitude}");
	}
}
