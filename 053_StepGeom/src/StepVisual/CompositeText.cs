/*
 * Exposes a native STEP composite text entity to managed code: a named geometric representation
 * item that holds an array of text-or-character entries. Each public method calls a matching flat
 * export in OCasToDotNet.dll, with the inherited handle as the first argument and wrapper
 * arguments converted to raw pointers. The constructor creates the native object. One Init
 * overload sets only the name, the other also sets the collected text array, and SetCollectedText
 * can replace the array later. Readers fetch the whole array, fetch one entry by index, or ask for
 * the entry count. Native faults are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using OpenCascade;
using TCollection;
using StepGeom;
using System.Security;

namespace StepVisual {
    //! Representation of STEP entity CompositeText
    [SuppressUnmanagedCodeSecurity]
    public class CompositeText : StepGeom.GeometricRepresentationItem {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepVisual_CompositeText_Create_0();

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepVisual_CompositeText_Init_1(IntPtr handle, IntPtr aName);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepVisual_CompositeText_Init_2(IntPtr handle, IntPtr aName, IntPtr aCollectedText);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepVisual_CompositeText_SetCollectedText_3(IntPtr handle, IntPtr aCollectedText);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepVisual_CompositeText_CollectedText_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepVisual_CompositeText_CollectedTextValue_5(IntPtr handle, int num);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int StepVisual_CompositeText_NbCollectedText_6(IntPtr handle);

        /// <summary>
        /// Wraps an existing native pointer. CompositeTextWithExtent calls this with IntPtr.Zero so
        /// that only its own native create call runs.
        /// </summary>
        internal CompositeText(IntPtr h) : base(h) {
        }

        public CompositeText() : base(System.IntPtr.Zero) {
            try {
                // The base constructor receives IntPtr.Zero; the real pointer is stored in the
                // inherited handle only after the native create call returns.
                handle = StepVisual_CompositeText_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Passes no array, so the collected text is not set by this call. SetCollectedText or the
        /// two-argument overload must supply one.
        /// </summary>
        public virtual void Init(HAsciiString aName) {
            try {
                StepVisual_CompositeText_Init_1(handle, (IntPtr)(OpenCascade.Handle)aName);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// CompositeTextWithExtent declares an Init with these same parameters as a new virtual
        /// method rather than an override. The native export that runs therefore depends on the
        /// static type of the reference used.
        /// </summary>
        public virtual void Init(HAsciiString aName, HArray1OfTextOrCharacter aCollectedText) {
            try {
                StepVisual_CompositeText_Init_2(handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aCollectedText);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Replaces the whole array in one call; this wrapper has no setter for a single entry.
        /// </summary>
        public virtual void SetCollectedText(HArray1OfTextOrCharacter aCollectedText) {
            try {
                StepVisual_CompositeText_SetCollectedText_3(handle, (IntPtr)(OpenCascade.Handle)aCollectedText);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual HArray1OfTextOrCharacter CollectedText() {
            try {
                // The as-cast returns null instead of throwing if Handle.Create yields a wrapper
                // that is not an HArray1OfTextOrCharacter.
                HArray1OfTextOrCharacter __retval = OpenCascade.Handle.Create(StepVisual_CompositeText_CollectedText_4(handle)) as HArray1OfTextOrCharacter;
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual TextOrCharacter CollectedTextValue(int num) {
            try {
                // num is forwarded unchanged with no managed range check, and NbCollectedText
                // gives the count for bounding a loop. If a bad index raises a structured
                // exception natively, it reaches the caller as OpenCascade.Exception.
                TextOrCharacter __retval = OpenCascade.Handle.Create(StepVisual_CompositeText_CollectedTextValue_5(handle, num)) as TextOrCharacter;
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual int NbCollectedText() {
            try {
                // The count comes back from native code as a plain int, so no wrapper object is
                // created.
                int __retval = StepVisual_CompositeText_NbCollectedText_6(handle);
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
