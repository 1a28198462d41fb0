/*
 * Tests the other bound classes and checks the bindings against their API definitions. The pin
 * view, ruler, traffic informer and user location tests check values set and read back; the
 * informer test also checks the coder key for each value, and the user location test checks that
 * its location follows StandIn.Device.Location. The reflection test finds the definition types
 * marked with BaseType in the assembly behind the definitions alias. It then works out the
 * selectors each one declares and requires the type with the same full name in the bound assembly
 * to export every one of them.
 */
extern alias definitions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CoreLocation;
using Foundation;
using ObjCRuntime;
using Xunit;

namespace YandexMapKit.Tests {
	public class BoundClassTests {
		[Fact]
		public void PinAnnotationViewKeepsItsOwnAndTheViewsMembers ()
		{
			var annotation = new NSObject ();
			// PinColor is an nuint, so the enum goes through uint both when it is set and when it
			// is read back.
			var pin = new YMKPinAnnotationView { AnimatesDrop = true, PinColor = (nuint) (uint) YMKPinAnnotationColor.YMKPinAnnotationColorBlueCommercial };
			pin.Annotation = annotation;
			pin.CanShowCallout = true;
			pin.SetSelected (true, true);
			Assert.True (pin.AnimatesDrop);
			Assert.Equal (YMKPinAnnotationColor.YMKPinAnnotationColorBlueCommercial, (YMKPinAnnotationColor) (uint) pin.PinColor);
			Assert.Same (annotation, pin.Annotation);
			// A selected pin view that can show a callout has one, as with the plain annotation
			// view.
			Assert.NotNull (pin.VisibleCalloutView);
		}

		[Fact]
		public void RulerKeepsScale ()
		{
			Assert.Equal (0.25, new YMKRuler { Scale = 0.25 }.Scale);
		}

		[Fact]
		public void TrafficInformerKeepsAndEncodesItsValues ()
		{
			var date = new NSDate ();
			var informer = new YMKTrafficInformer {
				City = "Kazan",
				Color = YMKTrafficInformerColor.Yellow,
				Coord = new CLLocationCoordinate2D (55.79, 49.12),
				ExpirationDate = date,
				Value = 7,
			};
			Assert.Equal ("Kazan", informer.City);
			Assert.Equal (YMKTrafficInformerColor.Yellow, informer.Color);
			Assert.Equal (new CLLocationCoordinate2D (55.79, 49.12), informer.Coord);
			Assert.Same (date, informer.ExpirationDate);
			Assert.Equal ((nint) 7, informer.Value);

			var coder = new NSCoder ();
			// EncodeTo writes each property under its own key: the coordinate as two doubles,
			// coord.latitude and coord.longitude, the color as an int and the value as an nint.
			informer.EncodeTo (coder);
			Assert.Equal ("Kazan", coder.DecodeObject ("city").ToString ());
			Assert.Equal ((int) YMKTrafficInformerColor.Yellow, coder.DecodeInt ("color"));
			Assert.Equal (55.79, coder.DecodeDouble ("coord.latitude"));
			Assert.Equal (49.12, coder.DecodeDouble ("coord.longitude"));
			Assert.Same (date, coder.DecodeObject ("expirationDate"));
			Assert.Equal ((nint) 7, coder.DecodeNInt ("value"));
			// A null coder throws before anything is written.
			Assert.Throws<ArgumentNullException> (() => informer.EncodeTo (null));
		}

		[Fact]
		public void UserLocationReportsTheDevicesLocation ()
		{
			var user = new YMKUserLocation { Subtitle = "here" };
			Assert.Equal ("here", user.Subtitle);
			Assert.Null (user.Title);
			// Title reads as null and cannot be set, while Subtitle keeps what is set.
			Assert.Throws<NotImplementedException> (() => user.Title = "me");
			// Location and Updating follow this static: with a location set, Updating is true and
			// Location carries its coordinate.
			StandIn.Device.Location = new CLLocation (59.94, 30.31);
			try {
				Assert.Equal (new CLLocationCoordinate2D (59.94, 30.31), user.Location.Coordinate);
				Assert.True (user.Updating);
			} finally {
				// Cleared in finally so that a failing assert does not leave a device location
				// behind for other tests that read the same static.
				StandIn.Device.Location = null;
			}
			Assert.Null (user.Location);
			Assert.False (user.Updating);
		}

		/// <summary>
		/// Gathers selectors from the instance methods and properties, public or not, including
		/// inherited ones because DeclaredOnly is not set, and flattens what the callback returns
		/// for each member.
		/// </summary>
		static IEnumerable<string> Selectors (Type type, Func<MemberInfo, IEnumerable<string>> exports)
		{
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return type.GetMethods (flags).Cast<MemberInfo> ().Concat (type.GetProperties (flags)).SelectMany (exports);
		}

		[Fact]
		public void EveryDefinedSelectorIsBound ()
		{
			var defined = typeof (definitions::YandexMapKit.YMKRuler).Assembly.GetTypes ().Where (t => t.IsDefined (typeof (BaseTypeAttribute)));
			var bound = typeof (YMKRuler).Assembly;
			var checkedTypes = 0;
			foreach (var definition in defined) {
				// A member without Export adds nothing. A method adds its export. A property adds
				// its getter selector, which is the getter's Bind selector if it has one and the
				// export otherwise, and a writable property also adds the setter name; for
				// example, export "scale" gives "scale" and "setScale:".
				var wanted = Selectors (definition, m => {
					var export = m.GetCustomAttribute<ExportAttribute> ()?.Selector;
					if (export == null)
						return Enumerable.Empty<string> ();
					if (m is not PropertyInfo p)
						return new [] { export };
					var getter = p.GetMethod.GetCustomAttribute<BindAttribute> ()?.Selector ?? export;
					return p.CanWrite ? new [] { getter, "set" + char.ToUpper (export [0]) + export.Substring (1) + ":" } : new [] { getter };
				}).ToList ();
				// A definition with no exported selectors is skipped and not counted.
				if (wanted.Count == 0)
					continue;
				var type = bound.GetType (definition.FullName);
				Assert.True (type != null, $"{definition.FullName} has no bound type");
				// The bound side is read only from Export attributes, which may sit on methods,
				// accessors or properties.
				var have = Selectors (type, m => m.GetCustomAttributes<ExportAttribute> ().Select (e => e.Selector)).ToHashSet ();
				Assert.All (wanted, selector => Assert.True (have.Contains (selector), $"{type.Name} does not export {selector}"));
				checkedTypes++;
			}
			// Exactly seven definition types declare selectors, so adding or removing one changes
			// this count.
			Assert.Equal (7, checkedTypes);
		}
	}
}
