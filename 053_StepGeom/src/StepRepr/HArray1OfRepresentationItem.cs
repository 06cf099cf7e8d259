/*
 * Wraps a native one-dimensional array of representation items whose index range is fixed by the
 * Low and Up bounds given at construction. Length, Lower and Upper read that range from native
 * code. Array1 and ChangeArray1 each return the underlying array as an Array1OfRepresentationItem
 * wrapper. The class derives directly from OpenCascade.Handle and works through its handle field,
 * and each public member turns native SEH failures and access violations into
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepRepr {
  [SuppressUnmanagedCodeSecurity]
  public class HArray1OfRepresentationItem : OpenCascade.Handle {
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_HArray1OfRepresentationItem_Create_0")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr StepRepr_HArray1OfRepresentationItem_Create_0(System.Int32 Low, System.Int32 Up);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_HArray1OfRepresentationItem_Length_3")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.Int32 StepRepr_HArray1OfRepresentationItem_Length_3(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_HArray1OfRepresentationItem_Lower_4")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.Int32 StepRepr_HArray1OfRepresentationItem_Lower_4(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_HArray1OfRepresentationItem_Upper_5")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.Int32 StepRepr_HArray1OfRepresentationItem_Upper_5(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_HArray1OfRepresentationItem_Array1_9")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr StepRepr_HArray1OfRepresentationItem_Array1_9(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_HArray1OfRepresentationItem_ChangeArray1_10")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr StepRepr_HArray1OfRepresentationItem_ChangeArray1_10(System.IntPtr handle);
    /// <summary>
    /// Adopts an existing native array pointer as it is, with no bounds given or checked.
    /// </summary>
    internal HArray1OfRepresentationItem(System.IntPtr h) : base(h) {
    }
    /// <summary>
    /// Low and Up are passed to native code unchanged and fix the index range for the object's
    /// lifetime; any check on Up below Low is left to native code.
    /// </summary>
    public HArray1OfRepresentationItem(System.Int32 Low, System.Int32 Up) : base(System.IntPtr.Zero) {
      try {
      handle = StepRepr_HArray1OfRepresentationItem_Create_0(Low, Up);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// For bounds 1 and 5 this returns 5, that is Upper minus Lower plus one, as in the library's
    /// one-based arrays.
    /// </summary>
    public virtual System.Int32 Length() {
      try {
        System.Int32 _ret = StepRepr_HArray1OfRepresentationItem_Length_3(handle);
        return _ret;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the Low value given at construction, for example 1 for the range 1 to 5; indices
    /// below it are outside the array.
    /// </summary>
    public virtual System.Int32 Lower() {
      try {
        System.Int32 _ret = StepRepr_HArray1OfRepresentationItem_Lower_4(handle);
        return _ret;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the Up value given at construction, for example 5 for the range 1 to 5; loops over
    /// the items should run from Lower to Upper inclusive.
    /// </summary>
    public virtual System.Int32 Upper() {
      try {
        System.Int32 _ret = StepRepr_HArray1OfRepresentationItem_Upper_5(handle);
        return _ret;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The native pointer goes through OpenCascade.Handle.Create and an as cast, so the result is
    /// null if that wrapper is not an Array1OfRepresentationItem.
    /// </summary>
    public virtual StepRepr.Array1OfRepresentationItem Array1() {
      try {
        StepRepr.Array1OfRepresentationItem _ret = OpenCascade.Handle.Create(StepRepr_HArray1OfRepresentationItem_Array1_9(handle)) as StepRepr.Array1OfRepresentationItem;
        return _ret;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// In the native library ChangeArray1 yields the modifiable array and Array1 the read-only one;
    /// here both return the same managed type, so that distinction is not enforced on this side.
    /// </summary>
    public virtual StepRepr.Array1OfRepresentationItem ChangeArray1() {
      try {
        StepRepr.Array1OfRepresentationItem _ret = OpenCascade.Handle.Create(StepRepr_HArray1OfRepresentationItem_ChangeArray1_10(handle)) as StepRepr.Array1OfRepresentationItem;
        return _ret;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
