/*
 * Binds a native delegate protocol with three tap callbacks for a callout view to C#. The
 * extension methods send each callback's selector straight to the native object behind any
 * implementation of the interface, after rejecting a null view. The wrapper class gives the
 * runtime a managed type for native objects that conform to the protocol but have no managed class
 * of their own. The model class is meant to be subclassed to handle the callbacks: its exported
 * methods are overridden, and calling their base versions throws.
 */
using System;
using System.ComponentModel;
using Foundation;
using ObjCRuntime;

#nullable enable
#pragma warning disable 8631

namespace YandexMapKit {
	public unsafe static class YMKCalloutViewDelegate_Extensions {
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static void CalloutViewGotSingleTap (this IYMKCalloutViewDelegate This, global::YandexMapKit.YMKCalloutView view)
		{
			// A null view is rejected here because the next line reads view.Handle, and no native
			// message is sent in that case.
			if (view is null)
				throw new global::System.ArgumentNullException ("view");
			// Sends the selector to the native receiver This.Handle, passing the view's native
			// handle as the single argument; there is no return value.
			global::YMKMain.Messaging.void_objc_msgSend_IntPtr (This.Handle, Selector.GetHandle ("calloutViewGotSingleTap:"), view.Handle);
		}

		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static void CalloutViewGotTapAtLeftAccessoryView (this IYMKCalloutViewDelegate This, global::YandexMapKit.YMKCalloutView view)
		{
			if (view is null)
				throw new global::System.ArgumentNullException ("view");
			// Same pattern as the single-tap call, with only the selector changed.
			global::YMKMain.Messaging.void_objc_msgSend_IntPtr (This.Handle, Selector.GetHandle ("calloutViewGotTapAtLeftAccessoryView:"), view.Handle);
		}

		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static void CalloutViewGotTapAtRightAccessoryView (this IYMKCalloutViewDelegate This, global::YandexMapKit.YMKCalloutView view)
		{
			if (view is null)
				throw new global::System.ArgumentNullException ("view");
			global::YMKMain.Messaging.void_objc_msgSend_IntPtr (This.Handle, Selector.GetHandle ("calloutViewGotTapAtRightAccessoryView:"), view.Handle);
		}
	} /* class YMKCalloutViewDelegate_Extensions */

	/// <summary>
	/// Exposes the interface over a raw handle; the owns flag is handed to the base class
	/// unchanged.
	/// </summary>
	internal sealed class YMKCalloutViewDelegateWrapper : global::ObjCRuntime.BaseWrapper, IYMKCalloutViewDelegate {
		[global::Foundation.Preserve (Conditional = true)]
		public YMKCalloutViewDelegateWrapper (IntPtr handle, bool owns)
			: base (handle, owns)
		{
		}
	} /* YMKCalloutViewDelegateWrapper */

	[global::Foundation.ModelAttribute]
	[global::Foundation.Protocol, global::Foundation.Register ("YMKCalloutViewDelegate", false)]
	public unsafe class YMKCalloutViewDelegate : global::Foundation.NSObject, IYMKCalloutViewDelegate {
		[Export ("init")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public YMKCalloutViewDelegate ()
			: base (NSObjectFlag.Empty)
		{
			// Clearing IsDirectBinding marks this as a subclassable model, so the native init
			// below is sent to the superclass through SuperHandle rather than to the object
			// itself.
			IsDirectBinding = false;
			// Sends init through super and takes the returned native pointer as this object's
			// handle.
			InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("init")), "init");
		}

		/// Constructor to call on derived classes to skip initialization and merely allocate the object.
		/// <param name="t">An instance of <see cref="T:Foundation.NSObjectFlag" /> that can be used to select one of multiple C# constructor or initializer methods.</param>
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected YMKCalloutViewDelegate (global::Foundation.NSObjectFlag t)
			: base (t)
		{
			// Same flag as in the default constructor; the allocation-only path still needs the
			// object treated as a model.
			IsDirectBinding = false;
		}

		/// Constructor used to create a new instance from an existing <see cref="T:ObjCRuntime.NativeHandle" />. Typically this is used to wrap an object that was allocated by a native call.
		/// <param name="handle">A handle to an existing object allocated in the unmanaged world.</param>
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal YMKCalloutViewDelegate (IntPtr handle)
			: base (handle)
		{
			// Wrapping an existing native handle also keeps the model flag off direct binding.
			IsDirectBinding = false;
		}

		[Export ("calloutViewGotSingleTap:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual void CalloutViewGotSingleTap (global::YandexMapKit.YMKCalloutView view)
		{
			// This body exists only to declare the export; an override that calls base reaches
			// this throw.
			throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
		}

		[Export ("calloutViewGotTapAtLeftAccessoryView:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual void CalloutViewGotTapAtLeftAccessoryView (global::YandexMapKit.YMKCalloutView view)
		{
			throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
		}

		[Export ("calloutViewGotTapAtRightAccessoryView:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual void CalloutViewGotTapAtRightAccessoryView (global::YandexMapKit.YMKCalloutView view)
		{
			throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
		}
	} /* class YMKCalloutViewDelegate */
} /* namespace YandexMapKit */
