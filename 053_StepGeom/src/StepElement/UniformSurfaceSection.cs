/*
 * Wraps a native uniform surface section. It holds three values named for the base SurfaceSection
 * (offset, non-structural mass and its offset), a plain double thickness, and bending and shear
 * thicknesses that are each a MeasureOrUnspecifiedValue. Init fills all six in one native call,
 * and the getter and setter pairs then read or replace the thickness and the two
 * measure-or-unspecified thicknesses one at a time. Each method forwards the object's handle to an
 * entry point in OCasToDotNet.dll and rethrows SEH faults and access violations as
 * OpenCascade.Exception without the inner exception. The handle set by the public constructor is
 * the shared state every call depends on.
 */
namespace StepElement {
    using System;
    using System.Runtime.InteropServices;

    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class UniformSurfaceSection : SurfaceSection {
        /// <summary>
        /// The thickness crosses by value as a double, while each MeasureOrUnspecifiedValue crosses
        /// as a native pointer.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_UniformSurfaceSection_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static IntPtr StepElement_UniformSurfaceSection_Create_0();
        /// <summary>
        /// The argument order must match the native Init exactly: three section pointers, the
        /// double, then the bending and shear pointers. Swapping two IntPtr arguments would still
        /// compile and would silently store values in the wrong fields.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_UniformSurfaceSection_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void StepElement_UniformSurfaceSection_Init_1(IntPtr handle, IntPtr aSurfaceSection_Offset, IntPtr aSurfaceSection_NonStructuralMass, IntPtr aSurfaceSection_NonStructuralMassOffset, double aThickness, IntPtr aBendingThickness, IntPtr aShearThickness);
        /// <summary>
        /// The thickness getter and setter pass doubles directly, so no wrapper object or handle
        /// conversion is involved.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_UniformSurfaceSection_Thickness_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static double StepElement_UniformSurfaceSection_Thickness_2(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_UniformSurfaceSection_SetThickness_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void StepElement_UniformSurfaceSection_SetThickness_3(IntPtr handle, double Thickness);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_UniformSurfaceSection_BendingThickness_4")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static IntPtr StepElement_UniformSurfaceSection_BendingThickness_4(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_UniformSurfaceSection_SetBendingThickness_5")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void StepElement_UniformSurfaceSection_SetBendingThickness_5(IntPtr handle, IntPtr BendingThickness);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_UniformSurfaceSection_ShearThickness_6")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static IntPtr StepElement_UniformSurfaceSection_ShearThickness_6(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_UniformSurfaceSection_SetShearThickness_7")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void StepElement_UniformSurfaceSection_SetShearThickness_7(IntPtr handle, IntPtr ShearThickness);

        /// <summary>
        /// Adopts an existing native pointer without creating a new section.
        /// </summary>
        internal UniformSurfaceSection(IntPtr h) : base(h) {
        }

        /// <summary>
        /// Builds the base with IntPtr.Zero, then stores the pointer from the native create call; a
        /// fault becomes OpenCascade.Exception and the constructor does not complete.
        /// </summary>
        public UniformSurfaceSection() : base(System.IntPtr.Zero) {
            try {
                handle = StepElement_UniformSurfaceSection_Create_0();
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            } 
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Passes all six values in one call in the declared order, with each
        /// MeasureOrUnspecifiedValue converted to its native handle.
        /// </summary>
        public virtual void Init(StepElement.MeasureOrUnspecifiedValue aSurfaceSection_Offset, StepElement.MeasureOrUnspecifiedValue aSurfaceSection_NonStructuralMass, StepElement.MeasureOrUnspecifiedValue aSurfaceSection_NonStructuralMassOffset, double aThickness, StepElement.MeasureOrUnspecifiedValue aBendingThickness, StepElement.MeasureOrUnspecifiedValue aShearThickness) {
            try {
                StepElement_UniformSurfaceSection_Init_1(handle, aSurfaceSection_Offset, aSurfaceSection_NonStructuralMass, aSurfaceSection_NonStructuralMassOffset, aThickness, aBendingThickness, aShearThickness);
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Reads the double straight from native code with no managed-side adjustment.
        /// </summary>
        public virtual double Thickness() {
            try {
                double result = StepElement_UniformSurfaceSection_Thickness_2(handle);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sends the value by value, and the wrapper applies no range check before the call.
        /// </summary>
        public virtual void SetThickness(double Thickness) {
            try {
                StepElement_UniformSurfaceSection_SetThickness_3(handle, Thickness);
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepElement.MeasureOrUnspecifiedValue BendingThickness() {
            try {
                // The as-cast gives null when the wrapper built for the returned pointer is not a
                // MeasureOrUnspecifiedValue, so callers should test for null.
                StepElement.MeasureOrUnspecifiedValue result = OpenCascade.Handle.Create(StepElement_UniformSurfaceSection_BendingThickness_4(handle)) as StepElement.MeasureOrUnspecifiedValue;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sends the new bending value to its own native setter as a handle.
        /// </summary>
        public virtual void SetBendingThickness(StepElement.MeasureOrUnspecifiedValue BendingThickness) {
            try {
                StepElement_UniformSurfaceSection_SetBendingThickness_5(handle, BendingThickness);
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepElement.MeasureOrUnspecifiedValue ShearThickness() {
            try {
                // Uses the same wrapping as BendingThickness but a different entry point, so
                // pointing the two at the wrong functions would silently swap bending and shear
                // values.
                StepElement.MeasureOrUnspecifiedValue result = OpenCascade.Handle.Create(StepElement_UniformSurfaceSection_ShearThickness_6(handle)) as StepElement.MeasureOrUnspecifiedValue;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sends the new shear value to the native setter by its handle.
        /// </summary>
        public virtual void SetShearThickness(StepElement.MeasureOrUnspecifiedValue ShearThickness) {
            try {
                StepElement_UniformSurfaceSection_SetShearThickness_7(handle, ShearThickness);
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
