/*
 * Wraps a native settings object that holds switches for section output. It has separate flags for
 * closed and opened sections, two output forms for closed sections, and an optional tolerance
 * override. Each flag has a getter and an enable method that forward the wrapped pointer and
 * rethrow any pending native exception. No flag is cached in this class, so every read asks the
 * native object again. createObject makes a new native instance, and Dispose deletes it only when
 * this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize
{
using System;
using System.Runtime.InteropServices;

public class OdTvSectionGeometryOutput : OdTvClippedGeometryOutput {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base is given the upcast pointer, while swigCPtr keeps cPtr for the calls in this class;
  /// cMemoryOwn controls deletion in Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvSectionGeometryOutput(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryOutput_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvSectionGeometryOutput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before the native delete and the handle is zeroed afterward, so a second
  /// call skips straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvSectionGeometryOutput(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Reads the flag from the native object on every call. Because nothing is held on the managed
  /// side, the result is whatever the native object reports at that moment.
  /// </summary>
  public bool isClosedSectionsOutputEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryOutput_isClosedSectionsOutputEnabled(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The same method switches the output on with true and off with false; there is no separate
  /// disable call.
  /// </summary>
  public void enableClosedSectionsOutput(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryOutput_enableClosedSectionsOutput(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isOpenedSectionsOutputEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryOutput_isOpenedSectionsOutputEnabled(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void enableOpenedSectionsOutput(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryOutput_enableOpenedSectionsOutput(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Closed sections have two output forms, plain polylines or a shell with polylines, and each
  /// form has its own getter and enable pair. Nothing in this wrapper stops both forms from being
  /// enabled together.
  /// </summary>
  public bool isOutputOfClosedSectionsAsPolylinesEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryOutput_isOutputOfClosedSectionsAsPolylinesEnabled(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void enableOutputOfClosedSectionsAsPolylines(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryOutput_enableOutputOfClosedSectionsAsPolylines(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isOutputOfClosedSectionsAsShellWithPolylinesEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryOutput_isOutputOfClosedSectionsAsShellWithPolylinesEnabled(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void enableOutputOfClosedSectionsAsShellWithPolylines(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryOutput_enableOutputOfClosedSectionsAsShellWithPolylines(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The override is split across this flag and the value from sectionToleranceOverride. The value
  /// alone does not show whether the override is currently enabled, so read both.
  /// </summary>
  public bool isSectionToleranceOverrideEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryOutput_isSectionToleranceOverrideEnabled(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double sectionToleranceOverride() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryOutput_sectionToleranceOverride(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// tolOverride is passed through unchanged, with no range or sign check on the managed side.
  /// </summary>
  public void setSectionToleranceOverride(double tolOverride) {
    TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryOutput_setSectionToleranceOverride(swigCPtr, tolOverride);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses its own native call instead of a particular value, so clearing the override needs no
  /// sentinel number.
  /// </summary>
  public void resetSectionToleranceOverride() {
    TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryOutput_resetSectionToleranceOverride(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The factory's native pointer goes to GetObject with both flags true, the same call shape
  /// openObject uses for render settings.
  /// </summary>
  public static OdTvSectionGeometryOutput createObject() {
    OdTvSectionGeometryOutput ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSectionGeometryOutput>(TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryOutput_createObject(), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer, so it can run without a wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryOutput_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
