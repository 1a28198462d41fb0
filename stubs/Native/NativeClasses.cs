// Stand-in for the native classes: the platform's (NSObject, NSString, NSCoder, UIView, CLLocation,
// ...) and the map SDK's (YMKAnnotationView, YMKCalloutView, YMKPinAnnotationView, YMKRuler,
// YMKTrafficInformer, YMKUserLocation, YMKLocationFetcher). Their IMPs keep each object's state:
// what a setter stores, its getter returns; an initializer keeps its arguments.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.InteropServices;
using CoreGraphics;
using CoreLocation;
using Foundation;
using UIKit;

namespace ObjCRuntime {
	static unsafe class NativeClasses {
		static readonly ConcurrentDictionary<IntPtr, ConcurrentDictionary<string, object>> ivars = new ();
		static readonly ConcurrentDictionary<IntPtr, string> keys = new ();
		static readonly ConcurrentDictionary<string, IntPtr> proxies = new ();
		static NativeClass cls;

		internal static void Register ()
		{
			var nsobject = Define ("NSObject", null);
			// NSObject here answers only init, and each class below answers only what is
			// registered for it, so any other message, such as retain or respondsToSelector:, ends
			// the process in Lookup; Objective-C's NSObject answers these.
			Method ("init", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr>) &Init);
			foreach (var name in new [] { "NSString", "NSDate", "NSError", "UIImage", "UITraitCollection", "YMKLocationFetcher" })
				Define (name, nsobject);

			// A plain NSCoder here keeps each encoded value in memory under its key, and an object
			// only as its bare pointer; Foundation's NSCoder is abstract and leaves keyed coding
			// to subclasses such as NSKeyedArchiver.
			Define ("NSCoder", nsobject);
			Method ("encodeObject:forKey:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) &EncodeObject);
			Method ("encodeInt32:forKey:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) &EncodeInt32);
			Method ("encodeDouble:forKey:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, double, IntPtr, void>) &EncodeDouble);
			Method ("encodeInteger:forKey:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, nint, IntPtr, void>) &EncodeInteger);
			Method ("decodeObjectForKey:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) &DecodeObject);
			Method ("decodeInt32ForKey:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) &DecodeInt32);
			Method ("decodeDoubleForKey:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, double>) &DecodeDouble);
			Method ("decodeIntegerForKey:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, nint>) &DecodeInteger);

			Define ("CLLocation", nsobject);
			Method ("initWithLatitude:longitude:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, double, double, IntPtr>) &InitWithLatitude);
			Property ("coordinate", null, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, CLLocationCoordinate2D>) &GetCoordinate, IntPtr.Zero);

			var uiview = Define ("UIView", nsobject);
			cls = uiview.Meta;
			Method ("appearance", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr>) &ClassAppearance);
			Define ("MKAnnotationView", uiview);
			Define ("YMKCalloutView", uiview);

			var annotationView = Define ("YMKAnnotationView", uiview);
			Method ("initWithAnnotation:reuseIdentifier:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) &InitWithAnnotation);
			Method ("initWithCoder:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) &InitWithCoder);
			Method ("setSelected:animated:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, int, int, void>) &SetSelectedAnimated);
			Method ("prepareForReuse", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, void>) &PrepareForReuse);
			Method ("visibleCalloutView", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr>) &VisibleCalloutView);
			Method ("minimumMargins", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, UIEdgeInsets>) &MinimumMargins);
			Property ("reuseIdentifier", null, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr>) &GetPtr, IntPtr.Zero);
			BoolProperty ("alignCenter", "setAlignCenter:");
			BoolProperty ("canShowCallout", "setCanShowCallout:");
			BoolProperty ("isSelected", "setSelected:");
			PtrProperty ("annotation", "setAnnotation:");
			PtrProperty ("image", "setImage:");
			PtrProperty ("selectedImage", "setSelectedImage:");
			PointProperty ("calloutOffset", "setCalloutOffset:");
			PointProperty ("centerOffset", "setCenterOffset:");
			Property ("zIndex", "setZIndex:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, nint>) &GetNInt, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, nint, void>) &SetNInt);

			Define ("YMKPinAnnotationView", annotationView);
			BoolProperty ("animatesDrop", "setAnimatesDrop:");
			Property ("pinColor", "setPinColor:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, nuint>) &GetNUInt, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, nuint, void>) &SetNUInt);

			Define ("YMKRuler", uiview);
			Property ("scale", "setScale:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, double>) &GetDouble, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, double, void>) &SetDouble);

			Define ("YMKTrafficInformer", Define ("NSCoding", nsobject));
			Method ("encodeWithCoder:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, void>) &EncodeTrafficInformer);
			StringProperty ("city", "setCity:");
			Property ("color", "setColor:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, int>) &GetInt, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, int, void>) &SetInt);
			Property ("coord", "setCoord:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, CLLocationCoordinate2D>) &GetCoordinate, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, CLLocationCoordinate2D, void>) &SetCoordinate);
			PtrProperty ("expirationDate", "setExpirationDate:");
			Property ("value", "setValue:", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, nint>) &GetNInt, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, nint, void>) &SetNInt);

			Define ("YMKUserLocation", nsobject);
			StringProperty ("subtitle", "setSubtitle:");
			Property ("title", null, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr>) &GetPtr, IntPtr.Zero);
			Method ("location", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr>) &DeviceLocation);
			Method ("isUpdating", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, int>) &IsUpdating);
		}

		static NativeClass Define (string name, NativeClass super) => cls = Runtime.DefineClass (name, super);

		static void Method (string selector, IntPtr imp) => cls.Methods [Selector.GetHandle (selector)] = imp;

		// A getter and its setter keep one value, under the getter's name.
		static void Property (string getter, string setter, IntPtr get, IntPtr set)
		{
			Method (getter, get);
			keys [Selector.GetHandle (getter)] = getter;
			if (setter != null) {
				Method (setter, set);
				keys [Selector.GetHandle (setter)] = getter;
			}
		}

		static void BoolProperty (string getter, string setter) => Property (getter, setter, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, int>) &GetBool, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, int, void>) &SetBool);

		static void PtrProperty (string getter, string setter) => Property (getter, setter, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr>) &GetPtr, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, void>) &SetPtr);

		static void StringProperty (string getter, string setter) => Property (getter, setter, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr>) &GetPtr, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, void>) &SetString);

