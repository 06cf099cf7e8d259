/*
 * Wraps a native select value built on StepData.SelectType that can stand for either a Pcurve or a
 * Surface. CaseNum asks native code to classify a given entity and returns its integer answer
 * unchanged. Pcurve and Surface fetch the held value, each typed as one of the two alternatives.
 * Every native call goes through the inherited handle, and native SEH failures and access
 * violations are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepGeom {
  [SuppressUnmanagedCodeSecurity]
  public class PcurveOrSurface : StepData.SelectType {
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_PcurveOrSurface_Create_0")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr StepGeom_PcurveOrSurface_Create_0();
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_PcurveOrSurface_CaseNum_1")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.Int32 StepGeom_PcurveOrSurface_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_PcurveOrSurface_Pcurve_2")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr StepGeom_PcurveOrSurface_Pcurve_2(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_PcurveOrSurface_Surface_3")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr StepGeom_PcurveOrSurface_Surface_3(System.IntPtr handle);
    /// <summary>
    /// Adopts an existing native pointer; nothing is created or checked.
    /// </summary>
    internal PcurveOrSurface(System.IntPtr h) : base(h) {
    }
    /// <summary>
    /// Creates the native select object and stores its pointer in handle, replacing the IntPtr.Zero
    /// given to the base.
    /// </summary>
    public PcurveOrSurface() : base(System.IntPtr.Zero) {
      try {
      handle = StepGeom_PcurveOrSurface_Create_0();
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The entity is sent as a native pointer, and the integer comes straight back from the native
    /// classifier; this method does no mapping from that number to Pcurve or Surface.
    /// </summary>
    public virtual System.Int32 CaseNum(Standard.Transient ent) {
      try {
        System.Int32 _ret = StepGeom_PcurveOrSurface_CaseNum_1(handle, (System.IntPtr)(OpenCascade.Handle)ent);
        return _ret;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the held value as a Pcurve; when the wrapper from OpenCascade.Handle.Create is not a
    /// Pcurve, the as cast gives null rather than an exception, so check CaseNum first or test for
    /// null.
    /// </summary>
    public virtual StepGeom.Pcurve Pcurve() {
      try {
        StepGeom.Pcurve _ret = OpenCascade.Handle.Create(StepGeom_PcurveOrSurface_Pcurve_2(handle)) as StepGeom.Pcurve;
        return _ret;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Mirrors Pcurve for the surface alternative, with the same null result when the type does not
    /// match.
    /// </summary>
    public virtual StepGeom.Surface Surface() {
      try {
        StepGeom.Surface _ret = OpenCascade.Handle.Create(StepGeom_PcurveOrSurface_Surface_3(handle)) as StepGeom.Surface;
        return _ret;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
