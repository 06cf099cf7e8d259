/*
 * Wraps a native select object for STEP shape tolerances in a managed class. Every public method
 * passes the wrapper's handle to one native entry point and turns native structured exceptions and
 * access violations into OpenCascade.Exception. CaseNum classifies an entity handle, and two
 * accessors read the selected value back, one as a geometric tolerance and one as a plus-minus
 * tolerance wrapper.
 */
namespace StepDimTol {

using System;
using System.Runtime.InteropServices;

[System.Security.SuppressUnmanagedCodeSecurity]
public class ShapeToleranceSelect : StepData.SelectType {
[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepDimTol_ShapeToleranceSelect_Create_0();

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern int StepDimTol_ShapeToleranceSelect_CaseNum_1(System.IntPtr handle, System.IntPtr ent);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepDimTol_ShapeToleranceSelect_GeometricTolerance_2(System.IntPtr handle);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepDimTol_ShapeToleranceSelect_PlusMinusTolerance_3(System.IntPtr handle);


    internal ShapeToleranceSelect(System.IntPtr h) : base(h) {}


public ShapeToleranceSelect() : base(System.IntPtr.Zero) {
  	try {
    handle = StepDimTol_ShapeToleranceSelect_Create_0();
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 /// <summary>
 /// Passes the entity as a raw handle and returns whatever integer the native side assigns, with no
 /// check added here. Because of the new modifier, a call made through a base-typed variable binds
 /// to the inherited member, not to this one.
 /// </summary>
 public virtual new int CaseNum(Standard.Transient ent) {
  	try {
    int result = StepDimTol_ShapeToleranceSelect_CaseNum_1(handle, (System.IntPtr)(OpenCascade.Handle)ent);
  return result;
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new GeometricTolerance GeometricTolerance() {
  	try {
    // The as cast yields null instead of throwing when the wrapper built for the returned handle
    // is not a GeometricTolerance, so callers should check for null.
    GeometricTolerance result = OpenCascade.Handle.Create(StepDimTol_ShapeToleranceSelect_GeometricTolerance_2(handle)) as GeometricTolerance;    return result;
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new StepShape.PlusMinusTolerance PlusMinusTolerance() {
  	try {
    // Uses the same conversion as GeometricTolerance: a result of any other wrapper type comes
    // back as null.
    StepShape.PlusMinusTolerance result = OpenCascade.Handle.Create(StepDimTol_ShapeToleranceSelect_PlusMinusTolerance_3(handle)) as StepShape.PlusMinusTolerance;    return result;
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
}

} // namespace StepDimTol
