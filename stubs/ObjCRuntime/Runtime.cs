// Stand-in for the ObjCRuntime part of the Xamarin.iOS platform assembly and for the Objective-C
// runtime's classes, selectors and objects, which it keeps on the managed side. The stand-in libobjc
// (native/) asks Lookup for the IMP of every message that the binding sends.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using CoreLocation;
using Foundation;

namespace ObjCRuntime {
	public enum Arch { DEVICE, SIMULATOR }

	public interface INativeObject {
		IntPtr Handle { get; }
	}

	public abstract class BaseWrapper : INativeObject, IDisposable {
		public IntPtr Handle { get; private set; }

		/// <summary>
		/// owns is ignored: nothing is retained here and Dispose sends no release, unlike
		/// Xamarin.iOS, which retains a handle it does not own and releases the handle on dispose.
		/// </summary>
		protected BaseWrapper (IntPtr handle, bool owns)
		{
			Handle = handle;
		}

		public void Dispose ()
		{
			Handle = IntPtr.Zero;
		}
	}

	// A native class: its superclass, its selector-to-IMP table and, for class methods, its metaclass.
	sealed unsafe class NativeClass {
		public readonly IntPtr Handle = Marshal.AllocHGlobal (2 * IntPtr.Size);
		public readonly string Name;
		public readonly NativeClass Super, Meta;
		public readonly Dictionary<IntPtr, IntPtr> Methods = new ();
		public Type ManagedType;

		public NativeClass (string name, NativeClass super, NativeClass meta)
		{
			Name = name;
			Super = super;
			Meta = meta;
			*(IntPtr*) Handle = meta?.Handle ?? IntPtr.Zero;
		}
	}

	public class Selector {
		static readonly Dictionary<string, IntPtr> handles = new ();
		static readonly Dictionary<IntPtr, string> names = new ();

		public static IntPtr GetHandle (string name)
		{
			Runtime.Start ();
			lock (handles) {
				if (!handles.TryGetValue (name, out var handle)) {
					handle = Marshal.StringToHGlobalAnsi (name);
					handles [name] = handle;
					names [handle] = name;
				}
				return handle;
			}
		}

		internal static string GetName (IntPtr selector)
		{
			lock (handles)
				return names.GetValueOrDefault (selector, "?");
		}
	}

	public class Class {
		public static IntPtr GetHandle (string name)
		{
			Runtime.Start ();
			return Runtime.FindClass (name)?.Handle ?? IntPtr.Zero;
		}

		public static IntPtr GetHandle (Type type)
		{
			return Runtime.ClassFor (type).Handle;
		}
	}

	public static unsafe class Runtime {
		/// <summary>
		/// Arch here follows only the process architecture, with x64 as SIMULATOR, whereas
		/// Xamarin.iOS reports whether the app runs in the simulator, so an arm64 simulator gives
		/// SIMULATOR there.
		/// </summary>
		public static readonly Arch Arch = RuntimeInformation.ProcessArchitecture == Architecture.X64 ? Arch.SIMULATOR : Arch.DEVICE;

		const string LibObjc = "/usr/lib/libobjc.dylib";
		static readonly object gate = new ();
		static readonly Dictionary<IntPtr, NativeClass> classes = new ();
		static readonly Dictionary<string, NativeClass> classesByName = new ();
		static readonly Dictionary<Type, NativeClass> classesByType = new ();
		static readonly Dictionary<IntPtr, NSObject> objects = new ();
		static readonly Dictionary<string, Type> wrapperTypes = new ();
		static int scannedAssemblies;

		static Runtime ()
		{
			var library = NativeLibrary.Load (Path.Combine (Path.GetDirectoryName (typeof (Runtime).Assembly.Location), "libobjcstub.so"));
			AssemblyLoadContext.Default.ResolvingUnmanagedDll += (assembly, name) => name == LibObjc ? library : IntPtr.Zero;
			var setLookup = (delegate* unmanaged<IntPtr, void>) NativeLibrary.GetExport (library, "objcstub_set_lookup");
			setLookup ((IntPtr) (delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) &Lookup);
			NativeClasses.Register ();
		}

