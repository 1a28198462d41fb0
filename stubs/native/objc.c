/*
 * Stand-in for the Objective-C runtime library (/usr/lib/libobjc.dylib), which these machines lack.
 * It holds only the message entry points (msgsend.S) and the pointer to the lookup function that
 * the stand-in platform assembly (ObjCRuntime.Runtime) sets at start-up. Classes, selectors and
 * objects live on the managed side.
 */

/* IMP lookup (receiver or objc_super record, selector, form: bit 0 super, bit 1 stret). */
void *(*objcstub_lookup) (void *receiver, void *selector, int form);

void objcstub_set_lookup (void *(*lookup) (void *, void *, int))
{
	objcstub_lookup = lookup;
}
