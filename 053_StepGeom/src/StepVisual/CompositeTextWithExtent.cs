/*
 * Extends the composite text wrapper with a planar extent, binding the extra native calls for a
 * composite text that also carries an extent. The public constructor calls this type's own native
 * create export instead of the base's. Two Init overloads set the name and text array, one with
 * the extent and one without. SetExtent and Extent write and read the extent afterwards. Each
 * method forwards the inherited handle and the raw pointers of its arguments to OCasToDotNet.dll
 * and maps native faults to OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using OpenCascade;
using StepVisual;
using System.Security;

namespace StepVisual {
    //! Representation of STEP entity CompositeTextWithExtent
    [SuppressUnmanagedCodeSecurity]
    public class CompositeTextWithExtent : CompositeText {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepVisual_CompositeTextWithExtent_Create_0();

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepVisual_CompositeTextWithExtent_Init_1(IntPtr handle, IntPtr aName, IntPtr aCollectedText);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepVisual_CompositeTextWithExtent_Init_2(IntPtr handle, IntPtr aName, IntPtr aCollectedText, IntPtr aExtent);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepVisual_CompositeTextWithExtent_SetExtent_3(IntPtr handle, IntPtr aExtent);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepVisual_CompositeTextWithExtent_Extent_4(IntPtr handle);

        /// <summary>
        /// Adopts an existing native pointer. Passing through the base's internal constructor
        /// avoids creating any native object there.
        /// </summary>
        internal CompositeTextWithExtent(IntPtr h) : base(h) {
        }

        public CompositeTextWithExtent() : base(System.IntPtr.Zero) {
            try {
                // The CompositeText internal constructor is reached with IntPtr.Zero, so the
                // base's create export never runs. The handle is assigned only from this type's
                // export.
                handle = StepVisual_CompositeTextWithExtent_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// This has the same parameter list as CompositeText.Init and is declared virtual without
        /// override, so it hides that method. A call through a CompositeText reference runs
        /// StepVisual_CompositeText_Init_2, while a call through this type runs
        /// StepVisual_CompositeTextWithExtent_Init_1. Neither sets the extent.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, HArray1OfTextOrCharacter aCollectedText) {
            try {
                StepVisual_CompositeTextWithExtent_Init_1(handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aCollectedText);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets all three fields in one native call, converting the extent to a raw pointer like
        /// the other two arguments.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, HArray1OfTextOrCharacter aCollectedText, PlanarExtent aExtent) {
            try {
                StepVisual_CompositeTextWithExtent_Init_2(handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aCollectedText, (IntPtr)(OpenCascade.Handle)aExtent);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sends only the extent pointer. Call it after the two-argument Init to add an extent.
        /// </summary>
        public virtual void SetExtent(PlanarExtent aExtent) {
            try {
                StepVisual_CompositeTextWithExtent_SetExtent_3(handle, (IntPtr)(OpenCascade.Handle)aExtent);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual PlanarExtent Extent() {
            try {
                // The as-cast gives null rather than a cast error if the wrapper created for the
                // returned pointer is not a PlanarExtent.
                PlanarExtent __retval = OpenCascade.Handle.Create(StepVisual_CompositeTextWithExtent_Extent_4(handle)) as PlanarExtent;
                return __retval;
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
