/*
 * Wraps a native search for extremal distances between two surfaces in OCasToDotNet. A constructor
 * either creates an empty native object, to be given surfaces later through Init, or creates it
 * straight from two Geom.Surface objects, optionally limited to U and V parameter ranges on each.
 * With the surfaces set, NbExtrema gives the number of solutions. The index-based methods read one
 * solution's points, parameters or distance, and the LowerDistance and NearestPoints methods read
 * results without an index. Native SEH faults and access violations surface as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using OpenCascade;

namespace GeomAPI {
[SuppressUnmanagedCodeSecurity]
public class ExtremaSurfaceSurface : OpenCascade.Handle {

[DllImport("OCasToDotNet", EntryPoint="GeomAPI_ExtremaSurfaceSurface_Create_0")] private static extern System.IntPtr GeomAPI_ExtremaSurfaceSurface_Create_0();
/// <summary>
/// The base is built with IntPtr.Zero and handle is set from the native create; if that call fails,
/// the exception leaves the constructor and no object is returned.
/// </summary>
public ExtremaSurfaceSurface()  : base(System.IntPtr.Zero)  {
try {

handle = GeomAPI_ExtremaSurfaceSurface_Create_0();
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="GeomAPI_ExtremaSurfaceSurface_Create_1")] private static extern System.IntPtr GeomAPI_ExtremaSurfaceSurface_Create_1(System.IntPtr S1, System.IntPtr S2);
/// <summary>
/// S1 and S2 are converted to native pointers for the call; this overload gives no parameter
/// bounds.
/// </summary>
public ExtremaSurfaceSurface(Geom.Surface S1, Geom.Surface S2)  : base(System.IntPtr.Zero)  {
try {

handle = GeomAPI_ExtremaSurfaceSurface_Create_1(S1, S2);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="GeomAPI_ExtremaSurfaceSurface_Create_2")] private static extern System.IntPtr GeomAPI_ExtremaSurfaceSurface_Create_2(System.IntPtr S1, System.IntPtr S2, System.Double U1min, System.Double U1max, System.Double V1min, System.Double V1max, System.Double U2min, System.Double U2max, System.Double V2min, System.Double V2max);
/// <summary>
/// Bounds come in groups of four per surface (Umin, Umax, Vmin, Vmax), first for S1 and then for
/// S2. For example, (0, 1, 0, 2) in the first four limits S1 to U in 0..1 and V in 0..2.
/// </summary>
public ExtremaSurfaceSurface(Geom.Surface S1, Geom.Surface S2, System.Double U1min, System.Double U1max, System.Double V1min, System.Double V1max, System.Double U2min, System.Double U2max, System.Double V2min, System.Double V2max)  : base(System.IntPtr.Zero)  {
try {

handle = GeomAPI_ExtremaSurfaceSurface_Create_2(S1, S2, U1min, U1max, V1min, V1max, U2min, U2max, V2min, V2max);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="GeomAPI_ExtremaSurfaceSurface_Init_3")] private static extern void GeomAPI_ExtremaSurfaceSurface_Init_3(System.IntPtr handle, System.IntPtr S1, System.IntPtr S2);
/// <summary>
/// Sets surfaces on the existing native object through the same handle; this is the step that makes
/// an instance built with the parameterless constructor usable.
/// </summary>
public virtual void Init(Geom.Surface S1, Geom.Surface S2) {
try {

GeomAPI_ExtremaSurfaceSurface_Init_3(handle, S1, S2);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="GeomAPI_ExtremaSurfaceSurface_Init_4")] private static extern void GeomAPI_ExtremaSurfaceSurface_Init_4(System.IntPtr handle, System.IntPtr S1, System.IntPtr S2, System.Double U1min, System.Double U1max, System.Double V1min, System.Double V1max, System.Double U2min, System.Double U2max, System.Double V2min, System.Double V2max);
/// <summary>
/// Bounded form of Init, with bounds in the same order as the bounded constructor.
/// </summary>
public virtual void Init(Geom.Surface S1, Geom.Surface S2, System.Double U1min, System.Double U1max, System.Double V1min, System.Double V1max, System.Double U2min, System.Double U2max, System.Double V2min, System.Double V2max) {
try {

GeomAPI_ExtremaSurfaceSurface_Init_4(handle, S1, S2, U1min, U1max, V1min, V1max, U2min, U2max, V2min, V2max);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="GeomAPI_ExtremaSurfaceSurface_NbExtrema_5")] private static extern System.Int32 GeomAPI_ExtremaSurfaceSurface_NbExtrema_5(System.IntPtr handle);
/// <summary>
/// The count of solutions; use it to choose valid Index values for Points, Parameters and Distance.
/// </summary>
public virtual System.Int32 NbExtrema() {
try {
System.Int32 returnValue;

returnValue = GeomAPI_ExtremaSurfaceSurface_NbExtrema_5(handle);
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="GeomAPI_ExtremaSurfaceSurface_Points_6")] private static extern void GeomAPI_ExtremaSurfaceSurface_Points_6(System.IntPtr handle, System.Int32 Index, out gp.Pnt P1, out gp.Pnt P2);
/// <summary>
/// Index selects one solution; P1 and P2 are written by the native call.
/// </summary>
public virtual void Points(System.Int32 Index, out gp.Pnt P1, out gp.Pnt P2) {
try {

GeomAPI_ExtremaSurfaceSurface_Points_6(handle, Index, out P1, out P2);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="GeomAPI_ExtremaSurfaceSurface_Parameters_7")] private static extern void GeomAPI_ExtremaSurfaceSurface_Parameters_7(System.IntPtr handle, System.Int32 Index, out System.Double U1, out System.Double V1, out System.Double U2, out System.Double V2);
/// <summary>
/// Outputs are ordered U1, V1, U2, V2 (U and V for each surface), unlike the inputs, which group
/// all min/max bounds per surface.
/// </summary>
public virtual void Parameters(System.Int32 Index, out System.Double U1, out System.Double V1, out System.Double U2, out System.Double V2) {
try {

GeomAPI_ExtremaSurfaceSurface_Parameters_7(handle, Index, out U1, out V1, out U2, out V2);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="GeomAPI_ExtremaSurfaceSurface_Distance_8")] private static extern System.Double GeomAPI_ExtremaSurfaceSurface_Distance_8(System.IntPtr handle, System.Int32 Index);
/// <summary>
/// Index selects the same solution as in Points and Parameters.
/// </summary>
public virtual System.Double Distance(System.Int32 Index) {
try {
System.Double returnValue;

returnValue = GeomAPI_ExtremaSurfaceSurface_Distance_8(handle, Index);
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="GeomAPI_ExtremaSurfaceSurface_NearestPoints_9")] private static extern void GeomAPI_ExtremaSurfaceSurface_NearestPoints_9(System.IntPtr handle, out gp.Pnt P1, out gp.Pnt P2);
/// <summary>
/// Takes no Index; both points come back through out parameters.
/// </summary>
public virtual void NearestPoints(out gp.Pnt P1, out gp.Pnt P2) {
try {

GeomAPI_ExtremaSurfaceSurface_NearestPoints_9(handle, out P1, out P2);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="GeomAPI_ExtremaSurfaceSurface_LowerDistanceParameters_10")] private static extern void GeomAPI_ExtremaSurfaceSurface_LowerDistanceParameters_10(System.IntPtr handle, out System.Double U1, out System.Double V1, out System.Double U2, out System.Double V2);
/// <summary>
/// Same U1, V1, U2, V2 output order as Parameters, without an Index.
/// </summary>
public virtual void LowerDistanceParameters(out System.Double U1, out System.Double V1, out System.Double U2, out System.Double V2) {
try {

GeomAPI_ExtremaSurfaceSurface_LowerDistanceParameters_10(handle, out U1, out V1, out U2, out V2);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="GeomAPI_ExtremaSurfaceSurface_LowerDistance_11")] private static extern System.Double GeomAPI_ExtremaSurfaceSurface_LowerDistance_11(System.IntPtr handle);
/// <summary>
/// Index-free counterpart of Distance.
/// </summary>
public virtual System.Double LowerDistance() {
try {
System.Double returnValue;

returnValue = GeomAPI_ExtremaSurfaceSurface_LowerDistance_11(handle);
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

/// <summary>
/// Wraps an existing native pointer, bypassing the native create calls used by the public
/// constructors.
/// </summary>
internal ExtremaSurfaceSurface(System.IntPtr h) : base(h) {}

} // end class ExtremaSurfaceSurface

} // end namespace GeomAPI
