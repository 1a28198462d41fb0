using System;

using ObjCRuntime;
using Foundation;
using CoreGraphics;
using CoreLocation;

namespace YandexMapKit
{
	// @interface YMKTrafficInformer : NSCoding
	[BaseType (typeof(NSCoding))]
	public partial interface YMKTrafficInformer
	{
		// -(void)encodeWithCoder:(NSCoder *)encoder;
		[Override]
		[Export ("encodeWithCoder:")]
		void EncodeTo (NSCoder encoder);

		// @property (copy, nonatomic) NSString * city;
		[Export ("city", ArgumentSemantic.Copy)]
		string City { get; set; }

		// @property (assign, nonatomic) YMKTrafficInformerColor color;
		[Export ("color", ArgumentSemantic.Assign)]
		YMKTrafficInformerColor Color { get; set; }

		// @property (assign, nonatomic) CLLocationCoordinate2D coord;
		[Export ("coord", ArgumentSemantic.Assign)]
		CLLocationCoordinate2D Coord { get; set; }

		// @property (copy, nonatomic) NSDate * expirationDate;
		[Export ("expirationDate", ArgumentSemantic.Copy)]
		NSDate ExpirationDate { get; set; }

		// @property (assign, nonatomic) NSInteger value;
		[Export ("value", ArgumentSemantic.Assign)]
		nint Value { get; set; }
	}
}
