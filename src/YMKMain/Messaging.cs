/*
 * Declares typed entry points into the Objective-C runtime's message-send functions, so managed
 * code can call native selectors with the exact argument and return layout each selector expects.
 * Every signature comes as a pair: one bound to objc_msgSend for ordinary dispatch, and one bound
 * to objc_msgSendSuper, which starts the method lookup at a superclass. Signatures that return a
 * struct also have _stret forms, where the runtime writes the result through a hidden pointer that
 * appears here as the out parameter. Callers pass a receiver and a selector handle and pick the
 * declaration that fits the selector. The class shares no state apart from a cached reference to
 * its own assembly.
 */
using System;
using System.Runtime.InteropServices;
using ns=Foundation;
using objc=ObjCRuntime;
using yandex = YandexMapKit;
using CoreLocation;
using CoreGraphics;
using UIKit;

#pragma warning disable 169

namespace YMKMain
{
/// <summary>
/// A static holder for extern declarations and has no instance members, so it is never instantiated
/// in practice. Being internal, it is visible only inside this assembly. Each method name follows
/// one pattern: the managed return type, then the native entry point, then the argument types in
/// order. For example, CLLocationCoordinate2D_objc_msgSend_CGPoint returns a coordinate and takes
/// one CGPoint after the receiver and selector.
/// </summary>
internal class Messaging {
	/// <summary>
	/// An absolute path to the system Objective-C runtime library. Because it is a const, its value
	/// is copied into every DllImport attribute that names it, so all the declarations below
	/// resolve against the same library.
	/// </summary>
	const string LIBOBJC_DYLIB = "/usr/lib/libobjc.dylib";

	/// <summary>
	/// Sends a selector that takes no arguments and returns an object, yielding the raw handle.
	/// Messaging a nil receiver returns zero here, so callers must treat a zero handle as "no
	/// object" before wrapping it.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static /* IntPtr */ nint IntPtr_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// The super form reads its first argument as the address of an objc_super structure, which
	/// holds the object and the class where the lookup starts, not as a plain object handle.
	/// Passing an object handle directly would make the runtime misread memory.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static /* IntPtr */ nint IntPtr_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Sends a one-argument selector whose argument and result are both pointer-sized. The runtime
	/// jumps straight into the method implementation, so this declared shape must match the native
	/// method exactly. A mismatch corrupts the arguments or the return value without raising any
	/// error.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static /* IntPtr */ nint IntPtr_objc_msgSend_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static /* IntPtr */ nint IntPtr_objc_msgSendSuper_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1);

	/// <summary>
	/// The void return tells the marshaller to ignore whatever the native method leaves in the
	/// return register. This suits setters that take one object, for instance a selector ending in
	/// a single colon.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1);

