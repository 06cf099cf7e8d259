/*
 * Wraps a native revolved area solid and a native bounded array of STEP faces from
 * OCasToDotNet.dll. RevolvedAreaSolid is created empty, then given a name, a swept surface, an
 * axis and an angle through Init or the setters, and getters read the values back. HArray1OfFace
 * is allocated with explicit bounds, reports those bounds and its length, and exposes its contents
 * as an Array1OfFace wrapper. Every method passes the stored handle to one native entry point and
 * rethrows native faults as OpenCascade.Exception.
 */
namespace StepShape {
  using System;
  using System.Security;
  using System.Runtime.InteropServices;
  
  [SuppressUnmanagedCodeSecurity]
  public class RevolvedAreaSolid : SweptAreaSolid {
    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_RevolvedAreaSolid_Create_0")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_RevolvedAreaSolid_Create_0 (
      );

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_RevolvedAreaSolid_Init_1")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void StepShape_RevolvedAreaSolid_Init_1 (
      IntPtr handle, IntPtr aName, IntPtr aSweptArea);

    /// <summary>
    /// The angle travels as a plain double next to the object pointers, so no managed wrapper is
    /// involved for it.
    /// </summary>
    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_RevolvedAreaSolid_Init_2")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void StepShape_RevolvedAreaSolid_Init_2 (
      IntPtr handle, IntPtr aName, IntPtr aSweptArea, 
      IntPtr aAxis, double aAngle);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_RevolvedAreaSolid_SetAxis_3")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void StepShape_RevolvedAreaSolid_SetAxis_3 (
      IntPtr handle, IntPtr aAxis);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_RevolvedAreaSolid_Axis_4")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_RevolvedAreaSolid_Axis_4 (
      IntPtr handle);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_RevolvedAreaSolid_SetAngle_5")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void StepShape_RevolvedAreaSolid_SetAngle_5 (
      IntPtr handle, double aAngle);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_RevolvedAreaSolid_Angle_6")]
    [SuppressUnmanagedCodeSecurity]
    private static extern double StepShape_RevolvedAreaSolid_Angle_6 (
      IntPtr handle);

    internal RevolvedAreaSolid (IntPtr h) : base (h) { }

    /// <summary>
    /// Only allocates the native solid, so its fields are set afterwards through Init or SetAxis
    /// and SetAngle.
    /// </summary>
    public RevolvedAreaSolid () : base (IntPtr.Zero) {
      try {
        handle = StepShape_RevolvedAreaSolid_Create_0 ();
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sets the name and the swept surface only, and leaves the axis and angle to the setters.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName, StepGeom.CurveBoundedSurface aSweptArea) {
      try {
        StepShape_RevolvedAreaSolid_Init_1 (handle, ( IntPtr ) aName, ( IntPtr ) aSweptArea);
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sets all four fields in one call, with aAngle passed to native code unchanged.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName, StepGeom.CurveBoundedSurface aSweptArea, StepGeom.Axis1Placement aAxis, double aAngle) {
      try {
        StepShape_RevolvedAreaSolid_Init_2 (handle, ( IntPtr ) aName, ( IntPtr ) aSweptArea, ( IntPtr ) aAxis, aAngle);
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Replaces only the axis, and leaves the swept surface and angle as they were.
    /// </summary>
    public virtual void SetAxis (StepGeom.Axis1Placement aAxis) {
      try {
        StepShape_RevolvedAreaSolid_SetAxis_3 (handle, ( IntPtr ) aAxis);
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The as cast yields null if the wrapper from Handle.Create is not an Axis1Placement.
    /// </summary>
    public virtual StepGeom.Axis1Placement Axis () {
      try {
        StepGeom.Axis1Placement d = OpenCascade.Handle.Create (StepShape_RevolvedAreaSolid_Axis_4 (handle)) as StepGeom.Axis1Placement;
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The value is stored as given, and no range or unit conversion happens on the managed side.
    /// </summary>
    public virtual void SetAngle (double aAngle) {
      try {
        StepShape_RevolvedAreaSolid_SetAngle_5 (handle, aAngle);
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Returns the stored angle, which is exactly what was last passed to Init or SetAngle.
    /// </summary>
    public virtual double Angle () {
      try {
        double d = StepShape_RevolvedAreaSolid_Angle_6 (handle);
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
  }

  /// <summary>
  /// Same pattern as HArray1OfEdge, but for faces: a managed wrapper around a native bounded array.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  public class HArray1OfFace : OpenCascade.Handle {
    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_HArray1OfFace_Create_0")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_HArray1OfFace_Create_0 (
      int Low, int Up);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_HArray1OfFace_Length_3")]
    [SuppressUnmanagedCodeSecurity]
    private static extern int StepShape_HArray1OfFace_Length_3 (
      IntPtr handle);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_HArray1OfFace_Lower_4")]
    [SuppressUnmanagedCodeSecurity]
    private static extern int StepShape_HArray1OfFace_Lower_4 (
      IntPtr handle);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_HArray1OfFace_Upper_5")]
    [SuppressUnmanagedCodeSecurity]
    private static extern int StepShape_HArray1OfFace_Upper_5 (
      IntPtr handle);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_HArray1OfFace_Array1_9")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_HArray1OfFace_Array1_9 (
      IntPtr handle);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_HArray1OfFace_ChangeArray1_10")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_HArray1OfFace_ChangeArray1_10 (
      IntPtr handle);

    internal HArray1OfFace (IntPtr h) : base (h) { }

    /// <summary>
    /// Bounds go to native code unchanged, so Low 0 and Up 4 give an array with Lower 0, Upper 4
    /// and Length 5.
    /// </summary>
    public HArray1OfFace (int Low, int Up) : base (IntPtr.Zero) {
      try {
        handle = StepShape_HArray1OfFace_Create_0 (Low, Up);
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    public virtual int Length () {
      try {
        int d = StepShape_HArray1OfFace_Length_3 (handle);
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    public virtual int Lower () {
      try {
        int d = StepShape_HArray1OfFace_Lower_4 (handle);
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    public virtual int Upper () {
      try {
        int d = StepShape_HArray1OfFace_Upper_5 (handle);
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Builds the managed wrapper for the array contents, and it is null if the created object is
    /// not an Array1OfFace.
    /// </summary>
    public virtual Array1OfFace Array1 () {
      try {
        Array1OfFace d = OpenCascade.Handle.Create (StepShape_HArray1OfFace_Array1_9 (handle)) as Array1OfFace;
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Differs from Array1 on the managed side only in the native entry point it calls.
    /// </summary>
    public virtual Array1OfFace ChangeArray1 () {
      try {
        Array1OfFace d = OpenCascade.Handle.Create (StepShape_HArray1OfFace_ChangeArray1_10 (handle)) as Array1OfFace;
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
  }
}
