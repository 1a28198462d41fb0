/*
 * Plain value structs with sequential layout, so fields sit in memory in declaration order,
 * matching the native structs named above each.
 */
using System;
using System.Runtime.InteropServices;

using ObjCRuntime;
using Foundation;
using CoreGraphics;
using CoreLocation;

namespace YandexMapKit
{
	// struct YMKMapPoint
	[StructLayout (LayoutKind.Sequential)]
	public partial struct YMKMapPoint {
		/// <summary>
		/// Map point coordinates are 64-bit integers, not latitude and longitude.
		/// </summary>
		public long X;
		public long Y;
	}

	// struct YMKMapRect
	[StructLayout (LayoutKind.Sequential)]
	public partial struct YMKMapRect {
		public CLLocationCoordinate2D TopLeft;
		public CLLocationCoordinate2D BottomRight;
	}

	// struct YMKMapRegionSize
	[StructLayout (LayoutKind.Sequential)]
	public partial struct YMKMapRegionSize {
		/// <summary>
		/// The Span gives a region's extent as latitude and longitude deltas around its Center.
		/// </summary>
		public double LatitudeDelta;
		public double LongitudeDelta;
	}

	// struct YMKMapRegion
	[StructLayout (LayoutKind.Sequential)]
	public partial struct YMKMapRegion {
		public CLLocationCoordinate2D Center;
		public YMKMapRegionSize Span;
	}

	// struct YMKMapViewPort
	[StructLayout (LayoutKind.Sequential)]
	public partial struct YMKMapViewPort {
		public YMKMapRect MapRect;
		public uint ZoomLevel;
	}

	// struct YMKCoordinateComponents
	[StructLayout (LayoutKind.Sequential)]
	public partial struct YMKCoordinateComponents {
		/// <summary>
		/// Only Degrees is signed; Minutes is unsigned and Seconds fractional.
		/// </summary>
		public short Degrees;
		public ushort Minutes;
		public float Seconds;
	}
}