		internal static void Start ()
		{
		}

		internal static NativeClass DefineClass (string name, NativeClass super)
		{
			lock (gate) {
				// A metaclass here chains only to its superclass's metaclass, so NSObject's ends
				// the chain; in Objective-C the root metaclass's superclass is the root class, so
				// class messages also find NSObject's instance methods.
				var meta = new NativeClass (name, super?.Meta, null);
				var cls = new NativeClass (name, super, meta);
				classes [meta.Handle] = meta;
				classes [cls.Handle] = cls;
				classesByName [name] = cls;
				return cls;
			}
		}

		internal static NativeClass FindClass (string name)
		{
			lock (gate)
				return classesByName.GetValueOrDefault (name);
		}

		static NativeClass ClassOf (IntPtr handle)
		{
			lock (gate)
				return classes [*(IntPtr*) handle];
		}

		// The native class of a managed type: the SDK's or the platform's own for a [Register (name, true)]
		// type, else one that the registrar makes for it.
		internal static NativeClass ClassFor (Type type)
		{
			Start ();
			lock (gate) {
				if (classesByType.TryGetValue (type, out var cls))
					return cls;
				var register = type.GetCustomAttribute<RegisterAttribute> (false);
				if (register?.IsWrapper == true)
					cls = FindClass (register.Name) ?? throw new InvalidOperationException ($"The native class '{register.Name}' of {type} is not registered.");
				else
					cls = Registrar.Register (type, ClassFor (type.BaseType), register?.Name ?? type.FullName.Replace ('.', '_').Replace ('+', '_'));
				cls.ManagedType ??= type;
				classesByType [type] = cls;
				return cls;
			}
		}

		internal static IntPtr Alloc (IntPtr cls)
		{
			if (cls == IntPtr.Zero)
				throw new InvalidOperationException ("Cannot allocate an instance of a nil class.");
			var handle = Marshal.AllocHGlobal (2 * IntPtr.Size);
			((IntPtr*) handle) [0] = cls;
			((IntPtr*) handle) [1] = IntPtr.Zero;
			return handle;
		}

		internal static void Free (IntPtr handle)
		{
			Marshal.FreeHGlobal (handle);
		}

		internal static void Bind (NSObject obj)
		{
			lock (gate)
				objects [obj.Handle] = obj;
		}

		internal static void Unbind (IntPtr handle)
		{
			lock (gate)
				objects.Remove (handle);
		}

		public static NSObject GetNSObject (IntPtr ptr)
		{
			return GetNSObject (ptr, typeof (NSObject));
		}

		public static T GetNSObject<T> (IntPtr ptr) where T : NSObject
		{
			return (T) GetNSObject (ptr, typeof (T));
		}

		internal static NSObject GetNSObject (IntPtr ptr, Type type)
		{
			if (ptr == IntPtr.Zero)
				return null;
			lock (gate) {
				if (objects.TryGetValue (ptr, out var obj))
					return obj;
			}
			var managed = ManagedTypeOf (ClassOf (ptr));
			var create = managed != null && type.IsAssignableFrom (managed) ? managed : type;
			return (NSObject) Activator.CreateInstance (create, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { ptr }, null);
		}

		static Type ManagedTypeOf (NativeClass cls)
		{
			lock (gate) {
				for (; cls != null; cls = cls.Super) {
					if (cls.ManagedType != null)
						return cls.ManagedType;
					var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
					if (assemblies.Length != scannedAssemblies) {
						scannedAssemblies = assemblies.Length;
						var platform = typeof (NSObject).Assembly;
						foreach (var assembly in assemblies.Where (a => a == platform || a.GetReferencedAssemblies ().Any (r => r.Name == platform.GetName ().Name)))
							foreach (var type in assembly.GetTypes ())
								if (type.GetCustomAttribute<RegisterAttribute> (false) is { IsWrapper: true } register && typeof (NSObject).IsAssignableFrom (type))
									wrapperTypes.TryAdd (register.Name, type);
					}
					if (wrapperTypes.TryGetValue (cls.Name, out var wrapper))
						return cls.ManagedType = wrapper;
				}
				return null;
			}
		}