	/// <summary>
	/// Returns the coordinate struct directly, which only works where the platform ABI returns a
	/// struct of this size in registers. Where it does not, the _stret form below must be used
	/// instead.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static CLLocationCoordinate2D CLLocationCoordinate2D_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static CLLocationCoordinate2D CLLocationCoordinate2D_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// The struct-return form: the runtime writes the result into the memory behind retval instead
	/// of returning it in registers. The out parameter comes first because the hidden result
	/// pointer comes before the receiver in the native call. The choice between this form and the
	/// direct one depends on the target architecture, and the caller makes it.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
	public extern static void CLLocationCoordinate2D_objc_msgSend_stret (out CLLocationCoordinate2D retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Combines both rules: retval receives the struct, and the receiver argument must point at an
	/// objc_super structure, not at the object itself.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
	public extern static void CLLocationCoordinate2D_objc_msgSendSuper_stret (out CLLocationCoordinate2D retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Passes the coordinate by value, so the marshaller copies its fields into the native argument
	/// area. The managed struct layout therefore has to match the native one field for field.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_CLLocationCoordinate2D (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CLLocationCoordinate2D arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_CLLocationCoordinate2D (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CLLocationCoordinate2D arg1);

	/// <summary>
	/// Getter shape for a CGPoint-valued selector. Like every direct struct return in this class,
	/// it depends on the architecture returning the struct in registers.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static CGPoint CGPoint_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static CGPoint CGPoint_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// The stret counterpart of the CGPoint getter. After the call, the caller reads the point from
	/// retval, and the function itself returns nothing.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
	public extern static void CGPoint_objc_msgSend_stret (out CGPoint retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
	public extern static void CGPoint_objc_msgSendSuper_stret (out CGPoint retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Setter shape for a CGPoint argument. For example, new CGPoint (10, 20) reaches the native
	/// method as x = 10, y = 20, in the order of the selector's parameter.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_CGPoint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CGPoint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_CGPoint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CGPoint arg1);

	/// <summary>
	/// Arguments after the selector map in order onto the selector's parameters. A selector with
	/// three colons therefore takes two pointers followed by a point, in that order, and the result
	/// is an object handle.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static /* IntPtr */ nint IntPtr_objc_msgSend_IntPtr_IntPtr_CGPoint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, /* IntPtr */ nint arg2, CGPoint arg3);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static /* IntPtr */ nint IntPtr_objc_msgSendSuper_IntPtr_IntPtr_CGPoint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, /* IntPtr */ nint arg2, CGPoint arg3);

	/// <summary>
	/// Same as the previous shape, but with only one pointer before the point. The number of colons
	/// in the selector must equal the number of arguments after the selector, here two.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static /* IntPtr */ nint IntPtr_objc_msgSend_IntPtr_CGPoint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, CGPoint arg2);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static /* IntPtr */ nint IntPtr_objc_msgSendSuper_IntPtr_CGPoint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, CGPoint arg2);

	/// <summary>
	/// Reads a boolean result from a selector with no arguments. The managed bool is produced from
	/// the native return value by the default marshalling for bool.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static bool bool_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static bool bool_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Passes a managed bool as the only argument of a setter-style selector.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_bool (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, bool arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_bool (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, bool arg1);

	/// <summary>
	/// nint is pointer-sized, so this returns a 32-bit value on a 32-bit process and a 64-bit value
	/// on a 64-bit process. That matches native integer types that also change width with the
	/// pointer size.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static nint nint_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static nint nint_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Setter counterpart of the pointer-sized integer getter. A value that fits in 64 bits but not
	/// in 32 cannot be expressed on a 32-bit process, because nint itself is only 32 bits wide
	/// there.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_nint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, nint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_nint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, nint arg1);

	/// <summary>
	/// UIEdgeInsets holds four nfloat fields, so its total size changes with the pointer width.
	/// That size decides whether the direct form or the stret form applies on a given architecture.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static UIEdgeInsets UIEdgeInsets_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static UIEdgeInsets UIEdgeInsets_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// The struct-return version of the insets getter. The result is written into retval, and the
	/// void return carries nothing.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
	public extern static void UIEdgeInsets_objc_msgSend_stret (out UIEdgeInsets retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
	public extern static void UIEdgeInsets_objc_msgSendSuper_stret (out UIEdgeInsets retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Two object-pointer arguments and an object result, the shape of a two-colon selector that
	/// returns an object.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static /* IntPtr */ nint IntPtr_objc_msgSend_IntPtr_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, /* IntPtr */ nint arg2);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static /* IntPtr */ nint IntPtr_objc_msgSendSuper_IntPtr_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, /* IntPtr */ nint arg2);

	/// <summary>
	/// The simplest form: no arguments and no result, suited to action-style selectors. With nil as
	/// the receiver the runtime does nothing.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Two boolean arguments, passed in the order the selector names them.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_bool_bool (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, bool arg1, bool arg2);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_bool_bool (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, bool arg1, bool arg2);

	/// <summary>
	/// An object pointer followed by a boolean, for example an object plus an animation-style flag.
	/// The argument order must follow the selector.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_IntPtr_bool (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, bool arg2);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_IntPtr_bool (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, bool arg2);

	/// <summary>
	/// Passes a CGPoint and then a CGRect by value. Both are copied field by field into native
	/// argument positions, so their managed layouts must match the native structs.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_CGPoint_CGRect (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CGPoint arg1, CGRect arg2);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_CGPoint_CGRect (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CGPoint arg1, CGRect arg2);

	/// <summary>
	/// Takes three pointers and a rectangle and returns a CGSize directly. As with the other direct
	/// struct returns, it is only valid where the ABI returns a CGSize in registers.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static CGSize CGSize_objc_msgSend_IntPtr_IntPtr_IntPtr_CGRect (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, /* IntPtr */ nint arg2, /* IntPtr */ nint arg3, CGRect arg4);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static CGSize CGSize_objc_msgSendSuper_IntPtr_IntPtr_IntPtr_CGRect (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, /* IntPtr */ nint arg2, /* IntPtr */ nint arg3, CGRect arg4);

	/// <summary>
	/// The stret twin of the previous declaration. retval comes first, and the receiver, selector,
	/// three pointers and rectangle follow in the same order as in the direct form.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
	public extern static void CGSize_objc_msgSend_stret_IntPtr_IntPtr_IntPtr_CGRect (out CGSize retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, /* IntPtr */ nint arg2, /* IntPtr */ nint arg3, CGRect arg4);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
	public extern static void CGSize_objc_msgSendSuper_stret_IntPtr_IntPtr_IntPtr_CGRect (out CGSize retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, /* IntPtr */ nint arg2, /* IntPtr */ nint arg3, CGRect arg4);

	/// <summary>
	/// Sends two pointer arguments and discards any result.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_IntPtr_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, /* IntPtr */ nint arg2);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_IntPtr_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, /* IntPtr */ nint arg2);

	/// <summary>
	/// Passes a coordinate by value and returns an object handle, which may be zero if the method
	/// returns nil.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static /* IntPtr */ nint IntPtr_objc_msgSend_CLLocationCoordinate2D (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CLLocationCoordinate2D arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static /* IntPtr */ nint IntPtr_objc_msgSendSuper_CLLocationCoordinate2D (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CLLocationCoordinate2D arg1);

	/// <summary>
	/// Unsigned pointer-sized result. Its width follows the process's pointer size, just as nint
	/// does.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static nuint nuint_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static nuint nuint_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Setter for an unsigned pointer-sized value, passed by value in the native argument slot for
	/// its width.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_nuint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, nuint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_nuint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, nuint arg1);

	/// <summary>
	/// Returns a 16-bit unsigned value. The native method must really return a 16-bit type,
	/// otherwise the upper bits of the register are dropped or misread.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static ushort UInt16_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static ushort UInt16_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Passes a 16-bit unsigned argument. The value is widened to the platform's argument slot by
	/// the native calling convention, not by this declaration.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_UInt16 (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, ushort arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_UInt16 (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, ushort arg1);

	/// <summary>
	/// Returns a CGSize, a width and height pair of nfloat fields, directly in registers.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static CGSize CGSize_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static CGSize CGSize_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Stret form of the CGSize getter. It is needed where a two-nfloat struct is returned through
	/// memory instead of registers.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
	public extern static void CGSize_objc_msgSend_stret (out CGSize retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
	public extern static void CGSize_objc_msgSendSuper_stret (out CGSize retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Sends a CGSize by value, for size setters.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_CGSize (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CGSize arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_CGSize (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CGSize arg1);

	/// <summary>
	/// Passes a 16-bit argument and gets back an object handle, for example for a lookup keyed by a
	/// small unsigned number.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static /* IntPtr */ nint IntPtr_objc_msgSend_UInt16 (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, ushort arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static /* IntPtr */ nint IntPtr_objc_msgSendSuper_UInt16 (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, ushort arg1);

	/// <summary>
	/// Returns a YMKMapRegion by value. Because the extern returns it directly, the managed
	/// YMKMapRegion must be a struct whose fields match the native layout in order and size.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static yandex.YMKMapRegion YMKMapRegion_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static yandex.YMKMapRegion YMKMapRegion_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Stret form of the region getter. Whether a struct of this size comes back in registers or
	/// through memory depends on the architecture, and the caller chooses the matching declaration.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
	public extern static void YMKMapRegion_objc_msgSend_stret (out yandex.YMKMapRegion retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
	public extern static void YMKMapRegion_objc_msgSendSuper_stret (out yandex.YMKMapRegion retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Passes a YMKMapRegion by value to a setter-style selector. Its fields are copied as laid out
	/// in the managed struct.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_YMKMapRegion (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, yandex.YMKMapRegion arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_YMKMapRegion (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, yandex.YMKMapRegion arg1);

	/// <summary>
	/// Returns a YMKMapPoint by value. The same layout rule applies as for YMKMapRegion.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static yandex.YMKMapPoint YMKMapPoint_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static yandex.YMKMapPoint YMKMapPoint_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Stret form of the map-point getter, with the result delivered through retval.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
	public extern static void YMKMapPoint_objc_msgSend_stret (out yandex.YMKMapPoint retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
	public extern static void YMKMapPoint_objc_msgSendSuper_stret (out yandex.YMKMapPoint retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Sends a YMKMapPoint by value to a selector that returns nothing.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_YMKMapPoint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, yandex.YMKMapPoint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_YMKMapPoint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, yandex.YMKMapPoint arg1);

	/// <summary>
	/// Returns a YMKMapViewPort by value. Unlike the region and point types, this class declares
	/// getter forms only for this struct and no setter that passes one in.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static yandex.YMKMapViewPort YMKMapViewPort_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static yandex.YMKMapViewPort YMKMapViewPort_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Stret form of the view-port getter.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
	public extern static void YMKMapViewPort_objc_msgSend_stret (out yandex.YMKMapViewPort retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
	public extern static void YMKMapViewPort_objc_msgSendSuper_stret (out yandex.YMKMapViewPort retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Returns a double. It uses the plain objc_msgSend entry point, like the other scalar getters
	/// here.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static double Double_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static double Double_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// nfloat is 32 bits on a 32-bit process and 64 bits on a 64-bit process. This getter therefore
	/// matches native properties whose floating type follows the pointer width.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static nfloat nfloat_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static nfloat nfloat_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Setter for an nfloat value, passed by value at the process's native floating-point width.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_nfloat (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, nfloat arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_nfloat (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, nfloat arg1);

	/// <summary>
	/// A coordinate followed by a boolean. The pair is passed in that order, for example a target
	/// coordinate plus an animation-style flag.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_CLLocationCoordinate2D_bool (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CLLocationCoordinate2D arg1, bool arg2);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_CLLocationCoordinate2D_bool (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CLLocationCoordinate2D arg1, bool arg2);

	/// <summary>
	/// A region followed by a boolean. The struct is copied by value and the flag follows it.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_YMKMapRegion_bool (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, yandex.YMKMapRegion arg1, bool arg2);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_YMKMapRegion_bool (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, yandex.YMKMapRegion arg1, bool arg2);

	/// <summary>
	/// Three arguments in order: a coordinate by value, an unsigned pointer-sized number and a
	/// boolean. The native method must take exactly these three types, or the later arguments are
	/// read from the wrong places.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_CLLocationCoordinate2D_nuint_bool (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CLLocationCoordinate2D arg1, nuint arg2, bool arg3);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_CLLocationCoordinate2D_nuint_bool (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CLLocationCoordinate2D arg1, nuint arg2, bool arg3);

	/// <summary>
	/// Converts through a selector that takes a coordinate and returns a screen-style point
	/// directly. For example, passing latitude 55.75 and longitude 37.62 yields whatever CGPoint
	/// the native method computes for that coordinate.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static CGPoint CGPoint_objc_msgSend_CLLocationCoordinate2D (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CLLocationCoordinate2D arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static CGPoint CGPoint_objc_msgSendSuper_CLLocationCoordinate2D (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CLLocationCoordinate2D arg1);

	/// <summary>
	/// Stret form of the coordinate-to-point conversion. retval comes first, and the coordinate is
	/// still passed by value after the selector.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
	public extern static void CGPoint_objc_msgSend_stret_CLLocationCoordinate2D (out CGPoint retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector, CLLocationCoordinate2D arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
	public extern static void CGPoint_objc_msgSendSuper_stret_CLLocationCoordinate2D (out CGPoint retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector, CLLocationCoordinate2D arg1);

	/// <summary>
	/// The reverse direction: sends a CGPoint and returns a coordinate directly.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static CLLocationCoordinate2D CLLocationCoordinate2D_objc_msgSend_CGPoint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CGPoint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static CLLocationCoordinate2D CLLocationCoordinate2D_objc_msgSendSuper_CGPoint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CGPoint arg1);

	/// <summary>
	/// Stret form of the point-to-coordinate conversion.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
	public extern static void CLLocationCoordinate2D_objc_msgSend_stret_CGPoint (out CLLocationCoordinate2D retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector, CGPoint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
	public extern static void CLLocationCoordinate2D_objc_msgSendSuper_stret_CGPoint (out CLLocationCoordinate2D retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector, CGPoint arg1);

	/// <summary>
	/// Sends a YMKMapPoint and returns a CGPoint, for selectors that translate between these two
	/// point types.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static CGPoint CGPoint_objc_msgSend_YMKMapPoint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, yandex.YMKMapPoint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static CGPoint CGPoint_objc_msgSendSuper_YMKMapPoint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, yandex.YMKMapPoint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
	public extern static void CGPoint_objc_msgSend_stret_YMKMapPoint (out CGPoint retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector, yandex.YMKMapPoint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
	public extern static void CGPoint_objc_msgSendSuper_stret_YMKMapPoint (out CGPoint retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector, yandex.YMKMapPoint arg1);

	/// <summary>
	/// Sends a CGPoint and returns a YMKMapPoint, the inverse shape of the previous pair.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static yandex.YMKMapPoint YMKMapPoint_objc_msgSend_CGPoint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CGPoint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static yandex.YMKMapPoint YMKMapPoint_objc_msgSendSuper_CGPoint (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, CGPoint arg1);

	/// <summary>
	/// Stret form of the CGPoint-to-YMKMapPoint call, with the map point written into retval.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
	public extern static void YMKMapPoint_objc_msgSend_stret_CGPoint (out yandex.YMKMapPoint retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector, CGPoint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
	public extern static void YMKMapPoint_objc_msgSendSuper_stret_CGPoint (out yandex.YMKMapPoint retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector, CGPoint arg1);

	/// <summary>
	/// Takes one region and returns another by value, for selectors that derive a new region from
	/// an input region.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static yandex.YMKMapRegion YMKMapRegion_objc_msgSend_YMKMapRegion (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, yandex.YMKMapRegion arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static yandex.YMKMapRegion YMKMapRegion_objc_msgSendSuper_YMKMapRegion (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, yandex.YMKMapRegion arg1);

	/// <summary>
	/// Stret form of the region-to-region call. The input region is passed by value after the
	/// selector, and the output comes back through retval.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
	public extern static void YMKMapRegion_objc_msgSend_stret_YMKMapRegion (out yandex.YMKMapRegion retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector, yandex.YMKMapRegion arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
	public extern static void YMKMapRegion_objc_msgSendSuper_stret_YMKMapRegion (out yandex.YMKMapRegion retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector, yandex.YMKMapRegion arg1);

	/// <summary>
	/// An nfloat value followed by a boolean, in the selector's parameter order.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_nfloat_bool (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, nfloat arg1, bool arg2);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_nfloat_bool (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, nfloat arg1, bool arg2);

	/// <summary>
	/// Passes the address of the caller's nint instead of its value. The native method can write a
	/// new pointer into it, and the caller sees that value after the call returns. The result is a
	/// 64-bit unsigned value on every pointer width.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static ulong UInt64_objc_msgSend_ref_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, ref /* IntPtr */ nint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static ulong UInt64_objc_msgSendSuper_ref_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, ref /* IntPtr */ nint arg1);

	/// <summary>
	/// Three pointer arguments and no result, for a three-colon selector whose parameters are all
	/// objects or pointers.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_IntPtr_IntPtr_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, /* IntPtr */ nint arg2, /* IntPtr */ nint arg3);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_IntPtr_IntPtr_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, /* IntPtr */ nint arg2, /* IntPtr */ nint arg3);

	/// <summary>
	/// Sends one pointer argument and reads back a boolean, the shape of a predicate that takes an
	/// object.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static bool bool_objc_msgSend_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static bool bool_objc_msgSendSuper_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1);

	/// <summary>
	/// A pointer followed by a coordinate passed by value, with no result.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_IntPtr_CLLocationCoordinate2D (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, CLLocationCoordinate2D arg2);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_IntPtr_CLLocationCoordinate2D (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1, CLLocationCoordinate2D arg2);

	/// <summary>
	/// Takes one pointer and returns a CGRect directly. A rectangle is four nfloat values, so on
	/// many architectures this needs the stret form below instead.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static CGRect CGRect_objc_msgSend_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static CGRect CGRect_objc_msgSendSuper_IntPtr (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1);

	/// <summary>
	/// Stret form of the rectangle getter that takes a pointer argument. retval receives the four
	/// fields.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
	public extern static void CGRect_objc_msgSend_stret_IntPtr (out CGRect retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
	public extern static void CGRect_objc_msgSendSuper_stret_IntPtr (out CGRect retval, /* IntPtr */ nint receiver, /* IntPtr */ nint selector, /* IntPtr */ nint arg1);

	/// <summary>
	/// Passes a double, always 64 bits regardless of the process's pointer size.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_Double (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, double arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_Double (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, double arg1);

	/// <summary>
	/// Returns a 32-bit signed int on every architecture, unlike nint, whose width follows the
	/// pointer size.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static int int_objc_msgSend (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static int int_objc_msgSendSuper (/* IntPtr */ nint receiver, /* IntPtr */ nint selector);

	/// <summary>
	/// Passes a 32-bit signed int, for selectors whose native parameter is a fixed 32-bit integer.
	/// </summary>
	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
	public extern static void void_objc_msgSend_int (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, int arg1);

	[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
	public extern static void void_objc_msgSendSuper_int (/* IntPtr */ nint receiver, /* IntPtr */ nint selector, int arg1);

	/// <summary>
	/// Set once when the type is initialized, and refers to the assembly that contains this class.
	/// Internal code can read it without repeating the typeof lookup each time.
	/// </summary>
	static internal System.Reflection.Assembly this_assembly = typeof (Messaging).Assembly;
}
}
