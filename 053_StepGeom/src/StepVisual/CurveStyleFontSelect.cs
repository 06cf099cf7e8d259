/*
 * Wraps a native STEP select value whose content may be one of three curve font kinds: a curve
 * style font, a predefined curve font or an externally defined curve font. CaseNum passes any
 * transient entity, together with this select's handle, to native code and returns the integer
 * that code computes. The three typed accessors each call their own export and wrap the returned
 * pointer, casting it to the requested type. As in the other wrappers, every native call takes the
 * handle inherited from StepData.SelectType, and native faults become OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepVisual {
    //! Representation of STEP SELECT type CurveStyleFontSelect
    [SuppressUnmanagedCodeSecurity]
    public class CurveStyleFontSelect : StepData.SelectType {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepVisual_CurveStyleFontSelect_Create_0();

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int StepVisual_CurveStyleFontSelect_CaseNum_1(IntPtr handle, IntPtr ent);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepVisual_CurveStyleFontSelect_CurveStyleFont_2(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepVisual_CurveStyleFontSelect_PreDefinedCurveFont_3(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepVisual_CurveStyleFontSelect_ExternallyDefinedCurveFont_4(IntPtr handle);

        /// <summary>
        /// Adopts an existing native pointer without creating a new select object.
        /// </summary>
        internal CurveStyleFontSelect(IntPtr h) : base(h) {
        }

        public CurveStyleFontSelect() : base(System.IntPtr.Zero) {
            try {
                // The base receives IntPtr.Zero first; the pointer from the native create call is
                // stored afterwards.
                handle = StepVisual_CurveStyleFontSelect_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual int CaseNum(Standard.Transient ent) {
            try {
                // The integer is returned as-is. This wrapper gives no meaning to particular
                // values and does no range check, so callers rely on the native numbering.
                int __retval = StepVisual_CurveStyleFontSelect_CaseNum_1(handle, (IntPtr)(OpenCascade.Handle)ent);
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual CurveStyleFont CurveStyleFont() {
            try {
                // Because of the as-cast, if Handle.Create returns a wrapper of another type the
                // caller gets null rather than an InvalidCastException. Check for null before use.
                CurveStyleFont __retval = OpenCascade.Handle.Create(StepVisual_CurveStyleFontSelect_CurveStyleFont_2(handle)) as CurveStyleFont;
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual PreDefinedCurveFont PreDefinedCurveFont() {
            try {
                // Same pattern: a separate export reads the content, and a non-matching wrapper
                // type gives null.
                PreDefinedCurveFont __retval = OpenCascade.Handle.Create(StepVisual_CurveStyleFontSelect_PreDefinedCurveFont_3(handle)) as PreDefinedCurveFont;
                return __retval;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual ExternallyDefinedCurveFont ExternallyDefinedCurveFont() {
            try {
                // Same pattern for the third kind, with the same null result when the created
                // wrapper does not match.
                ExternallyDefinedCurveFont __retval = OpenCascade.Handle.Create(StepVisual_CurveStyleFontSelect_ExternallyDefinedCurveFont_4(handle)) as ExternallyDefinedCurveFont;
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