		// Called by the stand-in libobjc for every message: form bit 0 marks the Super forms, whose
		// receiver is an objc_super record {receiver, class} where the search starts.
		[UnmanagedCallersOnly]
		static IntPtr Lookup (IntPtr receiver, IntPtr selector, int form)
		{
			var super = (form & 1) != 0;
			var self = super ? ((IntPtr*) receiver) [0] : receiver;
			// A message to nil ends the process here, whereas objc_msgSend returns zero for a nil
			// receiver.
			if (self == IntPtr.Zero)
				Environment.FailFast ($"{Selector.GetName (selector)} sent to nil");
			NativeClass start;
			lock (gate) {
				start = super ? classes [((IntPtr*) receiver) [1]] : classes [*(IntPtr*) self];
				for (var cls = start; cls != null; cls = cls.Super)
					if (cls.Methods.TryGetValue (selector, out var imp))
						return imp;
			}
			// An unrecognized selector ends the process here, whereas Objective-C raises an
			// NSInvalidArgumentException that can be caught.
			var isClass = start.Meta == null;
			Environment.FailFast ($"{(isClass ? '+' : '-')}[{start.Name} {Selector.GetName (selector)}]: unrecognized selector sent to {(isClass ? "class" : "instance")} 0x{self:x}");
			return IntPtr.Zero;
		}
	}

	// The messages that the stand-in platform itself sends.
	static class Messaging {
		const string LIBOBJC_DYLIB = "/usr/lib/libobjc.dylib";

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static IntPtr IntPtr_objc_msgSend (IntPtr receiver, IntPtr selector);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static IntPtr IntPtr_objc_msgSend_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static IntPtr IntPtr_objc_msgSend_Double_Double (IntPtr receiver, IntPtr selector, double arg1, double arg2);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static void void_objc_msgSend_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static void void_objc_msgSend_IntPtr_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static void void_objc_msgSend_int_IntPtr (IntPtr receiver, IntPtr selector, int arg1, IntPtr arg2);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static void void_objc_msgSend_Double_IntPtr (IntPtr receiver, IntPtr selector, double arg1, IntPtr arg2);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static void void_objc_msgSend_nint_IntPtr (IntPtr receiver, IntPtr selector, nint arg1, IntPtr arg2);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static int int_objc_msgSend_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static double Double_objc_msgSend_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static nint nint_objc_msgSend_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static CLLocationCoordinate2D CLLocationCoordinate2D_objc_msgSend (IntPtr receiver, IntPtr selector);
	}

	[Flags]
	public enum BindingImplOptions {
		GeneratedCode = 1,
		Optimizable = 2,
	}

	public enum ArgumentSemantic {
		None = -1,
		Assign = 0,
		Retain = 1,
		Copy = 3,
	}

	public sealed class BindingImplAttribute : Attribute {
		public BindingImplAttribute (BindingImplOptions options)
		{
			Options = options;
		}

		public BindingImplOptions Options { get; }
	}

	public sealed class DesignatedInitializerAttribute : Attribute {
	}

	// The binding generator's attributes, which the definition files use.
	public sealed class BaseTypeAttribute : Attribute {
		public BaseTypeAttribute (Type baseType)
		{
			BaseType = baseType;
		}

		public Type BaseType { get; }
		public string Name { get; set; }
	}

	public sealed class AbstractAttribute : Attribute {
	}

	public sealed class OverrideAttribute : Attribute {
	}

	public sealed class NullAllowedAttribute : Attribute {
	}

	public sealed class NotImplementedAttribute : Attribute {
	}

	public sealed class DisableDefaultCtorAttribute : Attribute {
	}

	public sealed class BindAttribute : Attribute {
		public BindAttribute (string selector)
		{
			Selector = selector;
		}

		public string Selector { get; }
	}
}
