/*
 * Wraps a native unit object, derived from ConversionBasedUnit, that carries an extra plane angle
 * unit. The two Init overloads send either the dimensional exponents alone, or the exponents
 * together with a name and a conversion factor. SetPlaneAngleUnit and PlaneAngleUnit write and
 * read the extra part. Arguments and results cross as native handles, with null sent as a zero
 * pointer. Native crashes come back as OpenCascade.Exception.
 */
namespace StepBasic {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class ConversionBasedUnitAndPlaneAngleUnit : ConversionBasedUnit
    {
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndPlaneAngleUnit_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepBasic_ConversionBasedUnitAndPlaneAngleUnit_Create_0 () ;
        /// <summary>
        /// The short setup sends only the dimensions pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndPlaneAngleUnit_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ConversionBasedUnitAndPlaneAngleUnit_Init_1 (System.IntPtr handle,System.IntPtr aDimensions) ;
        /// <summary>
        /// Parameter order is handle, dimensions, name, conversion factor.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndPlaneAngleUnit_Init_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ConversionBasedUnitAndPlaneAngleUnit_Init_2 (System.IntPtr handle,System.IntPtr aDimensions,System.IntPtr aName,System.IntPtr aConversionFactor) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndPlaneAngleUnit_SetPlaneAngleUnit_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ConversionBasedUnitAndPlaneAngleUnit_SetPlaneAngleUnit_3 (System.IntPtr handle,System.IntPtr aPlaneAngleUnit) ;
        /// <summary>
        /// Returns a raw pointer that PlaneAngleUnit wraps.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndPlaneAngleUnit_PlaneAngleUnit_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepBasic_ConversionBasedUnitAndPlaneAngleUnit_PlaneAngleUnit_4 (System.IntPtr handle) ;

        /// <summary>
        /// Adopts an existing native pointer instead of allocating.
        /// </summary>
        internal ConversionBasedUnitAndPlaneAngleUnit (System.IntPtr h) : base (h)
        {
        }

    /// <summary>
    /// The handle is zero until the native create call returns; a failure there means no object is
    /// returned.
    /// </summary>
    public ConversionBasedUnitAndPlaneAngleUnit () : base (System.IntPtr.Zero)
    {
       try {
        handle = StepBasic_ConversionBasedUnitAndPlaneAngleUnit_Create_0 ();
       } catch (System.Runtime.InteropServices.SEHException e) {
           // An SEH fault becomes a library exception without a message.
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           // An access violation becomes a library exception with fixed text.
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void Init (StepBasic.DimensionalExponents aDimensions)
    {
       try {
        // A null aDimensions is sent as a zero pointer.
        StepBasic_ConversionBasedUnitAndPlaneAngleUnit_Init_1 (handle, (aDimensions == null) ? System.IntPtr.Zero : aDimensions.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void Init (StepBasic.DimensionalExponents aDimensions, TCollection.HAsciiString aName, StepBasic.MeasureWithUnit aConversionFactor)
    {
       try {
        // Every argument is null-checked separately, so Init(dims, null, factor) sends a zero
        // pointer only for the name.
        StepBasic_ConversionBasedUnitAndPlaneAngleUnit_Init_2 (handle, (aDimensions == null) ? System.IntPtr.Zero : aDimensions.Handle, (aName == null) ? System.IntPtr.Zero : aName.Handle, (aConversionFactor == null) ? System.IntPtr.Zero : aConversionFactor.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void SetPlaneAngleUnit (StepBasic.PlaneAngleUnit aPlaneAngleUnit)
    {
       try {
        // Only the plane angle unit is sent; the other fields are not part of this call.
        StepBasic_ConversionBasedUnitAndPlaneAngleUnit_SetPlaneAngleUnit_3 (handle, (aPlaneAngleUnit == null) ? System.IntPtr.Zero : aPlaneAngleUnit.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual StepBasic.PlaneAngleUnit PlaneAngleUnit ()
    {
       try {
        // The 'as' cast yields null if the created wrapper is not a PlaneAngleUnit.
        StepBasic.PlaneAngleUnit ret_val = OpenCascade.Handle.Create (StepBasic_ConversionBasedUnitAndPlaneAngleUnit_PlaneAngleUnit_4 (handle)) as StepBasic.PlaneAngleUnit;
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
