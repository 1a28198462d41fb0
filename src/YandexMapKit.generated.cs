/*
 * Exposes native map classes and protocols to C#: annotation views and a pin subclass, a callout
 * view, a ruler, a traffic informer, a location fetcher, and the geo-object, annotation,
 * draggable-annotation and fetcher-delegate protocols. Each bound property or method looks up a
 * selector by name and sends it as an Objective-C message, either to the object's own Handle or to
 * SuperHandle. The choice is made per instance through IsDirectBinding, which every bound class
 * sets in each of its constructors before any message is sent. Getters that return structs also
 * choose a plain or _stret send from the architecture and pointer size. Each protocol appears
 * three ways: a model class to subclass, an interface for any conforming object, and a sealed
 * wrapper the runtime can use for native objects that have no managed class.
 */
using System;
using System.Drawing;

using Foundation;
using ObjCRuntime;
using UIKit;
using CoreGraphics;
using CoreLocation;

using System.Diagnostics;
using System.ComponentModel;

namespace YandexMapKit {
    // @interface YMKAnnotationView : UIView
    [Register ("YMKAnnotationView", true)]
    public class YMKAnnotationView : UIView {
        
        /// <summary>
        /// Returns the cached native class handle, so the runtime treats instances as the native
        /// YMKAnnotationView class. YMKPinAnnotationView overrides this with its own handle, so a
        /// pin view reports the pin class and not this one.
        /// </summary>
        public override IntPtr ClassHandle { get { return class_ptr; } }
        
        /// <summary>
        /// Passing NSObjectFlag.Empty to the base skips its native setup. This constructor then
        /// sends init itself and passes the returned handle, together with the selector name, to
        /// InitializeHandle.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public YMKAnnotationView () : base (NSObjectFlag.Empty)
        {
            // IsDirectBinding is true only when the instance's runtime type is in the same
            // assembly as YMKMain.Messaging.this_assembly. It must be set before the branch below,
            // and every later member reads it. Example: new YMKAnnotationView() gives true, so
            // init goes to Handle. A subclass declared in another assembly gives false, so init
            // goes to SuperHandle.
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            } else {
                // For a subclass declared elsewhere, the message goes through SuperHandle. This
                // runs the bound class's native init, not any init the subclass might export
                // itself.
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            }
        }
        
