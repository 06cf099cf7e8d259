/*
 * Wraps a native STEP solid derived from ManifoldSolidBrep that carries both a FacetedBrep part
 * and a BrepWithVoids part, with each member forwarding to an extern in OCasToDotNet.dll on the
 * inherited handle. The three Init overloads differ in what they pass: the name and outer shell
 * only, those plus both part objects, or those plus an array of void shells. The parts can also be
 * set one at a time afterwards through the setters. The void shells can be read as a whole array,
 * one at a time by index, or as a count, and native SEHException and AccessViolationException are
 * mapped to OpenCascade.Exception.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;
using System.Security;
/// <summary>
/// Lets every extern call in this class skip the runtime's security stack walk for unmanaged code.
/// </summary>
[SuppressUnmanagedCodeSecurity]
public class FacetedBrepAndBrepWithVoids : ManifoldSolidBrep {
  [DllImport("OCasToDotNet.dll")]
  private static extern IntPtr StepShape_FacetedBrepAndBrepWithVoids_Create_0();
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_FacetedBrepAndBrepWithVoids_Init_1(IntPtr handle,IntPtr aName,IntPtr aOuter);
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_FacetedBrepAndBrepWithVoids_Init_2(IntPtr handle,IntPtr aName,IntPtr aOuter,IntPtr aFacetedBrep,IntPtr aBrepWithVoids);
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_FacetedBrepAndBrepWithVoids_Init_3(IntPtr handle,IntPtr aName,IntPtr aOuter,IntPtr aVoids);
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_FacetedBrepAndBrepWithVoids_SetFacetedBrep_4(IntPtr handle,IntPtr aFacetedBrep);
  [DllImport("OCasToDotNet.dll")]
  private static extern IntPtr StepShape_FacetedBrepAndBrepWithVoids_FacetedBrep_5(IntPtr handle);
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_FacetedBrepAndBrepWithVoids_SetBrepWithVoids_6(IntPtr handle,IntPtr aBrepWithVoids);
  [DllImport("OCasToDotNet.dll")]
  private static extern IntPtr StepShape_FacetedBrepAndBrepWithVoids_BrepWithVoids_7(IntPtr handle);
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_FacetedBrepAndBrepWithVoids_SetVoids_8(IntPtr handle,IntPtr aVoids);
  [DllImport("OCasToDotNet.dll")]
  private static extern IntPtr StepShape_FacetedBrepAndBrepWithVoids_Voids_9(IntPtr handle);
  [DllImport("OCasToDotNet.dll")]
  private static extern IntPtr StepShape_FacetedBrepAndBrepWithVoids_VoidsValue_10(IntPtr handle,int num);
  [DllImport("OCasToDotNet.dll")]
  private static extern int StepShape_FacetedBrepAndBrepWithVoids_NbVoids_11(IntPtr handle);
  /// <summary>
  /// Wraps an existing native pointer and creates no native object.
  /// </summary>
  internal FacetedBrepAndBrepWithVoids(IntPtr h) : base(h){}
  /// <summary>
  /// The base receives IntPtr.Zero first, and handle is set inside the try so that a native failure
  /// during creation can be mapped to OpenCascade.Exception.
  /// </summary>
  public FacetedBrepAndBrepWithVoids() : base(IntPtr.Zero) {
    try {
      handle = StepShape_FacetedBrepAndBrepWithVoids_Create_0();
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// Passes only the name and the outer closed shell; the faceted and voids parts can be supplied
  /// later with SetFacetedBrep, SetBrepWithVoids or SetVoids.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName,ClosedShell aOuter) {
    try {
      StepShape_FacetedBrepAndBrepWithVoids_Init_1(handle,(IntPtr)aName,(IntPtr)aOuter);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// Sets name, outer shell and both part objects in a single native call.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName,ClosedShell aOuter,FacetedBrep aFacetedBrep,BrepWithVoids aBrepWithVoids) {
    try {
      StepShape_FacetedBrepAndBrepWithVoids_Init_2(handle,(IntPtr)aName,(IntPtr)aOuter,(IntPtr)aFacetedBrep,(IntPtr)aBrepWithVoids);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// Supplies the void shells as an array instead of as a BrepWithVoids object.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName,ClosedShell aOuter,HArray1OfOrientedClosedShell aVoids) {
    try {
      StepShape_FacetedBrepAndBrepWithVoids_Init_3(handle,(IntPtr)aName,(IntPtr)aOuter,(IntPtr)aVoids);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// Replaces only the faceted part; the outer shell and voids are not passed here.
  /// </summary>
  public virtual void SetFacetedBrep(FacetedBrep aFacetedBrep) {
    try {
      StepShape_FacetedBrepAndBrepWithVoids_SetFacetedBrep_4(handle,(IntPtr)aFacetedBrep);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual FacetedBrep FacetedBrep() {
    try {
      // The as cast yields null rather than throwing if the wrapper from OpenCascade.Handle.Create
      // is not a FacetedBrep.
      FacetedBrep result = OpenCascade.Handle.Create(StepShape_FacetedBrepAndBrepWithVoids_FacetedBrep_5(handle)) as FacetedBrep;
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
  /// Replaces only the voids part object through its own native call.
  /// </summary>
  public virtual void SetBrepWithVoids(BrepWithVoids aBrepWithVoids) {
    try {
      StepShape_FacetedBrepAndBrepWithVoids_SetBrepWithVoids_6(handle,(IntPtr)aBrepWithVoids);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual BrepWithVoids BrepWithVoids() {
    try {
      // A returned wrapper of another type becomes null through the as cast.
      BrepWithVoids result = OpenCascade.Handle.Create(StepShape_FacetedBrepAndBrepWithVoids_BrepWithVoids_7(handle)) as BrepWithVoids;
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
  /// Hands the whole array pointer to native code in one call rather than setting shells one by
  /// one.
  /// </summary>
  public virtual void SetVoids(HArray1OfOrientedClosedShell aVoids) {
    try {
      StepShape_FacetedBrepAndBrepWithVoids_SetVoids_8(handle,(IntPtr)aVoids);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual HArray1OfOrientedClosedShell Voids() {
    try {
      // Returns a wrapper for the whole native array, so callers can read it without indexing
      // through VoidsValue.
      HArray1OfOrientedClosedShell result = OpenCascade.Handle.Create(StepShape_FacetedBrepAndBrepWithVoids_Voids_9(handle)) as HArray1OfOrientedClosedShell;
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
  /// num goes to native code without any check on the managed side, so callers should keep it
  /// within the bounds reported by the native array or NbVoids.
  /// </summary>
  public virtual OrientedClosedShell VoidsValue(int num) {
    try {
      OrientedClosedShell result = OpenCascade.Handle.Create(StepShape_FacetedBrepAndBrepWithVoids_VoidsValue_10(handle,num)) as OrientedClosedShell;
      return result;
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual int NbVoids() {
    try {
      // The count is read from native code on every call, and the wrapper keeps no cached copy.
      int result = StepShape_FacetedBrepAndBrepWithVoids_NbVoids_11(handle);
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
