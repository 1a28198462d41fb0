// Stand-in for the registrar of the Xamarin.iOS platform: gives a managed type that the platform
// does not bind (an app's subclass, a model class) a native class of its own, whose IMPs invoke the
// managed members that carry the [Export] selectors. Only the signature shapes that the binding's
// protocols use have an IMP; a native message to an override of another shape ends the process.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using CoreLocation;
using Foundation;

namespace ObjCRuntime {
	static unsafe class Registrar {
		static readonly Dictionary<(IntPtr cls, IntPtr selector), MethodInfo> managed = new ();

		internal static NativeClass Register (Type type, NativeClass super, string name)
		{
			var cls = Runtime.DefineClass (name, super);
			cls.ManagedType = type;
			var exported = new List<(MethodInfo method, ExportAttribute export)> ();
			foreach (var method in type.GetMethods (BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				if ((method.GetCustomAttribute<ExportAttribute> () ?? method.GetBaseDefinition ().GetCustomAttribute<ExportAttribute> ()) is { } export)
					exported.Add ((method, export));
			foreach (var iface in type.GetInterfaces ()) {
				var map = type.GetInterfaceMap (iface);
				for (int i = 0; i < map.TargetMethods.Length; i++)
					if (map.TargetMethods [i].DeclaringType == type && map.InterfaceMethods [i].GetCustomAttribute<ExportAttribute> () is { } export)
						exported.Add ((map.TargetMethods [i], export));
			}
			// A method comes before a property accessor: where both export a selector, the method answers it.
			foreach (var (method, export) in exported.OrderBy (e => e.method.IsSpecialName)) {
				var selector = Selector.GetHandle (export.Selector);
				if (cls.Methods.ContainsKey (selector))
					continue;
				cls.Methods [selector] = ImpFor (method);
				lock (managed)
					managed [(cls.Handle, selector)] = method;
			}
			return cls;
		}

		static string Kind (Type type)
		{
			if (type == typeof (void))
				return "v";
			if (type == typeof (bool))
				return "b";
			if (type == typeof (CLLocationCoordinate2D))
				return "c";
			if (type == typeof (string) || typeof (INativeObject).IsAssignableFrom (type))
				return "o";
			return type.Name;
		}

		static IntPtr ImpFor (MethodInfo method)
		{
			var shape = Kind (method.ReturnType) + "(" + string.Join (",", method.GetParameters ().Select (p => Kind (p.ParameterType))) + ")";
			return shape switch {
				"v(o)" => (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, void>) &VoidObject,
				"v(o,o)" => (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) &VoidObjectObject,
				"v(b)" => (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, int, void>) &VoidBool,
				"v(c)" => (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, CLLocationCoordinate2D, void>) &VoidCoordinate,
				"o()" => (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr>) &Object,
				"c()" => (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, CLLocationCoordinate2D>) &Coordinate,
				_ => (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, void>) &Unsupported,
			};
		}

		[UnmanagedCallersOnly]
		static void Unsupported (IntPtr self, IntPtr selector) => Environment.FailFast ($"{Selector.GetName (selector)}: the stand-in registrar has no IMP of this method's shape.");

		[UnmanagedCallersOnly]
		static void VoidObject (IntPtr self, IntPtr selector, IntPtr arg1) => Invoke (self, selector, arg1);

		[UnmanagedCallersOnly]
		static void VoidObjectObject (IntPtr self, IntPtr selector, IntPtr arg1, IntPtr arg2) => Invoke (self, selector, arg1, arg2);

		[UnmanagedCallersOnly]
		static void VoidBool (IntPtr self, IntPtr selector, int arg1) => Invoke (self, selector, arg1);

		[UnmanagedCallersOnly]
		static void VoidCoordinate (IntPtr self, IntPtr selector, CLLocationCoordinate2D arg1) => Invoke (self, selector, arg1);

		[UnmanagedCallersOnly]
		static IntPtr Object (IntPtr self, IntPtr selector) => (IntPtr) Invoke (self, selector);

		[UnmanagedCallersOnly]
		static CLLocationCoordinate2D Coordinate (IntPtr self, IntPtr selector) => (CLLocationCoordinate2D) Invoke (self, selector);

		// Finds the managed member for the selector on the receiver's class chain and invokes it on the
		// receiver's managed object (virtually, so the most derived override answers).
		static object Invoke (IntPtr self, IntPtr selector, params object [] args)
		{
			try {
				var target = Runtime.GetNSObject (self);
				MethodInfo method = null;
				var start = Runtime.ClassFor (target.GetType ());
				lock (managed)
					for (var cls = start; method == null && cls != null; cls = cls.Super)
						managed.TryGetValue ((cls.Handle, selector), out method);
				var parameters = method.GetParameters ();
				for (int i = 0; i < args.Length; i++)
					args [i] = ToManaged (args [i], parameters [i].ParameterType);
				var result = method.Invoke (target, args);
				if (result is string str)
					return NSString.CreateNative (str);
				if (method.ReturnType != typeof (string) && typeof (INativeObject).IsAssignableFrom (method.ReturnType))
					return (result as INativeObject)?.Handle ?? IntPtr.Zero;
				return result ?? IntPtr.Zero;
			} catch (Exception e) {
				Environment.FailFast ($"{Selector.GetName (selector)}: {(e as TargetInvocationException)?.InnerException ?? e}");
				return null;
			}
		}

		static object ToManaged (object value, Type type)
		{
			if (type == typeof (bool))
				return (int) value != 0;
			if (type == typeof (string))
				return NSString.FromHandle ((IntPtr) value);
			if (typeof (INativeObject).IsAssignableFrom (type))
				return Runtime.GetNSObject ((IntPtr) value, type);
			return value;
		}
	}
}
