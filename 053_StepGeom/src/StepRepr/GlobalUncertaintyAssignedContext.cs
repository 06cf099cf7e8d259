/*
 * Wraps a native StepRepr global uncertainty assigned context: a RepresentationContext that also
 * holds an array of StepBasic uncertainty measures with units. It is created by the parameterless
 * constructor and set up through an Init overload, with or without that array. After that the
 * array can be read whole through Uncertainty, one entry at a time through UncertaintyValue and
 * NbUncertainty, or replaced with SetUncertainty. Each call passes the inherited handle pointer to
 * OCasToDotNet, and native faults come back as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepRepr {

[System.Security.SuppressUnmanagedCodeSecurity]
public class GlobalUncertaintyAssignedContext : RepresentationContext {
  [DllImport ("OCasToDotNet",   EntryPoint="StepRepr_GlobalUncertaintyAssignedContext_Create_0")] extern static private System.IntPtr StepRepr_GlobalUncertaintyAssignedContext_Create_0 ();
  [DllImport ("OCasToDotNet",   EntryPoint="StepRepr_GlobalUncertaintyAssignedContext_Init_1")] extern static private void StepRepr_GlobalUncertaintyAssignedContext_Init_1 (System.IntPtr handle, System.IntPtr aContextIdentifier, System.IntPtr aContextType);
  [DllImport ("OCasToDotNet",   EntryPoint="StepRepr_GlobalUncertaintyAssignedContext_Init_2")] extern static private void StepRepr_GlobalUncertaintyAssignedContext_Init_2 (System.IntPtr handle, System.IntPtr aContextIdentifier, System.IntPtr aContextType, System.IntPtr aUncertainty);
  [DllImport ("OCasToDotNet",   EntryPoint="StepRepr_GlobalUncertaintyAssignedContext_SetUncertainty_3")] extern static private void StepRepr_GlobalUncertaintyAssignedContext_SetUncertainty_3 (System.IntPtr handle, System.IntPtr aUncertainty);
  [DllImport ("OCasToDotNet",   EntryPoint="StepRepr_GlobalUncertaintyAssignedContext_Uncertainty_4")] extern static private System.IntPtr StepRepr_GlobalUncertaintyAssignedContext_Uncertainty_4 (System.IntPtr handle);
  [DllImport ("OCasToDotNet",   EntryPoint="StepRepr_GlobalUncertaintyAssignedContext_UncertaintyValue_5")] extern static private System.IntPtr StepRepr_GlobalUncertaintyAssignedContext_UncertaintyValue_5 (System.IntPtr handle, System.Int32 num);
  [DllImport ("OCasToDotNet",   EntryPoint="StepRepr_GlobalUncertaintyAssignedContext_NbUncertainty_6")] extern static private System.Int32 StepRepr_GlobalUncertaintyAssignedContext_NbUncertainty_6 (System.IntPtr handle);


  /// <summary>
  /// Wraps an existing native pointer without creating a new context object.
  /// </summary>
  internal GlobalUncertaintyAssignedContext (System.IntPtr h) : base (h) {}
  /// <summary>
  /// Creates the native context and keeps its pointer in handle. Filling in its identifier, type
  /// and uncertainties needs a later Init call.
  /// </summary>
  public GlobalUncertaintyAssignedContext () : base (System.IntPtr.Zero) {
     //OCC195
     try {
       handle = StepRepr_GlobalUncertaintyAssignedContext_Create_0 ();
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// Sends only the identifier and type strings. This overload passes no uncertainty array, so the
  /// native object's array is whatever the native side leaves there.
  /// </summary>
  public virtual void Init (TCollection.HAsciiString aContextIdentifier, TCollection.HAsciiString aContextType) {
     //OCC195
     try {
StepRepr_GlobalUncertaintyAssignedContext_Init_1 ((System.IntPtr) handle, (System.IntPtr) (OpenCascade.Handle) aContextIdentifier, (System.IntPtr) (OpenCascade.Handle) aContextType);
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// Passes the two strings and the uncertainty array as native pointers in the order of Init_2:
  /// identifier, type, array.
  /// </summary>
  public virtual void Init (TCollection.HAsciiString aContextIdentifier, TCollection.HAsciiString aContextType, StepBasic.HArray1OfUncertaintyMeasureWithUnit aUncertainty) {
     //OCC195
     try {
StepRepr_GlobalUncertaintyAssignedContext_Init_2 ((System.IntPtr) handle, (System.IntPtr) (OpenCascade.Handle) aContextIdentifier, (System.IntPtr) (OpenCascade.Handle) aContextType, (System.IntPtr) (OpenCascade.Handle) aUncertainty);
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// Passes the new array's native pointer. This wrapper keeps no managed reference to the
  /// argument.
  /// </summary>
  public virtual void SetUncertainty (StepBasic.HArray1OfUncertaintyMeasureWithUnit aUncertainty) {
     //OCC195
     try {
StepRepr_GlobalUncertaintyAssignedContext_SetUncertainty_3 ((System.IntPtr) handle, (System.IntPtr) (OpenCascade.Handle) aUncertainty);
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// The as cast gives null if the wrapper Handle.Create builds is not a
  /// StepBasic.HArray1OfUncertaintyMeasureWithUnit.
  /// </summary>
  public virtual StepBasic.HArray1OfUncertaintyMeasureWithUnit Uncertainty () {
     //OCC195
     try {
      StepBasic.HArray1OfUncertaintyMeasureWithUnit retVal = OpenCascade.Handle.Create (StepRepr_GlobalUncertaintyAssignedContext_Uncertainty_4 ((System.IntPtr) handle)) as StepBasic.HArray1OfUncertaintyMeasureWithUnit;
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// num goes to the native side unchanged, and managed code checks no range. Its valid range is
  /// set by the native array, and a fault for a bad value surfaces as OpenCascade.Exception.
  /// </summary>
  public virtual StepBasic.UncertaintyMeasureWithUnit UncertaintyValue (int num) {
     //OCC195
     try {
      StepBasic.UncertaintyMeasureWithUnit retVal = OpenCascade.Handle.Create (StepRepr_GlobalUncertaintyAssignedContext_UncertaintyValue_5 ((System.IntPtr) handle, num)) as StepBasic.UncertaintyMeasureWithUnit;
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// Returns the native count unchanged, read again on each call rather than cached.
  /// </summary>
  public virtual int NbUncertainty () {
     //OCC195
     try {
      int retVal = StepRepr_GlobalUncertaintyAssignedContext_NbUncertainty_6 ((System.IntPtr) handle);
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
}

}
