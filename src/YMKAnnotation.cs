using ObjCRuntime;
using Foundation;
using CoreGraphics;
using CoreLocation;

namespace YandexMapKit
{
	// @protocol YMKGeoObject <NSObject>
	[Protocol, Model]
	[BaseType (typeof(NSObject))]
	public partial interface YMKGeoObject
	{
		// @optional @property (nonatomic, copy) NSString * _Nullable title;
		[NullAllowed, Export ("title")]
		string Title { get; set; }

		// @optional @property (nonatomic, copy) NSString * subtitle;
		[Export ("subtitle")]
		string Subtitle { get; set; }
	}

	// @interface YMKLocationFetcher : NSObject
	[BaseType (typeof(NSObject))]
	public partial interface YMKLocationFetcher
	{
	}

	// @protocol YMKAnnotation <YMKGeoObject>
	[Protocol, Model]
	[BaseType (typeof(YMKGeoObject))]
	public partial interface YMKAnnotation : YMKGeoObject
	{
	}

	// @protocol YMKDraggableAnnotation <YMKAnnotation>
	[Protocol, Model]
	[BaseType (typeof(YMKAnnotation))]
	public partial interface YMKDraggableAnnotation : YMKAnnotation
	{
		// @required -(void)setCoordinate:(CLLocationCoordinate2D)coordinate;
		[Abstract]
		[Export ("setCoordinate:")]
		[Preserve (Conditional = true)]
		void SetCoordinate (CLLocationCoordinate2D coordinate);

		// @optional @property (assign, nonatomic) CLLocationCoordinate2D coordinate;
		[Export ("coordinate")]
		CLLocationCoordinate2D Coordinate { get; set; }
	}

	// @protocol YMKLocationFetcherDelegate <NSObject>
	[Model]
	[Protocol (Name = "YMKLocationFetcherDelegate")]
	[BaseType (typeof(NSObject))]
	public partial interface YMKLocationFetcherDelegate
	{
		// @required -(void)locationFetcherDidFetchUserLocation:(YMKLocationFetcher * _Nonnull)locationFetcher;
		[Abstract]
		[Export ("locationFetcherDidFetchUserLocation:")]
		[Preserve (Conditional = true)]
		void LocationFetcherDidFetchUserLocation (YMKLocationFetcher locationFetcher);

		// @required -(void)locationFetcher:(YMKLocationFetcher * _Nonnull)locationFetcher didFailWithError:(NSError * _Nonnull)error;
		[Abstract]
		[Export ("locationFetcher:didFailWithError:")]
		[Preserve (Conditional = true)]
		void DidFailWithError (YMKLocationFetcher locationFetcher, NSError error);
	}
}
