/*
 * Wraps native 2D geometry objects from the OCasToDotNet library as .NET classes. Geometry offers
 * mirror, rotate, scale, translate and transform operations, and Vector inherits them and adds
 * direction and length queries. Each method passes the inherited handle and its arguments to a
 * matching exported C function. It then returns nothing, returns a plain value, or wraps a
 * returned native pointer in a new managed object through OpenCascade.Handle.Create. SEHException
 * and AccessViolationException raised during a call are both rethrown as OpenCascade.Exception, so
 * callers catch one type for native failures. Both constructors are internal, so instances can
 * only be created inside this assembly.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;

using OpenCascade;

namespace Geom2d {
/// <summary>
/// Turns off the code-access security stack walk that would otherwise run on every P/Invoke call
/// made from this class.
/// </summary>
[SuppressUnmanagedCodeSecurity]
public class Geometry : MMgt.TShared {

/// <summary>
/// Each native entry point takes the object's handle as its first argument; the numeric suffix in
/// EntryPoint separates overloads that share a managed name.
/// </summary>
[DllImport("OCasToDotNet", EntryPoint="Geom2d_Geometry_Mirror_0")] private static extern void Geom2d_Geometry_Mirror_0(System.IntPtr handle, ref gp.Pnt2d P);
/// <summary>
/// Returns nothing, so any effect of the mirror lands on the native object behind handle; P is
/// passed by ref, so the caller must supply a variable rather than a value.
/// </summary>
public virtual void Mirror(ref gp.Pnt2d P) {
try {

Geom2d_Geometry_Mirror_0(handle, ref P);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Geometry_Mirror_1")] private static extern void Geom2d_Geometry_Mirror_1(System.IntPtr handle, ref gp.Ax2d A);
/// <summary>
/// Axis overload of Mirror; it follows the same in-place pattern, with gp.Ax2d passed by ref.
/// </summary>
public virtual void Mirror(ref gp.Ax2d A) {
try {

Geom2d_Geometry_Mirror_1(handle, ref A);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Geometry_Rotate_2")] private static extern void Geom2d_Geometry_Rotate_2(System.IntPtr handle, ref gp.Pnt2d P, System.Double Ang);
/// <summary>
/// Ang is forwarded unchanged, so its units are whatever the native function expects.
/// </summary>
public virtual void Rotate(ref gp.Pnt2d P, System.Double Ang) {
try {

Geom2d_Geometry_Rotate_2(handle, ref P, Ang);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Geometry_Scale_3")] private static extern void Geom2d_Geometry_Scale_3(System.IntPtr handle, ref gp.Pnt2d P, System.Double S);
/// <summary>
/// S is forwarded as given; no range check on the factor happens on the managed side.
/// </summary>
public virtual void Scale(ref gp.Pnt2d P, System.Double S) {
try {

Geom2d_Geometry_Scale_3(handle, ref P, S);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Geometry_Translate_4")] private static extern void Geom2d_Geometry_Translate_4(System.IntPtr handle, ref gp.Vec2d V);
public virtual void Translate(ref gp.Vec2d V) {
try {

Geom2d_Geometry_Translate_4(handle, ref V);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Geometry_Translate_5")] private static extern void Geom2d_Geometry_Translate_5(System.IntPtr handle, ref gp.Pnt2d P1, ref gp.Pnt2d P2);
/// <summary>
/// Translation is given by two points instead of a vector, and both go by ref to the native call.
/// </summary>
public virtual void Translate(ref gp.Pnt2d P1, ref gp.Pnt2d P2) {
try {

Geom2d_Geometry_Translate_5(handle, ref P1, ref P2);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Geometry_Transform_6")] private static extern void Geom2d_Geometry_Transform_6(System.IntPtr handle, System.IntPtr T);
/// <summary>
/// T is passed as a native pointer rather than by ref, unlike the struct arguments in the other
/// overloads.
/// </summary>
public virtual void Transform(gp.Trsf2d T) {
try {

Geom2d_Geometry_Transform_6(handle, T);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Geometry_Mirrored_7")] private static extern System.IntPtr Geom2d_Geometry_Mirrored_7(System.IntPtr handle, ref gp.Pnt2d P);
/// <summary>
/// Unlike Mirror, this overload uses the native pointer that comes back and turns it into a
/// separate managed wrapper.
/// </summary>
public virtual Geom2d.Geometry Mirrored(ref gp.Pnt2d P) {
try {
Geom2d.Geometry returnValue;

// The as cast gives null instead of throwing if Handle.Create produces an object that is not a
// Geometry, so callers should check the result.
returnValue = OpenCascade.Handle.Create(Geom2d_Geometry_Mirrored_7(handle, ref P)) as Geom2d.Geometry;
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Geometry_Mirrored_8")] private static extern System.IntPtr Geom2d_Geometry_Mirrored_8(System.IntPtr handle, ref gp.Ax2d A);
public virtual Geom2d.Geometry Mirrored(ref gp.Ax2d A) {
try {
Geom2d.Geometry returnValue;

returnValue = OpenCascade.Handle.Create(Geom2d_Geometry_Mirrored_8(handle, ref A)) as Geom2d.Geometry;
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Geometry_Rotated_9")] private static extern System.IntPtr Geom2d_Geometry_Rotated_9(System.IntPtr handle, ref gp.Pnt2d P, System.Double Ang);
public virtual Geom2d.Geometry Rotated(ref gp.Pnt2d P, System.Double Ang) {
try {
Geom2d.Geometry returnValue;

returnValue = OpenCascade.Handle.Create(Geom2d_Geometry_Rotated_9(handle, ref P, Ang)) as Geom2d.Geometry;
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Geometry_Scaled_10")] private static extern System.IntPtr Geom2d_Geometry_Scaled_10(System.IntPtr handle, ref gp.Pnt2d P, System.Double S);
public virtual Geom2d.Geometry Scaled(ref gp.Pnt2d P, System.Double S) {
try {
Geom2d.Geometry returnValue;

returnValue = OpenCascade.Handle.Create(Geom2d_Geometry_Scaled_10(handle, ref P, S)) as Geom2d.Geometry;
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Geometry_Transformed_11")] private static extern System.IntPtr Geom2d_Geometry_Transformed_11(System.IntPtr handle, System.IntPtr T);
/// <summary>
/// Same pattern as Mirrored: T goes in as a pointer, and the returned pointer is wrapped and cast
/// to Geometry, which may be null.
/// </summary>
public virtual Geom2d.Geometry Transformed(gp.Trsf2d T) {
try {
Geom2d.Geometry returnValue;

returnValue = OpenCascade.Handle.Create(Geom2d_Geometry_Transformed_11(handle, T)) as Geom2d.Geometry;
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Geometry_Translated_12")] private static extern System.IntPtr Geom2d_Geometry_Translated_12(System.IntPtr handle, ref gp.Vec2d V);
public virtual Geom2d.Geometry Translated(ref gp.Vec2d V) {
try {
Geom2d.Geometry returnValue;

returnValue = OpenCascade.Handle.Create(Geom2d_Geometry_Translated_12(handle, ref V)) as Geom2d.Geometry;
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Geometry_Translated_13")] private static extern System.IntPtr Geom2d_Geometry_Translated_13(System.IntPtr handle, ref gp.Pnt2d P1, ref gp.Pnt2d P2);
/// <summary>
/// Two-point form of Translated, returning a new wrapper instead of changing this object.
/// </summary>
public virtual Geom2d.Geometry Translated(ref gp.Pnt2d P1, ref gp.Pnt2d P2) {
try {
Geom2d.Geometry returnValue;

returnValue = OpenCascade.Handle.Create(Geom2d_Geometry_Translated_13(handle, ref P1, ref P2)) as Geom2d.Geometry;
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Geometry_Copy_14")] private static extern System.IntPtr Geom2d_Geometry_Copy_14(System.IntPtr handle);
/// <summary>
/// The copy comes back from native code as a fresh pointer and gets its own managed wrapper through
/// Handle.Create.
/// </summary>
public virtual Geom2d.Geometry Copy() {
try {
Geom2d.Geometry returnValue;

returnValue = OpenCascade.Handle.Create(Geom2d_Geometry_Copy_14(handle)) as Geom2d.Geometry;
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
/// Wraps a pointer already obtained from native code; the base class stores it as handle for every
/// call above.
/// </summary>
internal Geometry(System.IntPtr h) : base(h) {}

} // end class Geometry

/// <summary>
/// Inherits every transform from Geometry, so those calls also work on a Vector's handle.
/// </summary>
[SuppressUnmanagedCodeSecurity]
public class Vector : Geom2d.Geometry {

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Vector_Reverse_0")] private static extern void Geom2d_Vector_Reverse_0(System.IntPtr handle);
/// <summary>
/// Void form; compare Reversed, which returns a new wrapper instead.
/// </summary>
public virtual void Reverse() {
try {

Geom2d_Vector_Reverse_0(handle);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Vector_Reversed_1")] private static extern System.IntPtr Geom2d_Vector_Reversed_1(System.IntPtr handle);
public virtual Geom2d.Vector Reversed() {
try {
Geom2d.Vector returnValue;

// The cast targets Vector here, so the result is null if Handle.Create produces any other Geometry
// type.
returnValue = OpenCascade.Handle.Create(Geom2d_Vector_Reversed_1(handle)) as Geom2d.Vector;
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Vector_Angle_2")] private static extern System.Double Geom2d_Vector_Angle_2(System.IntPtr handle, System.IntPtr Other);
/// <summary>
/// Other is converted to its native pointer for the call; the angle is computed entirely on the
/// native side.
/// </summary>
public virtual System.Double Angle(Geom2d.Vector Other) {
try {
System.Double returnValue;

returnValue = Geom2d_Vector_Angle_2(handle, Other);
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Vector_Coord_3")] private static extern void Geom2d_Vector_Coord_3(System.IntPtr handle, out System.Double X, out System.Double Y);
/// <summary>
/// X and Y are filled by the native call; if it fails, the method throws, so callers never read
/// them unassigned.
/// </summary>
public virtual void Coord(out System.Double X, out System.Double Y) {
try {

Geom2d_Vector_Coord_3(handle, out X, out Y);
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Vector_Magnitude_4")] private static extern System.Double Geom2d_Vector_Magnitude_4(System.IntPtr handle);
public virtual System.Double Magnitude() {
try {
System.Double returnValue;

returnValue = Geom2d_Vector_Magnitude_4(handle);
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Vector_SquareMagnitude_5")] private static extern System.Double Geom2d_Vector_SquareMagnitude_5(System.IntPtr handle);
/// <summary>
/// Separate native entry point; it is not derived on the managed side from Magnitude.
/// </summary>
public virtual System.Double SquareMagnitude() {
try {
System.Double returnValue;

returnValue = Geom2d_Vector_SquareMagnitude_5(handle);
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Vector_X_6")] private static extern System.Double Geom2d_Vector_X_6(System.IntPtr handle);
/// <summary>
/// Declared as double, which is the same type as System.Double used by the extern.
/// </summary>
public virtual double X() {
try {
System.Double returnValue;

returnValue = Geom2d_Vector_X_6(handle);
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Vector_Y_7")] private static extern System.Double Geom2d_Vector_Y_7(System.IntPtr handle);
public virtual double Y() {
try {
System.Double returnValue;

returnValue = Geom2d_Vector_Y_7(handle);
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Vector_Crossed_8")] private static extern System.Double Geom2d_Vector_Crossed_8(System.IntPtr handle, System.IntPtr Other);
/// <summary>
/// The result is a single double, not a new Vector wrapper.
/// </summary>
public virtual System.Double Crossed(Geom2d.Vector Other) {
try {
System.Double returnValue;

returnValue = Geom2d_Vector_Crossed_8(handle, Other);
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Vector_Dot_9")] private static extern System.Double Geom2d_Vector_Dot_9(System.IntPtr handle, System.IntPtr Other);
public virtual System.Double Dot(Geom2d.Vector Other) {
try {
System.Double returnValue;

returnValue = Geom2d_Vector_Dot_9(handle, Other);
return returnValue;
}
catch (System.Runtime.InteropServices.SEHException) {
throw new OpenCascade.Exception();
}
catch (System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

[DllImport("OCasToDotNet", EntryPoint="Geom2d_Vector_Vec2d_10")] private static extern gp.Vec2d Geom2d_Vector_Vec2d_10(System.IntPtr handle);
/// <summary>
/// Coordinates come back by value as a gp.Vec2d struct rather than as a wrapped handle.
/// </summary>
public virtual gp.Vec2d Vec2d() {
try {
gp.Vec2d returnValue;

returnValue = Geom2d_Vector_Vec2d_10(handle);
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
/// Internal, like the Geometry constructor, so Vector wrappers are only made from existing native
/// pointers.
/// </summary>
internal Vector(System.IntPtr h) : base(h) {}

} // end class Vector

} // end namespace Geom2d
