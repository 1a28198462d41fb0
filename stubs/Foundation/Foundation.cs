// Stand-in for the Foundation part of the Xamarin.iOS platform assembly: the managed side of the
// objects that the binding sends messages to and gets back.
using System;
using System.Runtime.InteropServices;
using ObjCRuntime;

namespace Foundation {
	public sealed class NSObjectFlag {
		public static readonly NSObjectFlag Empty = null;
	}

	[Register ("NSObject", true)]
	public unsafe class NSObject : INativeObject, IDisposable {
		static readonly IntPtr class_ptr = Class.GetHandle ("NSObject");
		IntPtr super_record;

		[Export ("init")]
		public NSObject () : this (NSObjectFlag.Empty)
		{
			InitializeHandle (Messaging.IntPtr_objc_msgSend (Handle, Selector.GetHandle ("init")), "init");
		}

		// Allocates the native object of this type's class, without init.
		protected NSObject (NSObjectFlag x)
		{
			Handle = Runtime.Alloc (Class.GetHandle (GetType ()));
			Runtime.Bind (this);
		}

		protected internal NSObject (IntPtr handle)
		{
			Handle = handle;
			Runtime.Bind (this);
		}

		public IntPtr Handle { get; private set; }

		public virtual IntPtr ClassHandle => class_ptr;

		protected internal bool IsDirectBinding { get; set; } = true;

		// An objc_super record {Handle, ClassHandle}: a Super message starts its search at ClassHandle.
		protected internal IntPtr SuperHandle {
			get {
				if (super_record == IntPtr.Zero)
					super_record = Marshal.AllocHGlobal (2 * IntPtr.Size);
				((IntPtr*) super_record) [0] = Handle;
				((IntPtr*) super_record) [1] = ClassHandle;
				return super_record;
			}
		}

		protected void InitializeHandle (IntPtr handle, string initSelector)
		{
			if (handle == IntPtr.Zero)
				throw new Exception ($"Could not initialize an instance of the type '{GetType ()}': the native '{initSelector}' method returned nil.");
			if (handle != Handle) {
				Runtime.Unbind (Handle);
				Handle = handle;
				Runtime.Bind (this);
			}
		}

		/// <summary>
		/// Dispose here only unbinds the wrapper and sets Handle to zero: it sends no release and
		/// frees nothing, whereas disposing an NSObject in Xamarin.iOS releases its native object.
		/// </summary>
		public void Dispose ()
		{
			Runtime.Unbind (Handle);
			Handle = IntPtr.Zero;
		}
	}

	// A native string object: {isa, UTF-8 characters}.
	[Register ("NSString", true)]
	public unsafe class NSString : NSObject {
		public NSString (string str) : base (CreateNative (str))
		{
		}

		protected internal NSString (IntPtr handle) : base (handle)
		{
		}

		public override string ToString () => FromHandle (Handle);

		public static IntPtr CreateNative (string str)
		{
			if (str == null)
				return IntPtr.Zero;
			var handle = Runtime.Alloc (Class.GetHandle ("NSString"));
			((IntPtr*) handle) [1] = Marshal.StringToCoTaskMemUTF8 (str);
			return handle;
		}

		public static void ReleaseNative (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			Marshal.FreeCoTaskMem (((IntPtr*) handle) [1]);
			Runtime.Free (handle);
		}

		public static string FromHandle (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : Marshal.PtrToStringUTF8 (((IntPtr*) handle) [1]);
		}
	}

	// A keyed coder: what is encoded under a key decodes under it.
	[Register ("NSCoder", true)]
	public class NSCoder : NSObject {
		public NSCoder ()
		{
		}

		protected internal NSCoder (IntPtr handle) : base (handle)
		{
		}

		public void Encode (NSObject obj, string key)
		{
			var nskey = NSString.CreateNative (key);
			Messaging.void_objc_msgSend_IntPtr_IntPtr (Handle, Selector.GetHandle ("encodeObject:forKey:"), obj?.Handle ?? IntPtr.Zero, nskey);
			NSString.ReleaseNative (nskey);
		}

		public NSObject DecodeObject (string key) => Decode (key, nskey => Runtime.GetNSObject (Messaging.IntPtr_objc_msgSend_IntPtr (Handle, Selector.GetHandle ("decodeObjectForKey:"), nskey)));

		public int DecodeInt (string key) => Decode (key, nskey => Messaging.int_objc_msgSend_IntPtr (Handle, Selector.GetHandle ("decodeInt32ForKey:"), nskey));

		public double DecodeDouble (string key) => Decode (key, nskey => Messaging.Double_objc_msgSend_IntPtr (Handle, Selector.GetHandle ("decodeDoubleForKey:"), nskey));

		public nint DecodeNInt (string key) => Decode (key, nskey => Messaging.nint_objc_msgSend_IntPtr (Handle, Selector.GetHandle ("decodeIntegerForKey:"), nskey));

		static T Decode<T> (string key, Func<IntPtr, T> send)
		{
			var nskey = NSString.CreateNative (key);
			var ret = send (nskey);
			NSString.ReleaseNative (nskey);
			return ret;
		}
	}

	// The base that the definitions give YMKTrafficInformer.
	[Register ("NSCoding", true)]
	public class NSCoding : NSObject {
		public NSCoding ()
		{
		}

		protected NSCoding (NSObjectFlag t) : base (t)
		{
		}

		protected internal NSCoding (IntPtr handle) : base (handle)
		{
		}

		[Export ("encodeWithCoder:")]
		public virtual void EncodeTo (NSCoder encoder)
		{
			Messaging.void_objc_msgSend_IntPtr (Handle, Selector.GetHandle ("encodeWithCoder:"), encoder.Handle);
		}
	}

	[Register ("NSDate", true)]
	public class NSDate : NSObject {
		/// <summary>
		/// new NSDate () here holds no time value, since the class adds nothing to NSObject's init,
		/// whereas in Xamarin.iOS new NSDate () stands for the current date and time.
		/// </summary>
		public NSDate ()
		{
		}

		protected internal NSDate (IntPtr handle) : base (handle)
		{
		}
	}

	[Register ("NSError", true)]
	public class NSError : NSObject {
		public NSError ()
		{
		}

		protected internal NSError (IntPtr handle) : base (handle)
		{
		}
	}

	public class You_Should_Not_Call_base_In_This_Method : Exception {
		public You_Should_Not_Call_base_In_This_Method () : base ("The model's base member is not to be called: override it without calling base.")
		{
		}
	}

	public sealed class ExportAttribute : Attribute {
		public ExportAttribute (string selector)
		{
			Selector = selector;
		}

		public ExportAttribute (string selector, ArgumentSemantic semantic) : this (selector)
		{
			ArgumentSemantic = semantic;
		}

		public string Selector { get; }
		public ArgumentSemantic ArgumentSemantic { get; }
	}

	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name, bool isWrapper)
		{
			Name = name;
			IsWrapper = isWrapper;
		}

		public string Name { get; }
		public bool IsWrapper { get; }
	}

	public sealed class ProtocolAttribute : Attribute {
		public string Name { get; set; }
		public Type WrapperType { get; set; }
	}

	public sealed class ModelAttribute : Attribute {
	}

	public sealed class PreserveAttribute : Attribute {
		public bool Conditional { get; set; }
	}
}
