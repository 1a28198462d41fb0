using ObjCRuntime;
using Foundation;
using CoreGraphics;
using CoreLocation;

namespace YandexMapKit
{
	// @interface YMKUserLocation : YMKAnnotation
	[BaseType (typeof(YMKAnnotation))]
	public partial interface YMKUserLocation
	{
		// @property (readonly, copy, nonatomic) CLLocation * location;
		[Export ("location")]
		CLLocation Location { get; }

		// @property (nonatomic, copy) NSString * subtitle;
		[Override]
		[Export ("subtitle")]
		string Subtitle { get; set; }

		// @property (nonatomic, copy) NSString * _Nullable title;
		[Override]
		[NullAllowed, Export ("title")]
		string Title { get; [NotImplemented] set; }

		// @property (readonly, assign, nonatomic, getter = isUpdating) BOOL updating;
		[Export ("isUpdating")]
		bool Updating { [Bind ("isUpdating")] get; }
	}
}
