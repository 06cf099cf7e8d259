/*
 * Wraps a native unit object, derived from ConversionBasedUnit, with an added ratio unit. It
 * follows the same pattern as the plane angle variant. The Init overloads send either the
 * dimensional exponents alone or the exponents with a name and a conversion factor. SetRatioUnit
 * and RatioUnit write and read the added part through native handles, with null arguments sent as
 * zero pointers. Native faults are rethrown as OpenCascade.Exception.
 */
namespace StepBasic {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class ConversionBasedUnitAndRatioUnit : ConversionBasedUnit
    {
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndRatioUnit_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepBasic_ConversionBasedUnitAndRatioUnit_Create_0 () ;
        /// <summary>
        /// Sends only the dimensions pointer along with this object's handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndRatioUnit_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ConversionBasedUnitAndRatioUnit_Init_1 (System.IntPtr handle,System.IntPtr aDimensions) ;
        /// <summary>
        /// Expects dimensions, name and conversion factor in that order after the handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndRatioUnit_Init_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ConversionBasedUnitAndRatioUnit_Init_2 (System.IntPtr handle,System.IntPtr aDimensions,System.IntPtr aName,System.IntPtr aConversionFactor) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndRatioUnit_SetRatioUnit_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ConversionBasedUnitAndRatioUnit_SetRatioUnit_3 (System.IntPtr handle,System.IntPtr aRatioUnit) ;
        /// <summary>
        /// Returns a raw pointer that RatioUnit turns into a managed object.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndRatioUnit_RatioUnit_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepBasic_ConversionBasedUnitAndRatioUnit_RatioUnit_4 (System.IntPtr handle) ;

        /// <summary>
        /// Wraps a native pointer without creating a new native object.
        /// </summary>
        internal ConversionBasedUnitAndRatioUnit (System.IntPtr h) : base (h)
        {
        }

    /// <summary>
    /// Starts with a zero handle, then stores the pointer returned by the native create call.
    /// </summary>
    public ConversionBasedUnitAndRatioUnit () : base (System.IntPtr.Zero)
    {
       try {
        handle = StepBasic_ConversionBasedUnitAndRatioUnit_Create_0 ();
       } catch (System.Runtime.InteropServices.SEHException e) {
           // The caught SEH exception is not attached to the new library exception.
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           // Access violations are rethrown with fixed text.
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void Init (StepBasic.DimensionalExponents aDimensions)
    {
       try {
        // A null aDimensions is sent as a zero pointer.
        StepBasic_ConversionBasedUnitAndRatioUnit_Init_1 (handle, (aDimensions == null) ? System.IntPtr.Zero : aDimensions.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void Init (StepBasic.DimensionalExponents aDimensions, TCollection.HAsciiString aName, StepBasic.MeasureWithUnit aConversionFactor)
    {
       try {
        // Each of the three arguments is null-checked on its own, so any of them may be null
        // independently.
        StepBasic_ConversionBasedUnitAndRatioUnit_Init_2 (handle, (aDimensions == null) ? System.IntPtr.Zero : aDimensions.Handle, (aName == null) ? System.IntPtr.Zero : aName.Handle, (aConversionFactor == null) ? System.IntPtr.Zero : aConversionFactor.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void SetRatioUnit (StepBasic.RatioUnit aRatioUnit)
    {
       try {
        // A null aRatioUnit is sent as a zero pointer.
        StepBasic_ConversionBasedUnitAndRatioUnit_SetRatioUnit_3 (handle, (aRatioUnit == null) ? System.IntPtr.Zero : aRatioUnit.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual StepBasic.RatioUnit RatioUnit ()
    {
       try {
        // Returns null if the wrapper built from the pointer is not a RatioUnit.
        StepBasic.RatioUnit ret_val = OpenCascade.Handle.Create (StepBasic_ConversionBasedUnitAndRatioUnit_RatioUnit_4 (handle)) as StepBasic.RatioUnit;
        return ret_val;
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    };
    #pragma warning restore

}
