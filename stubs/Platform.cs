// Stand-in for the UIKit, CoreGraphics, CoreLocation and MapKit parts of the Xamarin.iOS platform
// assembly, and for the device's location (set like a simulator's custom location).
using System;
using System.Runtime.InteropServices;
using Foundation;
using ObjCRuntime;

namespace CoreGraphics {
	[StructLayout (LayoutKind.Sequential)]
	public struct CGPoint {
		public double X, Y;

		public CGPoint (double x, double y)
		{
			X = x;
			Y = y;
		}
	}

	[StructLayout (LayoutKind.Sequential)]
	public struct CGSize {
		public double Width, Height;
	}

	[StructLayout (LayoutKind.Sequential)]
	public struct CGRect {
		public CGPoint Location;
		public CGSize Size;
	}
}

namespace CoreLocation {
	[StructLayout (LayoutKind.Sequential)]
	public struct CLLocationCoordinate2D {
		public double Latitude, Longitude;

		public CLLocationCoordinate2D (double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}
	}

	[Register ("CLLocation", true)]
	public class CLLocation : NSObject {
		public CLLocation (double latitude, double longitude) : base (NSObjectFlag.Empty)
		{
			InitializeHandle (Messaging.IntPtr_objc_msgSend_Double_Double (Handle, Selector.GetHandle ("initWithLatitude:longitude:"), latitude, longitude), "initWithLatitude:longitude:");
		}

		protected internal CLLocation (IntPtr handle) : base (handle)
		{
		}

		public CLLocationCoordinate2D Coordinate => Messaging.CLLocationCoordinate2D_objc_msgSend (Handle, Selector.GetHandle ("coordinate"));
	}
}

namespace UIKit {
	[StructLayout (LayoutKind.Sequential)]
	public struct UIEdgeInsets {
		public double Top, Left, Bottom, Right;

		public UIEdgeInsets (double top, double left, double bottom, double right)
		{
			Top = top;
			Left = left;
			Bottom = bottom;
			Right = right;
		}
	}

	[Register ("UIView", true)]
	public class UIView : NSObject {
		static readonly IntPtr class_ptr = Class.GetHandle ("UIView");

		public UIView ()
		{
		}

		protected UIView (NSObjectFlag t) : base (t)
		{
		}

		protected internal UIView (IntPtr handle) : base (handle)
		{
		}

		public override IntPtr ClassHandle => class_ptr;

		public class UIViewAppearance : UIAppearance {
			protected internal UIViewAppearance (IntPtr handle) : base (handle)
			{
			}
		}
	}

	// A typed wrapper over a native appearance proxy: one proxy for each class, containers and traits.
	public class UIAppearance {
		/// <summary>
		/// The platform's UIAppearance derives from NSObject and wraps the proxy handle as one;
		/// this stub derives from nothing and only stores the handle it is given.
		/// </summary>
		protected internal UIAppearance (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }

		public static IntPtr GetAppearance (IntPtr class_ptr, params Type [] whenFoundIn)
		{
			return NativeClasses.Appearance (class_ptr, IntPtr.Zero, whenFoundIn);
		}

		public static IntPtr GetAppearance (IntPtr class_ptr, UITraitCollection traits)
		{
			return NativeClasses.Appearance (class_ptr, traits.Handle, Type.EmptyTypes);
		}

		public static IntPtr GetAppearance (IntPtr class_ptr, UITraitCollection traits, params Type [] whenFoundIn)
		{
			return NativeClasses.Appearance (class_ptr, traits.Handle, whenFoundIn);
		}
	}

	[Register ("UITraitCollection", true)]
	public class UITraitCollection : NSObject {
		public UITraitCollection ()
		{
		}

		protected internal UITraitCollection (IntPtr handle) : base (handle)
		{
		}
	}

	[Register ("UIImage", true)]
	public class UIImage : NSObject {
		public UIImage ()
		{
		}

		protected internal UIImage (IntPtr handle) : base (handle)
		{
		}
	}
}

namespace MapKit {
	[Register ("MKAnnotationView", true)]
	public class MKAnnotationView : UIKit.UIView {
		protected internal MKAnnotationView (IntPtr handle) : base (handle)
		{
		}
	}
}

namespace StandIn {
	// The device's location that the native SDK reports, like a simulator's custom location; null
	// while the device has none.
	public static class Device {
		public static CoreLocation.CLLocation Location { get; set; }
	}
}
