/*
 * Managed wrapper over a native property holder that configures a DWG to STEP import. It covers
 * schema version, conversion flags, host services, the source DWG database, the target STEP model,
 * the root product name, a log file path and a file matrix pointer. Each get_ and put_ forwards
 * the native pointer and value to a matching entry point, then rethrows any exception native code
 * left pending. The wrapper keeps no copy of any value, so every read goes back to native code.
 * PropertiesInfo and GeneratePropMap work with OdRxDictionary objects.
 */
namespace QUALENIX.Exchange.Dwg2Step {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class DWG_STEP_IMPORT_OdStepImportProperties : QUALENIX.Kernel.TD_RootIntegrated.OdRxDispatchImpl {
  /// <summary>
  /// Pointer for this type before upcasting; the base class holds the upcast one.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; the base receives the pointer
  /// after the native upcast.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public DWG_STEP_IMPORT_OdStepImportProperties(IntPtr cPtr, bool cMemoryOwn) : base(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(DWG_STEP_IMPORT_OdStepImportProperties obj) {
    // A null wrapper gives a zero handle, which native code sees as a null pointer.
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks, clears ownership before deleting, zeroes the handle, then lets the base release its own
  /// state. Repeat calls only reach base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Dwg2Step_GlobalsPINVOKE.delete_DWG_STEP_IMPORT_OdStepImportProperties(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the new native object typed as OdRxDictionary, not as this class, with true as the
  /// second GetRXObject argument.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary createObject() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_createObject(), true, true);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The schema version travels as a short. A DWG_STEP_IMPORT_SchemaVersion value can be cast to
  /// it; for example, kAP242 becomes 2.
  /// </summary>
  public short get_SchemaVersion() {
    short ret = Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_get_SchemaVersion(swigCPtr);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ver is passed to native code unchanged, with no range check on the managed side.
  /// </summary>
  public void put_SchemaVersion(short ver) {
    Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_put_SchemaVersion(swigCPtr, ver);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null stepServices is passed as a zero pointer.
  /// </summary>
  public void put_StepServices(QUALENIX.Step.StepCore.OdStepHostAppServices stepServices) {
    Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_put_StepServices(swigCPtr, QUALENIX.Step.StepCore.OdStepHostAppServices.getCPtr(stepServices));
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with true as the second GetRXObject argument, as get_DwgDatabase
  /// and get_StepModel also do.
  /// </summary>
  public QUALENIX.Step.StepCore.OdStepHostAppServices get_StepServices() {
    QUALENIX.Step.StepCore.OdStepHostAppServices ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.StepCore.OdStepHostAppServices>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_get_StepServices(swigCPtr), true, true);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The database comes back as a plain OdRxObject; put_DwgDatabase likewise accepts any OdRxObject
  /// and passes null as a zero pointer.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdRxObject get_DwgDatabase() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_get_DwgDatabase(swigCPtr), true, true);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void put_DwgDatabase(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject oddbdatabase) {
    Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_put_DwgDatabase(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(oddbdatabase));
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The conversion mode is a short holding bit flags. A DWG_STEP_IMPORT_ConversionMode combination
  /// cast to short fits; for example, kPMIConversion | kEnableFileLog is 0x1 | 0x8 = 9.
  /// </summary>
  public short get_ConversionMode() {
    short ret = Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_get_ConversionMode(swigCPtr);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// mode is passed unchanged, so bits outside the defined flags are not filtered on the managed
  /// side.
  /// </summary>
  public void put_ConversionMode(short mode) {
    Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_put_ConversionMode(swigCPtr, mode);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a raw pointer with no wrapper and no ownership; the managed side neither copies nor
  /// frees what it points to.
  /// </summary>
  public IntPtr get_FileMatrix() {
    IntPtr ret = Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_get_FileMatrix(swigCPtr);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fileMatrix is passed as is; the managed side neither copies nor frees the memory behind it.
  /// </summary>
  public void put_FileMatrix(IntPtr fileMatrix) {
    Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_put_FileMatrix(swigCPtr, fileMatrix);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Strings are marshalled by the default P/Invoke rules in both directions.
  /// </summary>
  public string get_RootProductName() {
    string ret = Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_get_RootProductName(swigCPtr);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void put_RootProductName(string rootProductName) {
    Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_put_RootProductName(swigCPtr, rootProductName);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The STEP model also comes back as a plain OdRxObject; its setter, put_StepModel, follows the
  /// log file path members.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdRxObject get_StepModel() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_get_StepModel(swigCPtr), true, true);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string get_LogFilePath() {
    string ret = Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_get_LogFilePath(swigCPtr);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void put_LogFilePath(string logFilePath) {
    Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_put_LogFilePath(swigCPtr, logFilePath);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void put_StepModel(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject stepModel) {
    Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_put_StepModel(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(stepModel));
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes arg0 to native GeneratePropMap for this object; a null arg0 becomes a zero pointer.
  /// </summary>
  public virtual void GeneratePropMap(QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary arg0) {
    Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_GeneratePropMap(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary.getCPtr(arg0));
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned dictionary with false as the second GetRXObject argument, where
  /// createObject passes true.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary PropertiesInfo() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_PropertiesInfo(swigCPtr), false, true);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base version with new, since static members cannot be overridden.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportProperties_getRealClassName(ptr);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
