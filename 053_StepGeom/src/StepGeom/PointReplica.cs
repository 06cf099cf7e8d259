/*
 * Wraps a native StepGeom point replica, adding an initializer and a get/set pair for its
 * cartesian transformation operator to the Point wrapper it derives from. A caller creates it with
 * the parameterless constructor and then calls one of the Init overloads. After that,
 * SetTransformation and Transformation can be called as needed. Each call passes the inherited
 * handle and the native pointers of its arguments to OCasToDotNet, and native faults come back as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepGeom {

[System.Security.SuppressUnmanagedCodeSecurity]
public class PointReplica : Point {
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_PointReplica_Create_0")] extern static private System.IntPtr StepGeom_PointReplica_Create_0 ();
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_PointReplica_Init_1")] extern static private void StepGeom_PointReplica_Init_1 (System.IntPtr handle, System.IntPtr aName);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_PointReplica_Init_2")] extern static private void StepGeom_PointReplica_Init_2 (System.IntPtr handle, System.IntPtr aName, System.IntPtr aParentPt, System.IntPtr aTransformation);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_PointReplica_SetTransformation_5")] extern static private void StepGeom_PointReplica_SetTransformation_5 (System.IntPtr handle, System.IntPtr aTransformation);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_PointReplica_Transformation_6")] extern static private System.IntPtr StepGeom_PointReplica_Transformation_6 (System.IntPtr handle);


  /// <summary>
  /// Wraps an existing native pointer and creates no new native object.
  /// </summary>
  internal PointReplica (System.IntPtr h) : base (h) {}
  /// <summary>
  /// Creates the native replica and keeps its pointer in handle. Initialization is a separate Init
  /// call.
  /// </summary>
  public PointReplica () : base (System.IntPtr.Zero) {
     //OCC195
     try {
       handle = StepGeom_PointReplica_Create_0 ();
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// Sends only the name pointer. The parent point and the transformation are not passed by this
  /// overload.
  /// </summary>
  public virtual void Init (TCollection.HAsciiString aName) {
     //OCC195
     try {
StepGeom_PointReplica_Init_1 ((System.IntPtr) handle, (System.IntPtr) (OpenCascade.Handle) aName);
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// Converts each argument to its native pointer through the explicit OpenCascade.Handle
  /// conversion. The order is name, parent point, transformation, which matches the parameter order
  /// of Init_2.
  /// </summary>
  public virtual void Init (TCollection.HAsciiString aName, Point aParentPt, CartesianTransformationOperator aTransformation) {
     //OCC195
     try {
StepGeom_PointReplica_Init_2 ((System.IntPtr) handle, (System.IntPtr) (OpenCascade.Handle) aName, (System.IntPtr) (OpenCascade.Handle) aParentPt, (System.IntPtr) (OpenCascade.Handle) aTransformation);
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// Passes only the new operator's pointer. This wrapper keeps no managed reference to it.
  /// </summary>
  public virtual void SetTransformation (CartesianTransformationOperator aTransformation) {
     //OCC195
     try {
StepGeom_PointReplica_SetTransformation_5 ((System.IntPtr) handle, (System.IntPtr) (OpenCascade.Handle) aTransformation);
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// The as cast yields null if the wrapper Handle.Create builds is not a
  /// CartesianTransformationOperator.
  /// </summary>
  public virtual CartesianTransformationOperator Transformation () {
     //OCC195
     try {
      CartesianTransformationOperator retVal = OpenCascade.Handle.Create (StepGeom_PointReplica_Transformation_6 ((System.IntPtr) handle)) as CartesianTransformationOperator;
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
}

}
