/*
 * Wraps a native STEP externally defined item, which holds a source item and an external source,
 * in a managed class. Each private extern binds one flat export in OCasToDotNet.dll that takes the
 * native object pointer as its first argument. The public methods convert their wrapper arguments
 * to IntPtr and call that export with the inherited handle. Getters wrap the returned pointer
 * through OpenCascade.Handle.Create. The parameterless constructor creates the native object, and
 * Init or the setters then fill it. Native structured exceptions and access violations are
 * rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepBasic {
    [SuppressUnmanagedCodeSecurity]
    public class ExternallyDefinedItem : MMgt.TShared {
        /// <summary>
        /// Each export is looked up by name on first call, so the numbered suffix must match the
        /// DLL's export exactly or the call fails with EntryPointNotFoundException.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepBasic_ExternallyDefinedItem_Create_0();

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ExternallyDefinedItem_Init_1(IntPtr handle, IntPtr aItemId, IntPtr aSource);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepBasic_ExternallyDefinedItem_ItemId_2(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ExternallyDefinedItem_SetItemId_3(IntPtr handle, IntPtr ItemId);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepBasic_ExternallyDefinedItem_Source_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ExternallyDefinedItem_SetSource_5(IntPtr handle, IntPtr Source);

        /// <summary>
        /// Adopts an existing native pointer without creating one. Subclasses such as the text font
        /// wrapper pass IntPtr.Zero here before creating their own native object, so no native
        /// object of this type is created and then discarded.
        /// </summary>
        internal ExternallyDefinedItem(IntPtr h) : base(h) {
        }

        public ExternallyDefinedItem() : base(System.IntPtr.Zero) {
            try {
                // The base receives IntPtr.Zero, and the real pointer is stored in the inherited
                // handle only after the native create call returns.
                handle = StepBasic_ExternallyDefinedItem_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                // SEHException is how the CLR surfaces an unmanaged structured exception;
                // replacing it with OpenCascade.Exception lets callers catch a single type. The
                // access-violation branch does the same with a fixed message.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void Init(SourceItem aItemId, ExternalSource aSource) {
            try {
                // Both arguments pass through the explicit conversion to OpenCascade.Handle and
                // then to IntPtr, so the native side receives raw object pointers, not managed
                // references.
                StepBasic_ExternallyDefinedItem_Init_1(handle, (IntPtr)(OpenCascade.Handle)aItemId, (IntPtr)(OpenCascade.Handle)aSource);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual SourceItem ItemId() {
            try {
                // Handle.Create builds a managed wrapper for the returned pointer. The as-cast
                // yields null instead of throwing if that wrapper is not a SourceItem.
                SourceItem __retval = OpenCascade.Handle.Create(StepBasic_ExternallyDefinedItem_ItemId_2(handle)) as SourceItem;
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetItemId(SourceItem ItemId) {
            try {
                // Uses the same conversion path as Init but sends only the item id pointer.
                StepBasic_ExternallyDefinedItem_SetItemId_3(handle, (IntPtr)(OpenCascade.Handle)ItemId);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual ExternalSource Source() {
            try {
                // As with ItemId, a wrapper of another type comes back as null rather than raising
                // a cast error.
                ExternalSource __retval = OpenCascade.Handle.Create(StepBasic_ExternallyDefinedItem_Source_4(handle)) as ExternalSource;
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetSource(ExternalSource Source) {
            try {
                // Sends only the source pointer, leaving the item id argument out of this call.
                StepBasic_ExternallyDefinedItem_SetSource_5(handle, (IntPtr)(OpenCascade.Handle)Source);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
