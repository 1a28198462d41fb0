using ObjCRuntime;
using Foundation;
using CoreGraphics;
using UIKit;
using CoreLocation;

namespace YandexMapKit
{
	// @interface YMKRuler : UIView
	[BaseType (typeof(UIView))]
	public partial interface YMKRuler
	{
		// @property (assign, nonatomic) double scale;
		[Export ("scale")]
		double Scale { get; set; }
	}
}
