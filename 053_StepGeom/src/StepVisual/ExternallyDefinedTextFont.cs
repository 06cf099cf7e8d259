/*
 * Wraps a native externally defined text font. It adds no members of its own and inherits Init,
 * ItemId, Source and their setters from the externally defined item wrapper. Only the native
 * create call differs: the constructor passes IntPtr.Zero to the base, then stores the pointer
 * returned by this type's own export.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepVisual {
    //! A Font which is externally defined, by ExternalSource and a file Identifier
    [SuppressUnmanagedCodeSecurity]
    public class ExternallyDefinedTextFont : StepBasic.ExternallyDefinedItem {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepVisual_ExternallyDefinedTextFont_Create_0();

        internal ExternallyDefinedTextFont(IntPtr h) : base(h) {
        }

        public ExternallyDefinedTextFont() : base(System.IntPtr.Zero) {
            try {
                handle = StepVisual_ExternallyDefinedTextFont_Create_0();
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
