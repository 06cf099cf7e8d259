/*
 * Wraps a native rational B-spline curve. On top of the inherited name, degree, control points,
 * form and closed and self-intersect flags, it holds an array of real weights. The shorter Init
 * passes no weights, so they come from a later SetWeightsData, while the longer Init sends
 * everything in one call. The weights can be read as a whole array through WeightsData, or one at
 * a time by index using NbWeightsData for the count. Each of these reads is a separate native
 * call.
 */
namespace StepGeom
{
using System;
using System.Runtime.InteropServices;
using MMgt;
using TCollection;
using TColStd;


[System.Security.SuppressUnmanagedCodeSecurity]
public class RationalBSplineCurve: BSplineCurve
{
[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_RationalBSplineCurve_Create_0")]
extern static IntPtr StepGeom_RationalBSplineCurve_Create_0();
 
/// <summary>
/// BSplineCurveForm and both StepData.Logical values are marshalled as 4-byte integers holding each
/// enum's numeric value, so the managed and native enum numbering has to agree.
/// </summary>
[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_RationalBSplineCurve_Init_1")]
extern static void StepGeom_RationalBSplineCurve_Init_1(IntPtr  handle, IntPtr  aName, 
                Int32  aDegree, IntPtr  aControlPointsList, [MarshalAs(UnmanagedType.I4)] BSplineCurveForm  aCurveForm, 
                             [MarshalAs(UnmanagedType.I4)] StepData.Logical  aClosedCurve, [MarshalAs(UnmanagedType.I4)] StepData.Logical  aSelfIntersect);

/// <summary>
/// This has the same argument layout as the weightless import, with the weights array handle
/// appended as the last argument.
/// </summary>
[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_RationalBSplineCurve_Init_2")]
extern static void StepGeom_RationalBSplineCurve_Init_2(IntPtr  handle, IntPtr  aName, 
                Int32  aDegree, IntPtr  aControlPointsList, [MarshalAs(UnmanagedType.I4)] BSplineCurveForm  aCurveForm, 
                    [MarshalAs(UnmanagedType.I4)] StepData.Logical  aClosedCurve, [MarshalAs(UnmanagedType.I4)] StepData.Logical  aSelfIntersect, 
                                                      IntPtr  aWeightsData);

[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_RationalBSplineCurve_SetWeightsData_3")]
extern static void StepGeom_RationalBSplineCurve_SetWeightsData_3(IntPtr  handle, IntPtr  aWeightsData);

[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_RationalBSplineCurve_WeightsData_4")]
extern static IntPtr StepGeom_RationalBSplineCurve_WeightsData_4(IntPtr  handle);

[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_RationalBSplineCurve_WeightsDataValue_5")]
extern static Double StepGeom_RationalBSplineCurve_WeightsDataValue_5(IntPtr  handle, 
                                                                                  Int32  num);

[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_RationalBSplineCurve_NbWeightsData_6")]
extern static Int32 StepGeom_RationalBSplineCurve_NbWeightsData_6(IntPtr  handle);

internal RationalBSplineCurve(IntPtr  h):base(h)
{}
 
/// <summary>
/// The handle is assigned only after the base constructor has run with IntPtr.Zero, and it comes
/// from this class's own create export.
/// </summary>
public RationalBSplineCurve() : base(IntPtr.Zero)
{
try {
handle = StepGeom_RationalBSplineCurve_Create_0();
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual void Init(HAsciiString  aName, System.Int32  aDegree, HArray1OfCartesianPoint  
                               aControlPointsList, BSplineCurveForm  aCurveForm, StepData.Logical  aClosedCurve, StepData.Logical  aSelfIntersect)
{
try {
// Only the reference arguments are null-mapped. aDegree and the three enum values are passed as
// numbers without any managed check, so a degree of 0 or -1 reaches the native call as is.
StepGeom_RationalBSplineCurve_Init_1(handle , 
(aName == null) ? IntPtr.Zero : (IntPtr)aName, aDegree, 
(aControlPointsList == null) ? IntPtr.Zero : (IntPtr)aControlPointsList, aCurveForm, 
                                           aClosedCurve, aSelfIntersect);
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual void Init(HAsciiString  aName, System.Int32  aDegree, 
            HArray1OfCartesianPoint  aControlPointsList, BSplineCurveForm  aCurveForm, 
                           StepData.Logical  aClosedCurve, StepData.Logical  aSelfIntersect, HArray1OfReal  aWeightsData)
{
try {
// The arguments go in the same order as the import declaration, and a null aWeightsData is sent as
// IntPtr.Zero in the final position.
StepGeom_RationalBSplineCurve_Init_2(handle , 
   (aName == null) ? IntPtr.Zero : (IntPtr)aName, aDegree, 
                     (aControlPointsList == null) ? IntPtr.Zero : 
                     (IntPtr)aControlPointsList, aCurveForm, 
                                aClosedCurve, aSelfIntersect, 
                      (aWeightsData == null) ? IntPtr.Zero : (IntPtr)aWeightsData);
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual void SetWeightsData(HArray1OfReal  aWeightsData)
{
try {
// Only the array's handle crosses the boundary, and a null array is sent as IntPtr.Zero.
StepGeom_RationalBSplineCurve_SetWeightsData_3(handle , 
(aWeightsData == null) ? IntPtr.Zero : (IntPtr)aWeightsData);
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual HArray1OfReal  WeightsData()
{
try {
// The as cast gives null if the pointer wrapped by Handle.Create is not an HArray1OfReal.
HArray1OfReal  result = OpenCascade.Handle.Create(StepGeom_RationalBSplineCurve_WeightsData_4(handle)) as HArray1OfReal;
return result;
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual System.Double WeightsDataValue(System.Int32 num)
{
try {
// num is forwarded with no managed bounds check, so whether an index is valid is decided natively.
// An invalid index surfaces here as OpenCascade.Exception only if it raises an SEH or
// access-violation fault. Reading all weights of a curve whose NbWeightsData is 4 takes four such
// calls, one per value.
Double result = StepGeom_RationalBSplineCurve_WeightsDataValue_5(handle , num);
return result;
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual System.Int32 NbWeightsData()
{
try {
// The count is read from the native object on each call, and the wrapper caches nothing.
Int32  result = StepGeom_RationalBSplineCurve_NbWeightsData_6(handle);
return result;
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}


}

}
