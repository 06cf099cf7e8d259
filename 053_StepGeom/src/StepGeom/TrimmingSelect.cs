/*
 * Wraps a native StepGeom trimming select, giving managed access to its two case-number queries,
 * its member factory, and its cartesian point and parameter value. Each method passes the
 * inherited handle pointer, plus the native pointer or value of any argument, to one OCasToDotNet
 * export and returns what comes back. Returned pointers are wrapped through
 * OpenCascade.Handle.Create. Native faults are rethrown as OpenCascade.Exception, with a message
 * only for access violations.
 */
using System;
using System.Runtime.InteropServices;

namespace StepGeom {

[System.Security.SuppressUnmanagedCodeSecurity]
public class TrimmingSelect : OpenCascade.Handle {
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_TrimmingSelect_Create_0")] extern static private System.IntPtr StepGeom_TrimmingSelect_Create_0 ();
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_TrimmingSelect_CaseNum_1")] extern static private int StepGeom_TrimmingSelect_CaseNum_1 (System.IntPtr handle, System.IntPtr ent);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_TrimmingSelect_NewMember_2")] extern static private System.IntPtr StepGeom_TrimmingSelect_NewMember_2 (System.IntPtr handle);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_TrimmingSelect_CaseMem_3")] extern static private int StepGeom_TrimmingSelect_CaseMem_3 (System.IntPtr handle, System.IntPtr ent);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_TrimmingSelect_CartesianPoint_4")] extern static private System.IntPtr StepGeom_TrimmingSelect_CartesianPoint_4 (System.IntPtr handle);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_TrimmingSelect_SetParameterValue_5")] extern static private void StepGeom_TrimmingSelect_SetParameterValue_5 (System.IntPtr handle, double aParameterValue);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_TrimmingSelect_ParameterValue_6")] extern static private double StepGeom_TrimmingSelect_ParameterValue_6 (System.IntPtr handle);


  /// <summary>
  /// Wraps an existing native pointer and creates no new native object.
  /// </summary>
  internal TrimmingSelect (System.IntPtr h) : base (h) {}
  public TrimmingSelect () : base (System.IntPtr.Zero) {
     //OCC195
     try {
       handle = StepGeom_TrimmingSelect_Create_0 ();
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// The entity is converted through the explicit OpenCascade.Handle conversion. The integer comes
  /// straight from the native side, with no mapping or range check in managed code.
  /// </summary>
  public virtual int CaseNum (Standard.Transient ent) {
     //OCC195
     try {
      int retVal = StepGeom_TrimmingSelect_CaseNum_1 ((System.IntPtr) handle, (System.IntPtr) (OpenCascade.Handle) ent);
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// The as cast yields null if the wrapper Handle.Create builds is not a StepData.SelectMember. No
  /// managed code here stores the new member on this object.
  /// </summary>
  public virtual StepData.SelectMember NewMember () {
     //OCC195
     try {
      StepData.SelectMember retVal = OpenCascade.Handle.Create (StepGeom_TrimmingSelect_NewMember_2 ((System.IntPtr) handle)) as StepData.SelectMember;
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// Works like CaseNum, but takes a StepData.SelectMember and calls the CaseMem_3 export.
  /// </summary>
  public virtual int CaseMem (StepData.SelectMember ent) {
     //OCC195
     try {
      int retVal = StepGeom_TrimmingSelect_CaseMem_3 ((System.IntPtr) handle, (System.IntPtr) (OpenCascade.Handle) ent);
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// The method has the same name as the type it returns. In a type position, such as the retVal
  /// declaration, C# looks up only types, so the name there still means the type. The as cast gives
  /// null if the wrapper is not of that type.
  /// </summary>
  public virtual CartesianPoint CartesianPoint () {
     //OCC195
     try {
      CartesianPoint retVal = OpenCascade.Handle.Create (StepGeom_TrimmingSelect_CartesianPoint_4 ((System.IntPtr) handle)) as CartesianPoint;
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// The double goes to the native side by value, with no managed check.
  /// </summary>
  public virtual void SetParameterValue (double aParameterValue) {
     //OCC195
     try {
StepGeom_TrimmingSelect_SetParameterValue_5 ((System.IntPtr) handle, aParameterValue);
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// The value is read back from the native object on every call, not from a managed copy.
  /// </summary>
  public virtual double ParameterValue () {
     //OCC195
     try {
      double retVal = StepGeom_TrimmingSelect_ParameterValue_6 ((System.IntPtr) handle);
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
}

}
