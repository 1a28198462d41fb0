using System;
using Foundation;
using UIKit;
using ObjCRuntime;
using CoreGraphics;
using SceneKit;
using Contacts;
using Metal;
using CoreLocation;
using CoreMIDI;
using CoreAnimation;
using AddressBook;
using Social;
using AdSupport;
using CoreMedia;
using GLKit;
using ObjCRuntime;
using CoreImage;
using CoreLocation;
using CoreAnimation;
using MapKit;


namespace YandexMapKit{
	// @protocol YMKMapViewDelegate <NSObject>
	[Protocol]
		[BaseType (typeof(NSObject))]
	[DisableDefaultCtor]
	interface YMKMapViewDelegate {
	}
	#region [Foundation] YMKMapViewDelegate
	#pragma warning disable 414
	/// <summary>
	/// Presents a native object conforming to YMKMapViewDelegate as IYMKMapViewDelegate without a
	/// managed subclass.
	/// </summary>
	sealed class YMKMapViewDelegateWrapper : BaseWrapper, IYMKMapViewDelegate {
		/// <summary>
		/// The runtime calls this (IntPtr, bool) constructor by reflection, so the linker would
		/// otherwise strip it; Conditional keeps it only when the wrapper type itself survives.
		/// </summary>
		[Preserve (Conditional=true)]
		public YMKMapViewDelegateWrapper (IntPtr handle, bool owns) : base (handle, owns)
		{
		}
	}	
	#pragma warning restore 414
	#endregion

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
