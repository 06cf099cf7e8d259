/*
 * Wraps a native parabola curve that carries a name, a placement and a focal distance. The two
 * Init overloads differ only in whether the focal distance is passed. The shorter one sends no
 * value for it, and SetFocalDist can supply it later. FocalDist reads the double back directly,
 * without wrapping a handle, so it cannot return null.
 */
namespace StepGeom
{
using System;
using System.Runtime.InteropServices;
using MMgt;
using TCollection;


[System.Security.SuppressUnmanagedCodeSecurity]
public class Parabola: Conic
{
[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Parabola_Create_0")]
extern static IntPtr StepGeom_Parabola_Create_0();

[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Parabola_Init_1")]
extern static void StepGeom_Parabola_Init_1(IntPtr  handle, IntPtr  aName, IntPtr  aPosition);

[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Parabola_Init_2")]
extern static void StepGeom_Parabola_Init_2(IntPtr  handle, IntPtr  aName, 
                                                   IntPtr  aPosition, Double  aFocalDist);

[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Parabola_SetFocalDist_3")]
extern static void StepGeom_Parabola_SetFocalDist_3(IntPtr  handle, Double  aFocalDist);

[DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Parabola_FocalDist_4")]
extern static Double StepGeom_Parabola_FocalDist_4(IntPtr  handle);

internal Parabola(IntPtr  h):base(h)
{}

/// <summary>
/// The base constructor runs with a zero handle, and the parabola's own create export supplies the
/// handle afterwards.
/// </summary>
public Parabola() : base(IntPtr.Zero)
{
try {
handle = StepGeom_Parabola_Create_0();
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual void Init(HAsciiString  aName, Axis2Placement  aPosition)
{
try {
// Name and position are null-mapped separately, and no focal distance crosses the boundary in this
// overload.
StepGeom_Parabola_Init_1(handle, 
               (aName == null) ? IntPtr.Zero : (IntPtr)aName, 
                            (aPosition == null) ? IntPtr.Zero : (IntPtr)aPosition);
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual void Init(HAsciiString  aName, Axis2Placement  aPosition, System.Double  aFocalDist)
{
try {
// aFocalDist is a plain double passed by value with no range check here, so zero, negative or NaN
// values reach the native call unchanged.
StepGeom_Parabola_Init_2(handle , 
(aName == null) ? IntPtr.Zero : (IntPtr)aName, (aPosition == null) ? IntPtr.Zero : (IntPtr)aPosition, 
aFocalDist);
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual void SetFocalDist(System.Double  aFocalDist)
{
try {
// The managed side keeps no copy of the value, so FocalDist always asks the native object.
StepGeom_Parabola_SetFocalDist_3(handle, aFocalDist);
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual System.Double FocalDist()
{
try {
// The value is returned as the native function gives it; only a native fault changes the outcome,
// by becoming OpenCascade.Exception.
Double  result = StepGeom_Parabola_FocalDist_4(handle);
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