		static void PointProperty (string getter, string setter) => Property (getter, setter, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, CGPoint>) &GetPoint, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, CGPoint, void>) &SetPoint);

		static ConcurrentDictionary<string, object> Ivars (IntPtr self) => ivars.GetOrAdd (self, _ => new ());

		static T Get<T> (IntPtr self, string key) => Ivars (self).TryGetValue (key, out var value) ? (T) value : default;

		static T Get<T> (IntPtr self, IntPtr selector) => Get<T> (self, keys [selector]);

		static void Set (IntPtr self, IntPtr selector, object value) => Ivars (self) [keys [selector]] = value;

		// A native object that keeps a string keeps its own copy.
		static IntPtr Copy (IntPtr str) => NSString.CreateNative (NSString.FromHandle (str));

		static string Key (IntPtr key) => "coder:" + NSString.FromHandle (key);

		[UnmanagedCallersOnly]
		static IntPtr Init (IntPtr self, IntPtr selector) => self;

		[UnmanagedCallersOnly]
		static int GetBool (IntPtr self, IntPtr selector) => Get<bool> (self, selector) ? 1 : 0;

		[UnmanagedCallersOnly]
		static void SetBool (IntPtr self, IntPtr selector, int value) => Set (self, selector, value != 0);

		[UnmanagedCallersOnly]
		static IntPtr GetPtr (IntPtr self, IntPtr selector) => Get<IntPtr> (self, selector);

		[UnmanagedCallersOnly]
		static void SetPtr (IntPtr self, IntPtr selector, IntPtr value) => Set (self, selector, value);

		[UnmanagedCallersOnly]
		static void SetString (IntPtr self, IntPtr selector, IntPtr value) => Set (self, selector, Copy (value));

		[UnmanagedCallersOnly]
		static CGPoint GetPoint (IntPtr self, IntPtr selector) => Get<CGPoint> (self, selector);

		[UnmanagedCallersOnly]
		static void SetPoint (IntPtr self, IntPtr selector, CGPoint value) => Set (self, selector, value);

		[UnmanagedCallersOnly]
		static nint GetNInt (IntPtr self, IntPtr selector) => Get<nint> (self, selector);

		[UnmanagedCallersOnly]
		static void SetNInt (IntPtr self, IntPtr selector, nint value) => Set (self, selector, value);

		[UnmanagedCallersOnly]
		static nuint GetNUInt (IntPtr self, IntPtr selector) => Get<nuint> (self, selector);

		[UnmanagedCallersOnly]
		static void SetNUInt (IntPtr self, IntPtr selector, nuint value) => Set (self, selector, value);

		[UnmanagedCallersOnly]
		static double GetDouble (IntPtr self, IntPtr selector) => Get<double> (self, selector);

		[UnmanagedCallersOnly]
		static void SetDouble (IntPtr self, IntPtr selector, double value) => Set (self, selector, value);

		[UnmanagedCallersOnly]
		static int GetInt (IntPtr self, IntPtr selector) => Get<int> (self, selector);

		[UnmanagedCallersOnly]
		static void SetInt (IntPtr self, IntPtr selector, int value) => Set (self, selector, value);

		[UnmanagedCallersOnly]
		static CLLocationCoordinate2D GetCoordinate (IntPtr self, IntPtr selector) => Get<CLLocationCoordinate2D> (self, selector);

		[UnmanagedCallersOnly]
		static void SetCoordinate (IntPtr self, IntPtr selector, CLLocationCoordinate2D value) => Set (self, selector, value);

		[UnmanagedCallersOnly]
		static void EncodeObject (IntPtr self, IntPtr selector, IntPtr value, IntPtr key) => Ivars (self) [Key (key)] = value;

		[UnmanagedCallersOnly]
		static void EncodeInt32 (IntPtr self, IntPtr selector, int value, IntPtr key) => Ivars (self) [Key (key)] = value;

		[UnmanagedCallersOnly]
		static void EncodeDouble (IntPtr self, IntPtr selector, double value, IntPtr key) => Ivars (self) [Key (key)] = value;

		[UnmanagedCallersOnly]
		static void EncodeInteger (IntPtr self, IntPtr selector, nint value, IntPtr key) => Ivars (self) [Key (key)] = value;

		[UnmanagedCallersOnly]
		static IntPtr DecodeObject (IntPtr self, IntPtr selector, IntPtr key) => Get<IntPtr> (self, Key (key));

		[UnmanagedCallersOnly]
		static int DecodeInt32 (IntPtr self, IntPtr selector, IntPtr key) => Get<int> (self, Key (key));

		[UnmanagedCallersOnly]
		static double DecodeDouble (IntPtr self, IntPtr selector, IntPtr key) => Get<double> (self, Key (key));

		[UnmanagedCallersOnly]
		static nint DecodeInteger (IntPtr self, IntPtr selector, IntPtr key) => Get<nint> (self, Key (key));

		[UnmanagedCallersOnly]
		static IntPtr InitWithLatitude (IntPtr self, IntPtr selector, double latitude, double longitude)
		{
			Ivars (self) ["coordinate"] = new CLLocationCoordinate2D (latitude, longitude);
			return self;
		}

		// One proxy for each class, container classes and traits; the class method appearance gives the
		// class's own.
		internal static IntPtr Appearance (IntPtr cls, IntPtr traits, Type [] containers)
		{
			var key = $"{cls}/{traits}/{string.Join (",", containers.Select (Class.GetHandle))}";
			return proxies.GetOrAdd (key, _ => Runtime.Alloc (Class.GetHandle ("NSObject")));
		}

		[UnmanagedCallersOnly]
		static IntPtr ClassAppearance (IntPtr self, IntPtr selector) => Appearance (self, IntPtr.Zero, Type.EmptyTypes);

		[UnmanagedCallersOnly]
		static IntPtr InitWithAnnotation (IntPtr self, IntPtr selector, IntPtr annotation, IntPtr reuseIdentifier)
		{
			Ivars (self) ["annotation"] = annotation;
			Ivars (self) ["reuseIdentifier"] = Copy (reuseIdentifier);
			return self;
		}

		[UnmanagedCallersOnly]
		static IntPtr InitWithCoder (IntPtr self, IntPtr selector, IntPtr coder)
		{
			var key = NSString.CreateNative ("reuseIdentifier");
			Ivars (self) ["reuseIdentifier"] = Copy (Messaging.IntPtr_objc_msgSend_IntPtr (coder, Selector.GetHandle ("decodeObjectForKey:"), key));
			NSString.ReleaseNative (key);
			return self;
		}

		[UnmanagedCallersOnly]
		static void SetSelectedAnimated (IntPtr self, IntPtr selector, int selected, int animated) => Ivars (self) ["isSelected"] = selected != 0;

		[UnmanagedCallersOnly]
		static void PrepareForReuse (IntPtr self, IntPtr selector) => Ivars (self) ["isSelected"] = false;

		[UnmanagedCallersOnly]
		static IntPtr VisibleCalloutView (IntPtr self, IntPtr selector)
		{
			if (!Get<bool> (self, "isSelected") || !Get<bool> (self, "canShowCallout"))
				return IntPtr.Zero;
			return (IntPtr) Ivars (self).GetOrAdd ("visibleCalloutView", _ => Runtime.Alloc (Class.GetHandle ("YMKCalloutView")));
		}

		// The native default margins.
		[UnmanagedCallersOnly]
		static UIEdgeInsets MinimumMargins (IntPtr self, IntPtr selector) => new UIEdgeInsets (8, 12, 16, 20);

		[UnmanagedCallersOnly]
		static void EncodeTrafficInformer (IntPtr self, IntPtr selector, IntPtr encoder)
		{
			var coord = Get<CLLocationCoordinate2D> (self, "coord");
			Encode ("city", key => Messaging.void_objc_msgSend_IntPtr_IntPtr (encoder, Selector.GetHandle ("encodeObject:forKey:"), Get<IntPtr> (self, "city"), key));
			Encode ("color", key => Messaging.void_objc_msgSend_int_IntPtr (encoder, Selector.GetHandle ("encodeInt32:forKey:"), Get<int> (self, "color"), key));
			Encode ("coord.latitude", key => Messaging.void_objc_msgSend_Double_IntPtr (encoder, Selector.GetHandle ("encodeDouble:forKey:"), coord.Latitude, key));
			Encode ("coord.longitude", key => Messaging.void_objc_msgSend_Double_IntPtr (encoder, Selector.GetHandle ("encodeDouble:forKey:"), coord.Longitude, key));
			Encode ("expirationDate", key => Messaging.void_objc_msgSend_IntPtr_IntPtr (encoder, Selector.GetHandle ("encodeObject:forKey:"), Get<IntPtr> (self, "expirationDate"), key));
			Encode ("value", key => Messaging.void_objc_msgSend_nint_IntPtr (encoder, Selector.GetHandle ("encodeInteger:forKey:"), Get<nint> (self, "value"), key));
		}

		static void Encode (string key, Action<IntPtr> send)
		{
			var nskey = NSString.CreateNative (key);
			send (nskey);
			NSString.ReleaseNative (nskey);
		}

		[UnmanagedCallersOnly]
		static IntPtr DeviceLocation (IntPtr self, IntPtr selector) => StandIn.Device.Location?.Handle ?? IntPtr.Zero;

		[UnmanagedCallersOnly]
		static int IsUpdating (IntPtr self, IntPtr selector) => StandIn.Device.Location != null ? 1 : 0;
	}
}
