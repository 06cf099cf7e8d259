/*
 * Wraps a native right angular wedge, a GeometricRepresentationItem described by an
 * Axis2Placement3d position and four doubles X, Y, Z and Ltx. Each member forwards to an extern in
 * OCasToDotNet.dll on the inherited handle. The object can be filled in one step by the
 * six-argument Init, or by the name-only Init followed by the individual setters. Every getter
 * reads straight from native code, so the wrapper holds no copy of any value. Native SEHException
 * and AccessViolationException are rethrown as OpenCascade.Exception.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;
using System.Security;
/// <summary>
/// Lets every extern call in this class skip the runtime's security stack walk for unmanaged code.
/// </summary>
[SuppressUnmanagedCodeSecurity]
public class RightAngularWedge : StepGeom.GeometricRepresentationItem {
  [DllImport("OCasToDotNet.dll")]
  private static extern IntPtr StepShape_RightAngularWedge_Create_0();
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_RightAngularWedge_Init_1(IntPtr handle,IntPtr aName);
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_RightAngularWedge_Init_2(IntPtr handle,IntPtr aName,IntPtr aPosition,double aX,double aY,double aZ,double aLtx);
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_RightAngularWedge_SetPosition_3(IntPtr handle,IntPtr aPosition);
  [DllImport("OCasToDotNet.dll")]
  private static extern IntPtr StepShape_RightAngularWedge_Position_4(IntPtr handle);
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_RightAngularWedge_SetX_5(IntPtr handle,double aX);
  [DllImport("OCasToDotNet.dll")]
  private static extern double StepShape_RightAngularWedge_X_6(IntPtr handle);
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_RightAngularWedge_SetY_7(IntPtr handle,double aY);
  [DllImport("OCasToDotNet.dll")]
  private static extern double StepShape_RightAngularWedge_Y_8(IntPtr handle);
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_RightAngularWedge_SetZ_9(IntPtr handle,double aZ);
  [DllImport("OCasToDotNet.dll")]
  private static extern double StepShape_RightAngularWedge_Z_10(IntPtr handle);
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_RightAngularWedge_SetLtx_11(IntPtr handle,double aLtx);
  [DllImport("OCasToDotNet.dll")]
  private static extern double StepShape_RightAngularWedge_Ltx_12(IntPtr handle);
  /// <summary>
  /// Wraps an existing native pointer without creating a wedge.
  /// </summary>
  internal RightAngularWedge(IntPtr h) : base(h){}
  /// <summary>
  /// The base gets IntPtr.Zero, and the pointer is assigned inside the try so that a native failure
  /// is mapped to OpenCascade.Exception.
  /// </summary>
  public RightAngularWedge() : base(IntPtr.Zero) {
    try {
      handle = StepShape_RightAngularWedge_Create_0();
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// Passes only the name, so position and the four dimensions are left to the setters.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName) {
    try {
      StepShape_RightAngularWedge_Init_1(handle,(IntPtr)aName);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// The doubles are passed by value in the order X, Y, Z, Ltx with no managed range or sign
  /// checks, so for example a negative X reaches native code unchanged.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName,StepGeom.Axis2Placement3d aPosition,double aX,double aY,double aZ,double aLtx) {
    try {
      StepShape_RightAngularWedge_Init_2(handle,(IntPtr)aName,(IntPtr)aPosition,aX,aY,aZ,aLtx);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// Replaces only the placement; the four dimensions are not touched by this call.
  /// </summary>
  public virtual void SetPosition(StepGeom.Axis2Placement3d aPosition) {
    try {
      StepShape_RightAngularWedge_SetPosition_3(handle,(IntPtr)aPosition);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual StepGeom.Axis2Placement3d Position() {
    try {
      // If the wrapper from OpenCascade.Handle.Create is not an Axis2Placement3d, the as cast
      // yields null rather than throwing.
      StepGeom.Axis2Placement3d result = OpenCascade.Handle.Create(StepShape_RightAngularWedge_Position_4(handle)) as StepGeom.Axis2Placement3d;
      return result;
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// The value is forwarded unchecked to native code.
  /// </summary>
  public virtual void SetX(double aX) {
    try {
      StepShape_RightAngularWedge_SetX_5(handle,aX);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual double X() {
    try {
      // The double is returned directly from the native call without any wrapper object.
      double result = StepShape_RightAngularWedge_X_6(handle);
      return result;
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// The value is forwarded unchecked, like SetX.
  /// </summary>
  public virtual void SetY(double aY) {
    try {
      StepShape_RightAngularWedge_SetY_7(handle,aY);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual double Y() {
    try {
      // Read from native code on each call, like X.
      double result = StepShape_RightAngularWedge_Y_8(handle);
      return result;
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// The value is forwarded unchecked to native code.
  /// </summary>
  public virtual void SetZ(double aZ) {
    try {
      StepShape_RightAngularWedge_SetZ_9(handle,aZ);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual double Z() {
    try {
      // Read from native code on each call.
      double result = StepShape_RightAngularWedge_Z_10(handle);
      return result;
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// Ltx is set on its own and not checked against X, Y or Z on the managed side.
  /// </summary>
  public virtual void SetLtx(double aLtx) {
    try {
      StepShape_RightAngularWedge_SetLtx_11(handle,aLtx);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual double Ltx() {
    try {
      // Read from native code on each call; like the other doubles, it is never cached here.
      double result = StepShape_RightAngularWedge_Ltx_12(handle);
      return result;
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

}
}
