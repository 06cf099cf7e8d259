/*
 * Wraps a native circle object whose pointer lives in the inherited handle field, and forwards
 * every call to a matching export of OCasToDotNet.dll. The public constructor creates the native
 * object, and the internal one adopts a pointer that already exists. Init sets the name and the
 * placement, and may also set the radius; SetRadius and Radius then write and read the radius
 * directly on the native object. Each public member rethrows an SEHException or an
 * AccessViolationException from native code as an OpenCascade.Exception, and only the
 * access-violation case carries a message.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepGeom {
  [SuppressUnmanagedCodeSecurity]
  public class Circle : StepGeom.Conic {
    /// <summary>
    /// Each EntryPoint name ends in its own suffix, so the two Init overloads bind to separate
    /// native symbols even though the managed methods share one name.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Circle_Create_0")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr StepGeom_Circle_Create_0();
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Circle_Init_1")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepGeom_Circle_Init_1(System.IntPtr handle, System.IntPtr aName, System.IntPtr aPosition);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Circle_Init_2")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepGeom_Circle_Init_2(System.IntPtr handle, System.IntPtr aName, System.IntPtr aPosition, System.Double aRadius);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Circle_SetRadius_3")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepGeom_Circle_SetRadius_3(System.IntPtr handle, System.Double aRadius);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Circle_Radius_4")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.Double StepGeom_Circle_Radius_4(System.IntPtr handle);
    /// <summary>
    /// Wraps an existing native pointer as it is: no native object is created, and this path has no
    /// exception translation.
    /// </summary>
    internal Circle(System.IntPtr h) : base(h) {
    }
    /// <summary>
    /// The base first receives IntPtr.Zero because the native object is created inside the body,
    /// where a failure can be translated; handle is overwritten once creation returns.
    /// </summary>
    public Circle() : base(System.IntPtr.Zero) {
      try {
      handle = StepGeom_Circle_Create_0();
      } catch (System.Runtime.InteropServices.SEHException) {
        // Structured native exceptions become an OpenCascade.Exception with no message, while
        // access violations below get a fixed text.
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Passes only the name and the placement, each as a native pointer; no radius is sent, so use
    /// SetRadius afterwards or the three-argument overload.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aName, StepGeom.Axis2Placement aPosition) {
      try {
        StepGeom_Circle_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aName, (System.IntPtr)(OpenCascade.Handle)aPosition);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Same as the two-argument Init, but the radius goes to native code in the same call, as a
    /// double passed by value.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aName, StepGeom.Axis2Placement aPosition, System.Double aRadius) {
      try {
        StepGeom_Circle_Init_2(handle, (System.IntPtr)(OpenCascade.Handle)aName, (System.IntPtr)(OpenCascade.Handle)aPosition, aRadius);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Writes the radius on the native object, with no range check on the managed side.
    /// </summary>
    public virtual void SetRadius(System.Double aRadius) {
      try {
        StepGeom_Circle_SetRadius_3(handle, aRadius);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Reads the radius from native code on every call; no value is cached in this wrapper.
    /// </summary>
    public virtual System.Double Radius() {
      try {
        System.Double _ret = StepGeom_Circle_Radius_4(handle);
        return _ret;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
