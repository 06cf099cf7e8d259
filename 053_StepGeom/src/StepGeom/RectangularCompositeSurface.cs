/*
 * Wraps a native composite surface whose segments form a collection of surface patches addressed
 * by two indices. Init takes either a name alone or a name with the segments, and SetSegments
 * passes new segments later. Readers fetch the whole collection, a single patch by two indices, or
 * a separate count for each index. Every call forwards the stored handle to an OCasToDotNet.dll
 * export and translates native SEH and access-violation faults into OpenCascade.Exception.
 */
namespace StepGeom
{
using System;
using System.Runtime.InteropServices;
using MMgt;
using TCollection;


[System.Security.SuppressUnmanagedCodeSecurity]
public class RectangularCompositeSurface: BoundedSurface
{
[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_RectangularCompositeSurface_Create_0")]
extern static IntPtr StepGeom_RectangularCompositeSurface_Create_0();

[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_RectangularCompositeSurface_Init_1")]
extern static void StepGeom_RectangularCompositeSurface_Init_1(IntPtr  handle, IntPtr  aName);

[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_RectangularCompositeSurface_Init_2")]
extern static void StepGeom_RectangularCompositeSurface_Init_2(IntPtr  handle, IntPtr  aName, 
                                                               IntPtr  aSegments);

[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_RectangularCompositeSurface_SetSegments_3")]
extern static void StepGeom_RectangularCompositeSurface_SetSegments_3(IntPtr  handle, IntPtr  aSegments);

[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_RectangularCompositeSurface_Segments_4")]
extern static IntPtr StepGeom_RectangularCompositeSurface_Segments_4(IntPtr  handle);

[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_RectangularCompositeSurface_SegmentsValue_5")]
extern static IntPtr StepGeom_RectangularCompositeSurface_SegmentsValue_5(IntPtr  handle, 
                                                                                   Int32  num1, Int32  num2);

[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_RectangularCompositeSurface_NbSegmentsI_6")]
extern static Int32 StepGeom_RectangularCompositeSurface_NbSegmentsI_6(IntPtr  handle);

[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_RectangularCompositeSurface_NbSegmentsJ_7")]
extern static Int32 StepGeom_RectangularCompositeSurface_NbSegmentsJ_7(IntPtr  handle);

internal RectangularCompositeSurface(IntPtr  h):base(h)
{}

/// <summary>
/// The base runs with a zero handle, and this class's create export supplies the real one
/// afterwards.
/// </summary>
public RectangularCompositeSurface() : base(IntPtr.Zero)
{
try {
handle = StepGeom_RectangularCompositeSurface_Create_0();
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual void Init(HAsciiString  aName)
{
try {
// Only the name crosses the boundary here; segments can follow through SetSegments or the
// two-argument Init.
StepGeom_RectangularCompositeSurface_Init_1(handle, 
              (aName == null) ? IntPtr.Zero : (IntPtr)aName);
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual void Init(HAsciiString  aName, HArray2OfSurfacePatch  aSegments)
{
try {
// Name and segments are null-mapped independently, so either may be IntPtr.Zero while the other is
// a real handle.
StepGeom_RectangularCompositeSurface_Init_2(handle , 
(aName == null) ? IntPtr.Zero : (IntPtr)aName, (aSegments == null) ? IntPtr.Zero : (IntPtr)aSegments);
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual void SetSegments(HArray2OfSurfacePatch  aSegments)
{
try {
// A null aSegments is passed as IntPtr.Zero rather than being rejected in managed code.
StepGeom_RectangularCompositeSurface_SetSegments_3(handle, 
(aSegments == null) ? IntPtr.Zero : (IntPtr)aSegments);
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual HArray2OfSurfacePatch  Segments()
{
try {
// The as cast yields null when the wrapped pointer is not an HArray2OfSurfacePatch.
HArray2OfSurfacePatch  result = OpenCascade.Handle.Create(StepGeom_RectangularCompositeSurface_Segments_4(handle)) as HArray2OfSurfacePatch;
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

public virtual SurfacePatch  SegmentsValue(System.Int32  num1, System.Int32  num2)
{
try {
// num1 and num2 go to the native call in that order with no managed range check, so out-of-range
// pairs are handled natively. The result passes through Handle.Create and an as cast, which yields
// null for anything that does not wrap to SurfacePatch.
SurfacePatch  result = OpenCascade.Handle.Create(
          StepGeom_RectangularCompositeSurface_SegmentsValue_5(handle, num1, num2)) as SurfacePatch;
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

public virtual System.Int32 NbSegmentsI()
{
try {
// Each count is its own native call and neither is cached. A loop that re-reads NbSegmentsI and
// NbSegmentsJ on every step therefore crosses into the native library each time.
Int32  result = StepGeom_RectangularCompositeSurface_NbSegmentsI_6(handle);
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

public virtual System.Int32 NbSegmentsJ()
{
try {
Int32  result = StepGeom_RectangularCompositeSurface_NbSegmentsJ_7(handle);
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
