/*
 * Integer-backed enumerations used by the bindings; members number from zero, so
 * YMKTrafficInformerColor.No is 0 and Green is 3.
 */
using ObjCRuntime;
using Foundation;
using CoreGraphics;
using CoreLocation;

namespace YandexMapKit
{
	public enum YMKTrafficInformerColor : int
	{
		No,
		Red,
		Yellow,
		Green
	}

	public enum YMKMapType : int
	{
		YMKMapTypeInvalid,
		YMKMapTypeMap,
		YMKMapTypeSattelite,
		YMKMapTypeWiki,
		YMKMapTypeHybrid
	}

	public enum YMKPinAnnotationColor : uint
	{
		YMKPinAnnotationColorBlue,
		YMKPinAnnotationColorGreen,
		YMKPinAnnotationColorBlueCommercial
	}
}
