using System;
using Foundation;
using UIKit;
using ObjCRuntime;
using CoreGraphics;
using CoreLocation;
using MapKit;


namespace YandexMapKit{
	// @protocol YMKMapViewDelegate <NSObject>
	[Protocol]
		[BaseType (typeof(NSObject))]
	[DisableDefaultCtor]
	interface YMKMapViewDelegate {
	}

	// @interface YMKAnnotationView : MKAnnotationView
	[BaseType (typeof(MKAnnotationView))]
	interface YMKAnnotationView {
	}

	// @interface YMKPinAnnotationView : YMKAnnotationView
	[BaseType (typeof(YMKAnnotationView), Name="YMKPinAnnotationView")]
	interface YMKPinAnnotationView {
		// @property (assign, nonatomic) BOOL animatesDrop;
		[Export ("animatesDrop")]
		bool AnimatesDrop { get; set; }

		// @property (assign, nonatomic) NSUInteger pinColor;
		[Export ("pinColor", ArgumentSemantic.Assign)]
		nuint PinColor { get; set; }
	}
}
