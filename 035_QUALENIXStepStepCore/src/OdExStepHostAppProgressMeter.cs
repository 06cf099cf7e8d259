/*
 * Wraps a native STEP progress meter that derives from the host application progress meter. Each
 * method passes the stored handle to a native entry point and rethrows any exception the native
 * side left pending. Dispose deletes the native object only when this wrapper owns it, then lets
 * the base release its upcast handle.
 */
using System;
using System.Resources;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Step.StepCore {
  using OdString = String;
  using OdImageBase = IntPtr;
  using OdTChar = Byte;

  using QUALENIX.Kernel.TD_RootIntegrated;
  using QUALENIX.Sdai.sdai;

  /// <summary cref="OdExStepHostAppProgressMeter_Class">
  /// <para>This class represents a host application progress meter for STEP operations.</para>
  /// </summary>
  public class OdExStepHostAppProgressMeter : OdDbHostAppProgressMeter
  {    
    /// <summary>
    /// <para>OdExStepHostAppProgressMeter constructor initialization.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdExStepHostAppProgressMeter(IntPtr cPtr, bool cMemoryOwn)
      : base(StepCore_GlobalsPINVOKE.OdExStepHostAppProgressMeter_SWIGUpcast(cPtr), cMemoryOwn)
    {
      // Keeps the pointer in this class's own type, while the base receives the upcast one.
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdExStepHostAppProgressMeter obj)
    {
      // A null meter maps to a zero handle.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    HandleRef swigCPtr;

    private object locker = new object();

    protected override void Dispose(bool disposing)
    {
      lock(this)
      {
        if(swigCPtr.Handle != IntPtr.Zero)
        {
          if(swigCMemOwn)
          {
            // Clearing ownership before the delete keeps a repeated Dispose from deleting the
            // object twice.
            swigCMemOwn = false;
            StepCore_GlobalsPINVOKE.delete_OdExStepHostAppProgressMeter(swigCPtr);
          }
          // A zeroed handle makes any later Dispose skip the native delete.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }


/// <summary>
/// <para> Starts operation.</para>
/// </summary>
    public override void start() {
      // This override always calls the native start directly, with no check for an override in a
      // subclass.
      StepCore_GlobalsPINVOKE.OdExStepHostAppProgressMeter_start(swigCPtr);
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

/// <summary>
/// <para> Disables output to console.</para>
/// <param name="disable">[in] flag.</param>
/// </summary>
    public void disableOutput(bool disable) {
      // Passing true suppresses console output; passing false enables it again.
      StepCore_GlobalsPINVOKE.OdExStepHostAppProgressMeter_disableOutput(swigCPtr, disable);
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

/// <summary>
/// <para> Sets prefix for all messages.</para>
/// <param name="prefix">[in] string for prefix.</param>
/// </summary>
    public void setPrefix(string prefix) {
      // The prefix string is marshaled to native code on each call.
      StepCore_GlobalsPINVOKE.OdExStepHostAppProgressMeter_setPrefix(swigCPtr, prefix);
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