        /// <summary>
        /// Restores a view from an NSCoder. Unlike the annotation constructor, it throws no
        /// ArgumentNullException, so a null coder fails as soon as coder.Handle is read. It uses
        /// the same direct/super split as the default constructor.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [DesignatedInitializer]
        [Export ("initWithCoder:")]
        public YMKAnnotationView (NSCoder coder) : base (NSObjectFlag.Empty)
        {
            // Set before the branch, as in the other constructors; the initWithCoder: send depends
            // on it.
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
            } else {
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
            }
        }
        
        /// <summary>
        /// Lets a subclass skip the native init and run its own initialiser later. Only
        /// IsDirectBinding is recorded here; no message is sent and InitializeHandle is not called.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected YMKAnnotationView (NSObjectFlag t) : base (t)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
        }
        
        /// <summary>
        /// Wraps a native object that already exists, for example one that Runtime.GetNSObject must
        /// surface as a managed instance. No init message is sent; the given handle is adopted as
        /// it is.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal YMKAnnotationView (IntPtr handle) : base (handle)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
        }
        
        /// <summary>
        /// Creates a view for an annotation object under a reuse identifier. Both arguments are
        /// required, and the identifier crosses to native code as a temporary NSString.
        /// </summary>
        [Export ("initWithAnnotation:reuseIdentifier:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public YMKAnnotationView (NSObject annotation, string reuseIdentifier) : base (NSObjectFlag.Empty)
        {
            // Both null checks run before the native string is created, so a null argument throws
            // before anything is allocated.
            if (annotation == null)
                throw new ArgumentNullException ("annotation");
            if (reuseIdentifier == null)
                throw new ArgumentNullException ("reuseIdentifier");
            // Turns the managed string into a native NSString handle. The handle has to outlive
            // the init message below and is released only after it.
            var nsreuseIdentifier = NSString.CreateNative (reuseIdentifier);
            // Set after the string conversion but before the branch that reads it. Either order
            // works, because the conversion does not touch the instance.
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSend_IntPtr_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("initWithAnnotation:reuseIdentifier:"), annotation.Handle, nsreuseIdentifier), "initWithAnnotation:reuseIdentifier:");
            } else {
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper_IntPtr_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("initWithAnnotation:reuseIdentifier:"), annotation.Handle, nsreuseIdentifier), "initWithAnnotation:reuseIdentifier:");
            }
            // Releasing after the message returns matters: freeing the string earlier would hand
            // init a string that no longer exists.
            NSString.ReleaseNative (nsreuseIdentifier);
        }
        
        /// <summary>
        /// Sends prepareForReuse to the native view. Because the method is virtual, a subclass
        /// override can call base to reach the native behaviour through the same direct/super
        /// split.
        /// </summary>
        [Export ("prepareForReuse")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void PrepareForReuse ()
        {
            if (IsDirectBinding) {
                global::YMKMain.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("prepareForReuse"));
            } else {
                global::YMKMain.Messaging.void_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("prepareForReuse"));
            }
        }
        
        /// <summary>
        /// Sends setSelected:animated: with both flags. The Selected property setter, by contrast,
        /// sends setSelected: and has no animation argument.
        /// </summary>
        [Export ("setSelected:animated:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void SetSelected (bool selected, bool animated)
        {
            if (IsDirectBinding) {
                global::YMKMain.Messaging.void_objc_msgSend_bool_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setSelected:animated:"), selected, animated);
            } else {
                global::YMKMain.Messaging.void_objc_msgSendSuper_bool_bool (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setSelected:animated:"), selected, animated);
            }
        }
        
        /// <summary>
        /// A plain bool property. The getter sends alignCenter and the setter sends
        /// setAlignCenter:, each choosing Handle or SuperHandle from IsDirectBinding.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool AlignCenter {
            [Export ("alignCenter")]
            get {
                if (IsDirectBinding) {
                    return global::YMKMain.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("alignCenter"));
                } else {
                    return global::YMKMain.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("alignCenter"));
                }
            }
            
            [Export ("setAlignCenter:")]
            set {
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setAlignCenter:"), value);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setAlignCenter:"), value);
                }
            }
        }
        
        /// <summary>
        /// The getter turns the returned handle into a managed object through Runtime.GetNSObject,
        /// which reuses an existing wrapper for that handle when there is one. A nil result comes
        /// back as null.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual NSObject Annotation {
            [Export ("annotation", ArgumentSemantic.Retain)]
            get {
                NSObject ret;
                if (IsDirectBinding) {
                    ret = Runtime.GetNSObject (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("annotation")));
                } else {
                    ret = Runtime.GetNSObject (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("annotation")));
                }
                return ret;
            }
            
            [Export ("setAnnotation:", ArgumentSemantic.Retain)]
            set {
                // Null is rejected, so this setter cannot clear the annotation; only a non-null
                // object's Handle is sent with setAnnotation:.
                if (value == null)
                    throw new ArgumentNullException ("value");
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setAnnotation:"), value.Handle);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setAnnotation:"), value.Handle);
                }
            }
        }
        
        /// <summary>
        /// Returns a CGPoint by value. The getter picks among four sends, because how a struct
        /// comes back depends on the platform's calling convention.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual CGPoint CalloutOffset {
            [Export ("calloutOffset", ArgumentSemantic.Assign)]
            get {
                CGPoint ret;
                if (IsDirectBinding) {
                    // On a device with 4-byte pointers, the point is written through an out
                    // argument by the _stret send. A 64-bit device returns it directly. Example:
                    // on a 32-bit device the call is CGPoint_objc_msgSend_stret(out ret, Handle,
                    // sel); on a 64-bit device it is ret = CGPoint_objc_msgSend(Handle, sel).
                    if (global::ObjCRuntime.Runtime.Arch == global::ObjCRuntime.Arch.DEVICE) {
                        if (IntPtr.Size == 8) {
                            ret = global::YMKMain.Messaging.CGPoint_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("calloutOffset"));
                        } else {
                            global::YMKMain.Messaging.CGPoint_objc_msgSend_stret (out ret, this.Handle, global::ObjCRuntime.Selector.GetHandle ("calloutOffset"));
                        }
                    } else {
                        // On the simulator, both pointer sizes take the direct-return send for
                        // CGPoint, so _stret is used only in the 32-bit device case.
                        if (IntPtr.Size == 8) {
                            ret = global::YMKMain.Messaging.CGPoint_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("calloutOffset"));
                        } else {
                            ret = global::YMKMain.Messaging.CGPoint_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("calloutOffset"));
                        }
                    }
                } else {
                    // The super path mirrors the direct path: the 32-bit device uses _stret and
                    // every other branch uses direct return.
                    if (global::ObjCRuntime.Runtime.Arch == global::ObjCRuntime.Arch.DEVICE) {
                        if (IntPtr.Size == 8) {
                            ret = global::YMKMain.Messaging.CGPoint_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("calloutOffset"));
                        } else {
                            global::YMKMain.Messaging.CGPoint_objc_msgSendSuper_stret (out ret, this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("calloutOffset"));
                        }
                    } else {
                        if (IntPtr.Size == 8) {
                            ret = global::YMKMain.Messaging.CGPoint_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("calloutOffset"));
                        } else {
                            ret = global::YMKMain.Messaging.CGPoint_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("calloutOffset"));
                        }
                    }
                }
                return ret;
            }
            
            // Setting takes the struct as an ordinary argument, so only Handle versus SuperHandle
            // has to be chosen, not the return convention.
            [Export ("setCalloutOffset:", ArgumentSemantic.Assign)]
            set {
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_CGPoint (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setCalloutOffset:"), value);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_CGPoint (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setCalloutOffset:"), value);
                }
            }
        }
        
        /// <summary>
        /// A bool property sent as canShowCallout and setCanShowCallout:.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool CanShowCallout {
            [Export ("canShowCallout")]
            get {
                if (IsDirectBinding) {
                    return global::YMKMain.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("canShowCallout"));
                } else {
                    return global::YMKMain.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("canShowCallout"));
                }
            }
            
            [Export ("setCanShowCallout:")]
            set {
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setCanShowCallout:"), value);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setCanShowCallout:"), value);
                }
            }
        }
        
        /// <summary>
        /// A CGPoint property with the same send selection as CalloutOffset: _stret only on a
        /// 32-bit device, direct return everywhere else.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual CGPoint CenterOffset {
            [Export ("centerOffset")]
            get {
                CGPoint ret;
                if (IsDirectBinding) {
                    // This is the same architecture and pointer-size test used for CalloutOffset.
                    // Changing one getter's branches without the other would make the two offsets
                    // read differently on the same platform.
                    if (global::ObjCRuntime.Runtime.Arch == global::ObjCRuntime.Arch.DEVICE) {
                        if (IntPtr.Size == 8) {
                            ret = global::YMKMain.Messaging.CGPoint_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("centerOffset"));
                        } else {
                            global::YMKMain.Messaging.CGPoint_objc_msgSend_stret (out ret, this.Handle, global::ObjCRuntime.Selector.GetHandle ("centerOffset"));
                        }
                    } else {
                        if (IntPtr.Size == 8) {
                            ret = global::YMKMain.Messaging.CGPoint_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("centerOffset"));
                        } else {
                            ret = global::YMKMain.Messaging.CGPoint_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("centerOffset"));
                        }
                    }
                } else {
                    if (global::ObjCRuntime.Runtime.Arch == global::ObjCRuntime.Arch.DEVICE) {
                        if (IntPtr.Size == 8) {
                            ret = global::YMKMain.Messaging.CGPoint_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("centerOffset"));
                        } else {
                            global::YMKMain.Messaging.CGPoint_objc_msgSendSuper_stret (out ret, this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("centerOffset"));
                        }
                    } else {
                        if (IntPtr.Size == 8) {
                            ret = global::YMKMain.Messaging.CGPoint_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("centerOffset"));
                        } else {
                            ret = global::YMKMain.Messaging.CGPoint_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("centerOffset"));
                        }
                    }
                }
                return ret;
            }
            
            [Export ("setCenterOffset:")]
            set {
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_CGPoint (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setCenterOffset:"), value);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_CGPoint (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setCenterOffset:"), value);
                }
            }
        }
        
        /// <summary>
        /// The getter asks Runtime.GetNSObject for a UIImage from the returned handle and yields
        /// null when the native image is nil.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual UIImage Image {
            [Export ("image", ArgumentSemantic.Retain)]
            get {
                UIImage ret;
                if (IsDirectBinding) {
                    ret = Runtime.GetNSObject<UIImage> (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("image")));
                } else {
                    ret = Runtime.GetNSObject<UIImage> (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("image")));
                }
                return ret;
            }
            
            [Export ("setImage:", ArgumentSemantic.Retain)]
            set {
                // A null image is refused before any message, so the image can be replaced but not
                // cleared through this setter.
                if (value == null)
                    throw new ArgumentNullException ("value");
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setImage:"), value.Handle);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setImage:"), value.Handle);
                }
            }
        }
        
        /// <summary>
        /// A read-only UIEdgeInsets, which is four nfloat values and so twice the size of a
        /// CGPoint. The direct return is used only on a 64-bit device. The 32-bit device and both
        /// simulator cases use _stret.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual UIEdgeInsets MinimumMargins {
            [Export ("minimumMargins")]
            get {
                UIEdgeInsets ret;
                if (IsDirectBinding) {
                    if (global::ObjCRuntime.Runtime.Arch == global::ObjCRuntime.Arch.DEVICE) {
                        if (IntPtr.Size == 8) {
                            ret = global::YMKMain.Messaging.UIEdgeInsets_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("minimumMargins"));
                        } else {
                            global::YMKMain.Messaging.UIEdgeInsets_objc_msgSend_stret (out ret, this.Handle, global::ObjCRuntime.Selector.GetHandle ("minimumMargins"));
                        }
                    } else {
                        // Unlike the CGPoint getters, both simulator branches here use the _stret
                        // send. Example: a 64-bit simulator calls
                        // UIEdgeInsets_objc_msgSend_stret(out ret, Handle, sel), while a 64-bit
                        // device calls ret = UIEdgeInsets_objc_msgSend(Handle, sel).
                        if (IntPtr.Size == 8) {
                            global::YMKMain.Messaging.UIEdgeInsets_objc_msgSend_stret (out ret, this.Handle, global::ObjCRuntime.Selector.GetHandle ("minimumMargins"));
                        } else {
                            global::YMKMain.Messaging.UIEdgeInsets_objc_msgSend_stret (out ret, this.Handle, global::ObjCRuntime.Selector.GetHandle ("minimumMargins"));
                        }
                    }
                } else {
                    if (global::ObjCRuntime.Runtime.Arch == global::ObjCRuntime.Arch.DEVICE) {
                        if (IntPtr.Size == 8) {
                            ret = global::YMKMain.Messaging.UIEdgeInsets_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("minimumMargins"));
                        } else {
                            global::YMKMain.Messaging.UIEdgeInsets_objc_msgSendSuper_stret (out ret, this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("minimumMargins"));
                        }
                    } else {
                        // The super path keeps the same split: _stret on the simulator for both
                        // pointer sizes, and direct return only on a 64-bit device.
                        if (IntPtr.Size == 8) {
                            global::YMKMain.Messaging.UIEdgeInsets_objc_msgSendSuper_stret (out ret, this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("minimumMargins"));
                        } else {
                            global::YMKMain.Messaging.UIEdgeInsets_objc_msgSendSuper_stret (out ret, this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("minimumMargins"));
                        }
                    }
                }
                return ret;
            }
        }
        
        /// <summary>
        /// Read-only. NSString.FromHandle copies the native string into a new managed string, and a
        /// nil identifier becomes null.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual string ReuseIdentifier {
            [Export ("reuseIdentifier")]
            get {
                if (IsDirectBinding) {
                    return NSString.FromHandle (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("reuseIdentifier")));
                } else {
                    return NSString.FromHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("reuseIdentifier")));
                }
            }
        }
        
        /// <summary>
        /// The getter sends isSelected and the setter sends setSelected:, so a change made here
        /// carries no animation flag. Use SetSelected to pass one.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool Selected {
            [Export ("isSelected")]
            get {
                if (IsDirectBinding) {
                    return global::YMKMain.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("isSelected"));
                } else {
                    return global::YMKMain.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("isSelected"));
                }
            }
            
            [Export ("setSelected:")]
            set {
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setSelected:"), value);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setSelected:"), value);
                }
            }
        }
        
        /// <summary>
        /// Follows the same pattern as Image: a typed UIImage lookup on read, and an
        /// ArgumentNullException on a null write.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual UIImage SelectedImage {
            [Export ("selectedImage", ArgumentSemantic.Retain)]
            get {
                UIImage ret;
                if (IsDirectBinding) {
                    ret = Runtime.GetNSObject<UIImage> (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("selectedImage")));
                } else {
                    ret = Runtime.GetNSObject<UIImage> (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("selectedImage")));
                }
                return ret;
            }
            
            [Export ("setSelectedImage:", ArgumentSemantic.Retain)]
            set {
                if (value == null)
                    throw new ArgumentNullException ("value");
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setSelectedImage:"), value.Handle);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setSelectedImage:"), value.Handle);
                }
            }
        }
        
        /// <summary>
        /// Read-only. The returned handle becomes a YMKCalloutView through
        /// Runtime.GetNSObject&lt;YMKCalloutView&gt;, and a nil handle becomes null. That class has
        /// only a handle constructor, so this is one way to get an instance.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual YMKCalloutView VisibleCalloutView {
            [Export ("visibleCalloutView")]
            get {
                YMKCalloutView ret;
                if (IsDirectBinding) {
                    ret = Runtime.GetNSObject<YMKCalloutView> (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("visibleCalloutView")));
                } else {
                    ret = Runtime.GetNSObject<YMKCalloutView> (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("visibleCalloutView")));
                }
                return ret;
            }
        }
        
        /// <summary>
        /// nint follows the native pointer width, so the stored range is 32 bits on 32-bit
        /// platforms and 64 bits on 64-bit ones.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual nint ZIndex {
            [Export ("zIndex", ArgumentSemantic.Assign)]
            get {
                if (IsDirectBinding) {
                    return global::YMKMain.Messaging.nint_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("zIndex"));
                } else {
                    return global::YMKMain.Messaging.nint_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("zIndex"));
                }
            }
            
            [Export ("setZIndex:", ArgumentSemantic.Assign)]
            set {
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_nint (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setZIndex:"), value);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_nint (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setZIndex:"), value);
                }
            }
        }
        
        /// <summary>
        /// Looked up once by native class name when the type initialises. ClassHandle and every
        /// static appearance member below use it.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly IntPtr class_ptr = global::ObjCRuntime.Class.GetHandle ("YMKAnnotationView");
        
        /// <summary>
        /// A typed holder for an appearance proxy handle. It adds no members, so only the UIView
        /// appearance properties it inherits can be set through it.
        /// </summary>
        public class YMKAnnotationViewAppearance : global::UIKit.UIView.UIViewAppearance {
            
            /// <summary>
            /// Takes a proxy handle that one of the static appearance members has already obtained;
            /// it sends no messages itself.
            /// </summary>
            protected internal YMKAnnotationViewAppearance (IntPtr handle) : base (handle)
            {
            }
        }

        /// <summary>
        /// Each read builds a new wrapper around the proxy returned by sending appearance to the
        /// YMKAnnotationView class object. Settings made through it reach this class and its
        /// subclasses.
        /// </summary>
        public static YMKAnnotationViewAppearance Appearance {
            get {
                return new YMKAnnotationViewAppearance (global::YMKMain.Messaging.IntPtr_objc_msgSend (class_ptr, global::ObjCRuntime.Selector.GetHandle ("appearance")));
            }
        }

        /// <summary>
        /// Sends appearance to T's native class instead of class_ptr, so the proxy covers only T
        /// and types derived from it. Example: GetAppearance&lt;YMKPinAnnotationView&gt;() leaves
        /// plain YMKAnnotationView instances untouched.
        /// </summary>
        public static YMKAnnotationViewAppearance GetAppearance<T> () where T : YMKAnnotationView
        {
            return new YMKAnnotationViewAppearance (global::YMKMain.Messaging.IntPtr_objc_msgSend (global::ObjCRuntime.Class.GetHandle (typeof (T)), global::ObjCRuntime.Selector.GetHandle ("appearance")));
        }

        /// <summary>
        /// Passes the container types to UIAppearance.GetAppearance, which limits the proxy to
        /// views that sit inside those containers.
        /// </summary>
        public static YMKAnnotationViewAppearance AppearanceWhenContainedIn (params Type[] containers)
        {
            return new YMKAnnotationViewAppearance (global::UIKit.UIAppearance.GetAppearance (class_ptr, containers));
        }
        
        /// <summary>
        /// Limits the proxy to views whose trait collection matches traits, again by delegating to
        /// UIAppearance.GetAppearance with class_ptr.
        /// </summary>
        public static YMKAnnotationViewAppearance GetAppearance (global::UIKit.UITraitCollection traits)
        {
            return new YMKAnnotationViewAppearance (global::UIKit.UIAppearance.GetAppearance (class_ptr, traits));
        }
        
        /// <summary>
        /// Combines the trait and container restrictions in one UIAppearance.GetAppearance call.
        /// </summary>
        public static YMKAnnotationViewAppearance GetAppearance (global::UIKit.UITraitCollection traits, params Type[] containers)
        {
            return new YMKAnnotationViewAppearance (global::UIKit.UIAppearance.GetAppearance (class_ptr, traits, containers));
        }
        
        /// <summary>
        /// The trait-only form, aimed at T's native class rather than YMKAnnotationView's.
        /// </summary>
        public static YMKAnnotationViewAppearance GetAppearance<T> (global::UIKit.UITraitCollection traits) where T : YMKAnnotationView
        {
            return new YMKAnnotationViewAppearance (global::UIKit.UIAppearance.GetAppearance (global::ObjCRuntime.Class.GetHandle (typeof (T)), traits));
        }
        
        /// <summary>
        /// The trait-and-container form, again taking the class handle from typeof(T) so that only
        /// T and its subclasses are affected.
        /// </summary>
        public static YMKAnnotationViewAppearance GetAppearance<T> (global::UIKit.UITraitCollection traits, params Type[] containers) where T : YMKAnnotationView
        {
            return new YMKAnnotationViewAppearance (global::UIKit.UIAppearance.GetAppearance (global::ObjCRuntime.Class.GetHandle (typeof (T)), traits, containers));
        }
    }
    // @protocol YMKCalloutContentView <NSObject>
    [Protocol]
    [Register ("YMKCalloutContentView", false)]
    [Model]
    public class YMKCalloutContentView : NSObject, IYMKCalloutContentView {
        /// <summary>
        /// Model for the YMKCalloutContentView protocol. IsDirectBinding is fixed at false, so init
        /// always goes to the superclass through SuperHandle, whatever the subclass's assembly.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public YMKCalloutContentView () : base (NSObjectFlag.Empty)
        {
            IsDirectBinding = false;
            InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
        }
        
        /// <summary>
        /// As with the other model constructors, IsDirectBinding is forced to false instead of
        /// being compared with an assembly.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected YMKCalloutContentView (NSObjectFlag t) : base (t)
        {
            IsDirectBinding = false;
        }
        
        /// <summary>
        /// Adopts an existing native handle without sending init; IsDirectBinding stays false as in
        /// the other constructors.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal YMKCalloutContentView (IntPtr handle) : base (handle)
        {
            IsDirectBinding = false;
        }
        
        /// <summary>
        /// The base body only throws You_Should_Not_Call_base_In_This_Method. A subclass that
        /// implements setHighlighted: must override this and must not call base.
        /// </summary>
        [Export ("setHighlighted:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void SetHighlighted (bool highlighted)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }
    }
    
    /// <summary>
    /// IYMKCalloutContentView declares no members, so any object that implements it, including the
    /// runtime wrapper, reaches setHighlighted: through this extension.
    /// </summary>
    public static class YMKCalloutContentView_Extensions {
        
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public static void SetHighlighted (this IYMKCalloutContentView This, bool highlighted)
        {
            // Sends straight to This.Handle with no super path and no null check, so a null This
            // fails when its Handle is read.
            global::YMKMain.Messaging.void_objc_msgSend_bool (This.Handle, global::ObjCRuntime.Selector.GetHandle ("setHighlighted:"), highlighted);
        }
    }
    
    /// <summary>
    /// Links the native protocol name to YMKCalloutContentViewWrapper, so the runtime knows which
    /// class to build when a native object must be returned as this interface.
    /// </summary>
    [Protocol (Name = "YMKCalloutContentView", WrapperType = typeof (YMKCalloutContentViewWrapper))]
    public interface IYMKCalloutContentView : INativeObject, IDisposable {
    }
    
    /// <summary>
    /// Lets a native object that conforms to the protocol be handled as IYMKCalloutContentView
    /// without a managed subclass. Handle management is left to BaseWrapper.
    /// </summary>
    sealed class YMKCalloutContentViewWrapper : global::ObjCRuntime.BaseWrapper, IYMKCalloutContentView {
        
        /// <summary>
        /// Conditional preservation keeps this constructor whenever the linker keeps the type.
        /// Nothing in the code calls it directly; the runtime reaches it through the Protocol
        /// attribute's WrapperType.
        /// </summary>
        [Preserve (Conditional = true)]
        public YMKCalloutContentViewWrapper (IntPtr handle, bool owns) : base (handle, owns)
        {
        }
    }
    
    /// <summary>
    /// Names the native delegate protocol and its wrapper type; the interface itself declares no
    /// members.
    /// </summary>
    [Protocol (Name = "YMKCalloutViewDelegate", WrapperType = typeof (YMKCalloutViewDelegateWrapper))]
    public interface IYMKCalloutViewDelegate : INativeObject, IDisposable {
    }
    
    // @interface YMKCalloutView : UIView
    [Register ("YMKCalloutView", true)]
    public class YMKCalloutView : UIView {
        
        /// <summary>
        /// Reports YMKCalloutView's own native class handle to the runtime.
        /// </summary>
        public override IntPtr ClassHandle { get { return class_ptr; } }
        
        /// <summary>
        /// This is the class's only constructor, so C# code cannot create a callout view with new.
        /// Instances come from native handles such as the one VisibleCalloutView returns.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal YMKCalloutView (IntPtr handle) : base (handle)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
        }
        
        /// <summary>
        /// Resolved once by class name when the type initialises; only ClassHandle reads it.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly IntPtr class_ptr = global::ObjCRuntime.Class.GetHandle ("YMKCalloutView");
    }
    
    /// <summary>
    /// A member-free interface for the map view delegate protocol; the attribute points the runtime
    /// at YMKMapViewDelegateWrapper.
    /// </summary>
    [Protocol (Name = "YMKMapViewDelegate", WrapperType = typeof (YMKMapViewDelegateWrapper))]
    public interface IYMKMapViewDelegate : INativeObject, IDisposable {
    }
    
	#region [Foundation] YMKMapViewDelegate
	#pragma warning disable 414
	/// <summary>
	/// Runtime wrapper for native objects that conform to the map view delegate protocol; like the
	/// other wrappers it adds only the handle constructor.
	/// </summary>
	sealed class YMKMapViewDelegateWrapper : BaseWrapper, IYMKMapViewDelegate {
		/// <summary>
		/// Kept by the linker whenever the wrapper type is kept, because the runtime reaches this
		/// constructor only through the interface's WrapperType.
		/// </summary>
		[Preserve (Conditional=true)]
		public YMKMapViewDelegateWrapper (IntPtr handle, bool owns) : base (handle, owns)
		{
		}
	}	
	#pragma warning restore 414
	#endregion
    
    // @interface YMKPinAnnotationView : YMKAnnotationView
    [Register ("YMKPinAnnotationView", true)]
    public class YMKPinAnnotationView : YMKAnnotationView {
        
        /// <summary>
        /// Overrides the base view's ClassHandle so that pin instances report the
        /// YMKPinAnnotationView native class.
        /// </summary>
        public override IntPtr ClassHandle { get { return class_ptr; } }
        
        /// <summary>
        /// Passes NSObjectFlag.Empty to YMKAnnotationView, so the base constructor sends no init.
        /// Only this constructor's init runs, and it runs once.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public YMKPinAnnotationView () : base (NSObjectFlag.Empty)
        {
            // Evaluated again here for the pin type; the base NSObjectFlag constructor has already
            // set it, and this assignment is the value used afterwards.
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            } else {
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            }
        }
        
        /// <summary>
        /// Lets a subclass skip init and supply its own later; only IsDirectBinding is recorded.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected YMKPinAnnotationView (NSObjectFlag t) : base (t)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
        }
        
        /// <summary>
        /// Wraps an existing native pin view handle, passing it through the base chain without
        /// sending init.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal YMKPinAnnotationView (IntPtr handle) : base (handle)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
        }
        
        /// <summary>
        /// A bool property sent as animatesDrop and setAnimatesDrop:.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool AnimatesDrop {
            [Export ("animatesDrop")]
            get {
                if (IsDirectBinding) {
                    return global::YMKMain.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("animatesDrop"));
                } else {
                    return global::YMKMain.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("animatesDrop"));
                }
            }
            
            [Export ("setAnimatesDrop:")]
            set {
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setAnimatesDrop:"), value);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setAnimatesDrop:"), value);
                }
            }
        }
        
        /// <summary>
        /// Exposed as a raw nuint and not an enum, so any value, including ones the native class
        /// may not define, is passed through unchanged in both directions.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual nuint PinColor {
            [Export ("pinColor", ArgumentSemantic.Assign)]
            get {
                if (IsDirectBinding) {
                    return global::YMKMain.Messaging.nuint_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("pinColor"));
                } else {
                    return global::YMKMain.Messaging.nuint_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("pinColor"));
                }
            }
            
            [Export ("setPinColor:", ArgumentSemantic.Assign)]
            set {
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_nuint (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setPinColor:"), value);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_nuint (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setPinColor:"), value);
                }
            }
        }
        
        /// <summary>
        /// Pin view class handle, resolved by name once and returned from ClassHandle.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly IntPtr class_ptr = global::ObjCRuntime.Class.GetHandle ("YMKPinAnnotationView");
    }
    
    // @interface YMKRuler : UIView
    [Register ("YMKRuler", true)]
    public class YMKRuler : UIView {
        
        /// <summary>
        /// Reports YMKRuler's native class handle.
        /// </summary>
        public override IntPtr ClassHandle { get { return class_ptr; } }
        
        /// <summary>
        /// Sends init to a newly allocated native ruler, choosing Handle or SuperHandle from the
        /// assembly comparison set just before.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public YMKRuler () : base (NSObjectFlag.Empty)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            } else {
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            }
        }
        
        /// <summary>
        /// Leaves initialisation to a subclass; only the binding mode is recorded.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected YMKRuler (NSObjectFlag t) : base (t)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
        }
        
        /// <summary>
        /// Wraps an existing native ruler without sending any message.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal YMKRuler (IntPtr handle) : base (handle)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
        }
        
        /// <summary>
        /// A double property with no conversion; the same value goes to scale and setScale: in both
        /// directions.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual double Scale {
            [Export ("scale")]
            get {
                if (IsDirectBinding) {
                    return global::YMKMain.Messaging.Double_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("scale"));
                } else {
                    return global::YMKMain.Messaging.Double_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("scale"));
                }
            }
            
            [Export ("setScale:")]
            set {
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_Double (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setScale:"), value);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_Double (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setScale:"), value);
                }
            }
        }
        
        /// <summary>
        /// Ruler class handle, looked up by name once.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly IntPtr class_ptr = global::ObjCRuntime.Class.GetHandle ("YMKRuler");
    }
    
    // @interface YMKTrafficInformer : NSCoding
    [Register ("YMKTrafficInformer", true)]
    public class YMKTrafficInformer : NSCoding {
        
        /// <summary>
        /// Reports YMKTrafficInformer's native class handle to the runtime.
        /// </summary>
        public override IntPtr ClassHandle { get { return class_ptr; } }
        
        /// <summary>
        /// Default creation, following the same init and direct/super pattern as the view classes.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public YMKTrafficInformer () : base (NSObjectFlag.Empty)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            } else {
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            }
        }
        
        /// <summary>
        /// Subclass hook that records the binding mode and defers native initialisation.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected YMKTrafficInformer (NSObjectFlag t) : base (t)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
        }
        
        /// <summary>
        /// Adopts an existing native informer handle as it is.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal YMKTrafficInformer (IntPtr handle) : base (handle)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
        }
        
        /// <summary>
        /// Overrides EncodeTo so that archiving sends encodeWithCoder: to the native object, which
        /// then writes its own state into the coder.
        /// </summary>
        [Export ("encodeWithCoder:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public override void EncodeTo (NSCoder encoder)
        {
            // A null encoder is rejected before its Handle is read, so the caller gets
            // ArgumentNullException rather than a NullReferenceException.
            if (encoder == null)
                throw new ArgumentNullException ("encoder");
            if (IsDirectBinding) {
                global::YMKMain.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("encodeWithCoder:"), encoder.Handle);
            } else {
                global::YMKMain.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("encodeWithCoder:"), encoder.Handle);
            }
        }
        
        /// <summary>
        /// The getter copies the native string into a managed one, and a nil city becomes null. The
        /// setter requires a non-null value.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual string City {
            [Export ("city", ArgumentSemantic.Copy)]
            get {
                if (IsDirectBinding) {
                    return NSString.FromHandle (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("city")));
                } else {
                    return NSString.FromHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("city")));
                }
            }
            
            [Export ("setCity:", ArgumentSemantic.Copy)]
            set {
                if (value == null)
                    throw new ArgumentNullException ("value");
                // A temporary native string is created for the send and released right after it.
                // The Copy semantic means the native side keeps its own copy and not this
                // temporary.
                var nsvalue = NSString.CreateNative (value);
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setCity:"), nsvalue);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setCity:"), nsvalue);
                }
                NSString.ReleaseNative (nsvalue);
            }
        }
        
        /// <summary>
        /// The native getter returns an int that is cast to YMKTrafficInformerColor. C# allows that
        /// cast for any int, so an undefined value still arrives as a numeric enum value.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual YMKTrafficInformerColor Color {
            [Export ("color", ArgumentSemantic.Assign)]
            get {
                if (IsDirectBinding) {
                    return (YMKTrafficInformerColor) global::YMKMain.Messaging.int_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("color"));
                } else {
                    return (YMKTrafficInformerColor) global::YMKMain.Messaging.int_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("color"));
                }
            }
            
            [Export ("setColor:", ArgumentSemantic.Assign)]
            set {
                if (IsDirectBinding) {
                    // The enum is cast back to int for setColor:, so whatever numeric value the
                    // enum holds is sent unchanged.
                    global::YMKMain.Messaging.void_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setColor:"), (int)value);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setColor:"), (int)value);
                }
            }
        }
        
        /// <summary>
        /// CLLocationCoordinate2D holds two doubles. As with CGPoint, only the 32-bit device branch
        /// uses the _stret send; the simulator and 64-bit device return the struct directly.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual CLLocationCoordinate2D Coord {
            [Export ("coord", ArgumentSemantic.Assign)]
            get {
                CLLocationCoordinate2D ret;
                if (IsDirectBinding) {
                    if (global::ObjCRuntime.Runtime.Arch == global::ObjCRuntime.Arch.DEVICE) {
                        // Example: on a 32-bit device the latitude and longitude come back through
                        // out ret; on a 64-bit device they come back as the call's return value.
                        if (IntPtr.Size == 8) {
                            ret = global::YMKMain.Messaging.CLLocationCoordinate2D_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("coord"));
                        } else {
                            global::YMKMain.Messaging.CLLocationCoordinate2D_objc_msgSend_stret (out ret, this.Handle, global::ObjCRuntime.Selector.GetHandle ("coord"));
                        }
                    } else {
                        if (IntPtr.Size == 8) {
                            ret = global::YMKMain.Messaging.CLLocationCoordinate2D_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("coord"));
                        } else {
                            ret = global::YMKMain.Messaging.CLLocationCoordinate2D_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("coord"));
                        }
                    }
                } else {
                    if (global::ObjCRuntime.Runtime.Arch == global::ObjCRuntime.Arch.DEVICE) {
                        if (IntPtr.Size == 8) {
                            ret = global::YMKMain.Messaging.CLLocationCoordinate2D_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("coord"));
                        } else {
                            global::YMKMain.Messaging.CLLocationCoordinate2D_objc_msgSendSuper_stret (out ret, this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("coord"));
                        }
                    } else {
                        if (IntPtr.Size == 8) {
                            ret = global::YMKMain.Messaging.CLLocationCoordinate2D_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("coord"));
                        } else {
                            ret = global::YMKMain.Messaging.CLLocationCoordinate2D_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("coord"));
                        }
                    }
                }
                return ret;
            }
            
            [Export ("setCoord:", ArgumentSemantic.Assign)]
            set {
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_CLLocationCoordinate2D (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setCoord:"), value);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_CLLocationCoordinate2D (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setCoord:"), value);
                }
            }
        }
        
        /// <summary>
        /// Wraps the returned handle as an NSDate, and nil becomes null. The Copy semantic tells
        /// the native setter to keep its own copy of the date it receives.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual NSDate ExpirationDate {
            [Export ("expirationDate", ArgumentSemantic.Copy)]
            get {
                NSDate ret;
                if (IsDirectBinding) {
                    ret = Runtime.GetNSObject<NSDate> (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("expirationDate")));
                } else {
                    ret = Runtime.GetNSObject<NSDate> (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("expirationDate")));
                }
                return ret;
            }
            
            [Export ("setExpirationDate:", ArgumentSemantic.Copy)]
            set {
                // A null date is rejected, so the expiration date can be changed but not removed
                // through this setter.
                if (value == null)
                    throw new ArgumentNullException ("value");
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setExpirationDate:"), value.Handle);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setExpirationDate:"), value.Handle);
                }
            }
        }
        
        /// <summary>
        /// A nint value that follows the platform's pointer width, sent as value and setValue:.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual nint Value {
            [Export ("value", ArgumentSemantic.Assign)]
            get {
                if (IsDirectBinding) {
                    return global::YMKMain.Messaging.nint_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("value"));
                } else {
                    return global::YMKMain.Messaging.nint_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("value"));
                }
            }
            
            [Export ("setValue:", ArgumentSemantic.Assign)]
            set {
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_nint (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setValue:"), value);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_nint (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setValue:"), value);
                }
            }
        }
        
        /// <summary>
        /// Traffic informer class handle, resolved once by name.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly IntPtr class_ptr = global::ObjCRuntime.Class.GetHandle ("YMKTrafficInformer");
    }
    
    // @interface YMKLocationFetcher : NSObject
    [Register ("YMKLocationFetcher", true)]
    public class YMKLocationFetcher : NSObject {
        
        /// <summary>
        /// Reports YMKLocationFetcher's native class handle.
        /// </summary>
        public override IntPtr ClassHandle { get { return class_ptr; } }
        
        /// <summary>
        /// The only way to create a fetcher from C#: it sends init through the usual direct/super
        /// choice.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public YMKLocationFetcher () : base (NSObjectFlag.Empty)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            } else {
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            }
        }
        
        /// <summary>
        /// Subclass hook that leaves native initialisation to the subclass.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected YMKLocationFetcher (NSObjectFlag t) : base (t)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
        }
        
        /// <summary>
        /// Wraps a fetcher handle that already exists, such as the one passed into the delegate
        /// callbacks.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal YMKLocationFetcher (IntPtr handle) : base (handle)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
        }
        
        /// <summary>
        /// Fetcher class handle, looked up by name once.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly IntPtr class_ptr = global::ObjCRuntime.Class.GetHandle ("YMKLocationFetcher");
    }
    
    // @protocol YMKGeoObject <NSObject>
    [Protocol]
    [Register ("YMKGeoObject", false)]
    [Model]
    public class YMKGeoObject : NSObject, IYMKGeoObject {
        
        /// <summary>
        /// Model for the YMKGeoObject protocol. IsDirectBinding is always false, so init is always
        /// sent to the superclass through SuperHandle.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public YMKGeoObject () : base (NSObjectFlag.Empty)
        {
            IsDirectBinding = false;
            InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
        }
        
        /// <summary>
        /// Keeps IsDirectBinding false, so any later message goes through SuperHandle.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected YMKGeoObject (NSObjectFlag t) : base (t)
        {
            IsDirectBinding = false;
        }
        
        /// <summary>
        /// Adopts an existing handle and keeps the model's fixed false binding mode.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal YMKGeoObject (IntPtr handle) : base (handle)
        {
            IsDirectBinding = false;
        }
        
        /// <summary>
        /// Both accessors of the base property throw You_Should_Not_Call_base_In_This_Method. A
        /// subclass must override them and not call base; YMKUserLocation does this with real
        /// native sends.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual string Subtitle {
            [Export ("subtitle")]
            get {
                throw new You_Should_Not_Call_base_In_This_Method ();
            }
            
            [Export ("setSubtitle:")]
            set {
                throw new You_Should_Not_Call_base_In_This_Method ();
            }
        }
        
        /// <summary>
        /// Same contract as Subtitle: the base getter and setter both throw, so a subclass that
        /// implements title and setTitle: must override them.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual string Title {
            [Export ("title")]
            get {
                throw new You_Should_Not_Call_base_In_This_Method ();
            }
            
            [Export ("setTitle:")]
            set {
                throw new You_Should_Not_Call_base_In_This_Method ();
            }
        }
    }
    
    [Protocol (Name = "YMKGeoObject", WrapperType = typeof (YMKGeoObjectWrapper))]
    public interface IYMKGeoObject : INativeObject, IDisposable {
    }
    
    sealed class YMKGeoObjectWrapper : global::ObjCRuntime.BaseWrapper, IYMKGeoObject {
        
        [Preserve (Conditional = true)]
        public YMKGeoObjectWrapper (IntPtr handle, bool owns) : base (handle, owns)
        {
        }
    }
    
    // @protocol YMKAnnotation <YMKGeoObject>
    [Protocol]
    [Register ("YMKAnnotation", false)]
    [Model]
    public class YMKAnnotation : YMKGeoObject, IYMKAnnotation {
        
        /// <summary>
        /// Model for the YMKAnnotation protocol, which extends YMKGeoObject. It passes
        /// NSObjectFlag.Empty so the geo-object constructor does not init again, then sends init
        /// through SuperHandle.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public YMKAnnotation () : base (NSObjectFlag.Empty)
        {
            IsDirectBinding = false;
            InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
        }
        
        /// <summary>
        /// Subclass hook with the fixed false binding mode and no init.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected YMKAnnotation (NSObjectFlag t) : base (t)
        {
            IsDirectBinding = false;
        }
        
        /// <summary>
        /// Wraps an existing annotation handle without sending a message.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal YMKAnnotation (IntPtr handle) : base (handle)
        {
            IsDirectBinding = false;
        }
    }
    
    /// <summary>
    /// Extends IYMKGeoObject and adds no members, so a native annotation wrapped by the runtime is
    /// also usable as a geo object.
    /// </summary>
    [Protocol (Name = "YMKAnnotation", WrapperType = typeof (YMKAnnotationWrapper))]
    public interface IYMKAnnotation : IYMKGeoObject {
    }
    
    /// <summary>
    /// Runtime wrapper for native annotations; BaseWrapper handles the handle and the ownership
    /// flag.
    /// </summary>
    sealed class YMKAnnotationWrapper : global::ObjCRuntime.BaseWrapper, IYMKAnnotation {
        
        [Preserve (Conditional = true)]
        public YMKAnnotationWrapper (IntPtr handle, bool owns) : base (handle, owns)
        {
        }
    }
    
    // @interface YMKUserLocation : YMKAnnotation
    [Register ("YMKUserLocation", true)]
    public class YMKUserLocation : YMKAnnotation {
        
        /// <summary>
        /// Reports YMKUserLocation's own native class handle, overriding the model base, which
        /// defines none.
        /// </summary>
        public override IntPtr ClassHandle { get { return class_ptr; } }
        
        /// <summary>
        /// Unlike the model bases, this class sets IsDirectBinding from the assembly comparison, so
        /// its own instances talk to Handle directly.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public YMKUserLocation () : base (NSObjectFlag.Empty)
        {
            // Recomputed here on purpose: the YMKAnnotation base constructor sets false, and this
            // assignment overrides that for the concrete class.
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            } else {
                InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            }
        }
        
        /// <summary>
        /// Replaces the base's fixed false with the assembly comparison and sends no init.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected YMKUserLocation (NSObjectFlag t) : base (t)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
        }
        
        /// <summary>
        /// Wraps a native user-location handle and switches the binding mode from the model's fixed
        /// false to the assembly comparison.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal YMKUserLocation (IntPtr handle) : base (handle)
        {
            IsDirectBinding = GetType ().Assembly == global::YMKMain.Messaging.this_assembly;
        }
        
        /// <summary>
        /// Read-only. The handle is wrapped as a CLLocation, and a nil location becomes null.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual CLLocation Location {
            [Export ("location")]
            get {
                CLLocation ret;
                if (IsDirectBinding) {
                    ret = Runtime.GetNSObject<CLLocation> (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("location")));
                } else {
                    ret = Runtime.GetNSObject<CLLocation> (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("location")));
                }
                return ret;
            }
        }
        
        /// <summary>
        /// Overrides the throwing YMKGeoObject accessors with real sends of subtitle and
        /// setSubtitle:. A nil native subtitle reads as null.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public override string Subtitle {
            [Export ("subtitle")]
            get {
                if (IsDirectBinding) {
                    return NSString.FromHandle (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("subtitle")));
                } else {
                    return NSString.FromHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("subtitle")));
                }
            }
            
            [Export ("setSubtitle:")]
            set {
                // Null is rejected. Otherwise a temporary NSString is created, sent and released,
                // in that order, so the string is alive during the message.
                if (value == null)
                    throw new ArgumentNullException ("value");
                var nsvalue = NSString.CreateNative (value);
                if (IsDirectBinding) {
                    global::YMKMain.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setSubtitle:"), nsvalue);
                } else {
                    global::YMKMain.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setSubtitle:"), nsvalue);
                }
                NSString.ReleaseNative (nsvalue);
            }
        }
        
        /// <summary>
        /// The getter sends title like the Subtitle getter and returns null for a nil title.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public override string Title {
            [Export ("title")]
            get {
                if (IsDirectBinding) {
                    return NSString.FromHandle (global::YMKMain.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("title")));
                } else {
                    return NSString.FromHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("title")));
                }
            }
            
            set {
                throw new NotImplementedException ();
            }
        }
        
        /// <summary>
        /// Read-only bool sent as isUpdating; there is no setter.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool Updating {
            [Export ("isUpdating")]
            get {
                if (IsDirectBinding) {
                    return global::YMKMain.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("isUpdating"));
                } else {
                    return global::YMKMain.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("isUpdating"));
                }
            }
        }
        
        /// <summary>
        /// User-location class handle, resolved once by name.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly IntPtr class_ptr = global::ObjCRuntime.Class.GetHandle ("YMKUserLocation");
    }
    
    // @protocol YMKDraggableAnnotation <YMKAnnotation>
    [Protocol]
    [Register ("YMKDraggableAnnotation", false)]
    [Model]
    public class YMKDraggableAnnotation : YMKAnnotation, IYMKDraggableAnnotation {
        
        /// <summary>
        /// Model for the YMKDraggableAnnotation protocol. It inherits the annotation chain and
        /// keeps IsDirectBinding at false, so init goes through SuperHandle.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public YMKDraggableAnnotation () : base (NSObjectFlag.Empty)
        {
            IsDirectBinding = false;
            InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
        }
        
        /// <summary>
        /// Subclass hook that keeps the fixed false binding mode.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected YMKDraggableAnnotation (NSObjectFlag t) : base (t)
        {
            IsDirectBinding = false;
        }
        
        /// <summary>
        /// Adopts an existing handle without sending a message.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal YMKDraggableAnnotation (IntPtr handle) : base (handle)
        {
            IsDirectBinding = false;
        }
        
        /// <summary>
        /// The base body throws You_Should_Not_Call_base_In_This_Method. A subclass receiving
        /// setCoordinate: must override this and not call base.
        /// </summary>
        [Export ("setCoordinate:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void SetCoordinate (CLLocationCoordinate2D coordinate)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }
        
        /// <summary>
        /// Both base accessors throw, so reading or writing Coordinate works only when a subclass
        /// overrides them.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual CLLocationCoordinate2D Coordinate {
            [Export ("coordinate")]
            get {
                throw new You_Should_Not_Call_base_In_This_Method ();
            }
            
            [Export ("setCoordinate:")]
            set {
                throw new You_Should_Not_Call_base_In_This_Method ();
            }
        }
    }
    
    /// <summary>
    /// Reads coordinate from any IYMKDraggableAnnotation, wrapper included, by sending the message
    /// to This.Handle with no super path.
    /// </summary>
    public static class YMKDraggableAnnotation_Extensions {
        
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public static CLLocationCoordinate2D GetCoordinate (this IYMKDraggableAnnotation This)
        {
            CLLocationCoordinate2D ret;
            // Uses the same return-convention choice as YMKTrafficInformer.Coord: _stret only on a
            // 32-bit device, and a direct return on the simulator and on a 64-bit device.
            if (global::ObjCRuntime.Runtime.Arch == global::ObjCRuntime.Arch.DEVICE) {
                if (IntPtr.Size == 8) {
                    ret = global::YMKMain.Messaging.CLLocationCoordinate2D_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("coordinate"));
                } else {
                    global::YMKMain.Messaging.CLLocationCoordinate2D_objc_msgSend_stret (out ret, This.Handle, global::ObjCRuntime.Selector.GetHandle ("coordinate"));
                }
            } else {
                if (IntPtr.Size == 8) {
                    ret = global::YMKMain.Messaging.CLLocationCoordinate2D_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("coordinate"));
                } else {
                    ret = global::YMKMain.Messaging.CLLocationCoordinate2D_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("coordinate"));
                }
            }
            return ret;
        }
    }
    
    /// <summary>
    /// Declares SetCoordinate on the interface itself, so every implementer, the runtime wrapper
    /// included, must supply it.
    /// </summary>
    [Protocol (Name = "YMKDraggableAnnotation", WrapperType = typeof (YMKDraggableAnnotationWrapper))]
    public interface IYMKDraggableAnnotation : IYMKAnnotation {
        
        [Export ("setCoordinate:")]
        [Preserve (Conditional = true)]
        void SetCoordinate (CLLocationCoordinate2D coordinate);
    }
    
    /// <summary>
    /// Runtime wrapper for native draggable annotations, with a real SetCoordinate that forwards to
    /// the native object.
    /// </summary>
    sealed class YMKDraggableAnnotationWrapper : global::ObjCRuntime.BaseWrapper, IYMKDraggableAnnotation {
        
        /// <summary>
        /// Preserved together with the type, so the runtime can still build the wrapper after
        /// linking.
        /// </summary>
        [Preserve (Conditional = true)]
        public YMKDraggableAnnotationWrapper (IntPtr handle, bool owns) : base (handle, owns)
        {
        }
        
        [Export ("setCoordinate:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void SetCoordinate (CLLocationCoordinate2D coordinate)
        {
            // Sends setCoordinate: straight to Handle. The wrapper stands for a native object, so
            // there is no superclass path to choose.
            global::YMKMain.Messaging.void_objc_msgSend_CLLocationCoordinate2D (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setCoordinate:"), coordinate);
        }
    }
    
    // @protocol YMKLocationFetcherDelegate <NSObject>
    [Protocol]
    [Register ("YMKLocationFetcherDelegate", false)]
    [Model]
    public class YMKLocationFetcherDelegate : NSObject, IYMKLocationFetcherDelegate {
        
        /// <summary>
        /// Model for the fetcher delegate protocol. Subclasses override the callbacks, and init
        /// goes through SuperHandle because IsDirectBinding is fixed at false.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public YMKLocationFetcherDelegate () : base (NSObjectFlag.Empty)
        {
            IsDirectBinding = false;
            InitializeHandle (global::YMKMain.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
        }
        
        /// <summary>
        /// Subclass hook that keeps the fixed false binding mode.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected YMKLocationFetcherDelegate (NSObjectFlag t) : base (t)
        {
            IsDirectBinding = false;
        }
        
        /// <summary>
        /// Adopts an existing delegate handle without sending a message.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal YMKLocationFetcherDelegate (IntPtr handle) : base (handle)
        {
            IsDirectBinding = false;
        }
        
        /// <summary>
        /// Called when the fetcher reports a fetched user location. The base throws
        /// You_Should_Not_Call_base_In_This_Method, so an override must not call base.
        /// </summary>
        [Export ("locationFetcherDidFetchUserLocation:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void LocationFetcherDidFetchUserLocation (YMKLocationFetcher locationFetcher)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }
        
        /// <summary>
        /// Called when the fetcher reports an NSError. The base throws in the same way, so an
        /// override must avoid calling base.
        /// </summary>
        [Export ("locationFetcher:didFailWithError:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void DidFailWithError (YMKLocationFetcher locationFetcher, NSError error)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }
    }
    
    /// <summary>
    /// Unlike the other protocol interfaces, this one declares both callbacks, so every implementer
    /// must provide both.
    /// </summary>
    [Protocol (Name = "YMKLocationFetcherDelegate", WrapperType = typeof (YMKLocationFetcherDelegateWrapper))]
    public interface IYMKLocationFetcherDelegate : INativeObject, IDisposable {
        
        [Export ("locationFetcherDidFetchUserLocation:")]
        [Preserve (Conditional = true)]
        void LocationFetcherDidFetchUserLocation (YMKLocationFetcher locationFetcher);
        
        [Export ("locationFetcher:didFailWithError:")]
        [Preserve (Conditional = true)]
        void DidFailWithError (YMKLocationFetcher locationFetcher, NSError error);
    }
    
    /// <summary>
    /// Lets the runtime treat a native fetcher delegate as IYMKLocationFetcherDelegate; both
    /// callbacks are forwarded as messages to the native object.
    /// </summary>
    sealed class YMKLocationFetcherDelegateWrapper : global::ObjCRuntime.BaseWrapper, IYMKLocationFetcherDelegate {
        
        /// <summary>
        /// Kept by the linker whenever the wrapper type is kept.
        /// </summary>
        [Preserve (Conditional = true)]
        public YMKLocationFetcherDelegateWrapper (IntPtr handle, bool owns) : base (handle, owns)
        {
        }
        
        [Export ("locationFetcherDidFetchUserLocation:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void LocationFetcherDidFetchUserLocation (YMKLocationFetcher locationFetcher)
        {
            // The argument is checked before its Handle is read, so a null fetcher gives
            // ArgumentNullException and no message is sent.
            if (locationFetcher == null)
                throw new ArgumentNullException ("locationFetcher");
            global::YMKMain.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("locationFetcherDidFetchUserLocation:"), locationFetcher.Handle);
        }
        
        [Export ("locationFetcher:didFailWithError:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void DidFailWithError (YMKLocationFetcher locationFetcher, NSError error)
        {
            // Both arguments are checked in order, fetcher first and then error, before the
            // two-argument message is sent to Handle.
            if (locationFetcher == null)
                throw new ArgumentNullException ("locationFetcher");
            if (error == null)
                throw new ArgumentNullException ("error");
            // Passes both handles in the selector's argument order, fetcher then error, to the
            // native delegate.
            global::YMKMain.Messaging.void_objc_msgSend_IntPtr_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("locationFetcher:didFailWithError:"), locationFetcher.Handle, error.Handle);
        }
    }
}
