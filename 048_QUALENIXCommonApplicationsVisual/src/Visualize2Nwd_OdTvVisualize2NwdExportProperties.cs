/*
 * A managed wrapper around a native export-properties object. Each instance method passes the
 * stored native handle to a matching entry point in Visualize2Nwd_GlobalsPINVOKE. It then checks
 * whether the native call recorded an error and, if so, rethrows it before returning. The settings
 * cover an explode entity, an entity set, a device, a view, a model, an export callback, a NURBS
 * flag, publishing metadata and file type and version. createObject and PropertiesInfo return the
 * settings as an OdRxDictionary, and GeneratePropMap works on a dictionary the caller supplies.
 * Lifetime follows the handle: the constructor stores it, and Dispose releases the native object
 * only when this wrapper owns it.
 */
namespace QUALENIX.CommonApplications.Visualize2Nwd {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Inherits from OdRxDispatchImpl. The base class keeps its own handle to the upcast pointer, and
/// this class keeps the pointer to the derived native type in swigCPtr.
/// </summary>
public class Visualize2Nwd_OdTvVisualize2NwdExportProperties : global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDispatchImpl {
  /// <summary>
  /// Ties the native pointer to this managed object, so the wrapper stays reachable for the length
  /// of each native call. Dispose sets it to a zero handle, and calls made after that pass
  /// IntPtr.Zero to native code.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Asks the native side for the runtime class name of cPtr, which can be any pointer, not only
  /// this instance's. The new modifier hides the base class's static version of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr cPtr) {
    string ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getRealClassName(cPtr);
    // Native code cannot throw across the interop boundary, so it records the error as pending.
    // Every wrapper method checks for it right after the call. Without this check, a failed call
    // would return ret as if it had worked.
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hidden from editor completion because callers should not usually build a wrapper from a raw
  /// pointer. cMemoryOwn decides whether Dispose deletes the native object. The base constructor
  /// receives the pointer after the upcast entry point converts it to the base type, while swigCPtr
  /// keeps the original cPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Visualize2Nwd_OdTvVisualize2NwdExportProperties(global::System.IntPtr cPtr, bool cMemoryOwn) : base(Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Visualize2Nwd_OdTvVisualize2NwdExportProperties obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // method throwing a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on this lets only one thread release the handle at a time. The zero-handle check makes
  /// a second Dispose a no-op for this class. swigCMemOwn is cleared before the delete call, so the
  /// native object is deleted at most once. A wrapper that does not own the object still has its
  /// handle reset to zero. base.Dispose runs in every case, inside the lock, so the base class can
  /// release its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Visualize2Nwd_GlobalsPINVOKE.delete_Visualize2Nwd_OdTvVisualize2NwdExportProperties(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private object locker = new object();

  /// <summary>
  /// Static, so it needs no existing wrapper. It wraps the pointer returned by the native factory
  /// as an OdRxDictionary through Helpers.GetRXObject, passing true for both flags, whereas
  /// PropertiesInfo passes false and true.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary createObject() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_createObject(), true, true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the raw pointer through without checking it, so IntPtr.Zero reaches the native setter
  /// unchanged.
  /// </summary>
  public void setEntityForExplode(IntPtr pEntity) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setEntityForExplode(swigCPtr, pEntity);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored pointer as a raw IntPtr with no managed wrapper, so the caller must know
  /// the native type to use it.
  /// </summary>
  public IntPtr getEntityForExplode() {
    IntPtr ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getEntityForExplode(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the entity set as a raw pointer. getEntitySet returns it in the same raw form, and
  /// getEntitySetObject returns it wrapped.
  /// </summary>
  public void setEntitySet(IntPtr pEntity) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setEntitySet(swigCPtr, pEntity);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getEntitySet() {
    IntPtr ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getEntitySet(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result as an OdRxObjectPtrArray through Helpers.GetObject with both flags
  /// false. Each call produces a new managed wrapper.
  /// </summary>
  public global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObjectPtrArray getEntitySetObject() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObjectPtrArray ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObjectPtrArray>(Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getEntitySetObject(swigCPtr), false, false);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other raw-pointer setters, this performs no check on managed side. getDevice returns
  /// the raw pointer and getDeviceTv returns a typed id.
  /// </summary>
  public void setDevice(IntPtr device) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setDevice(swigCPtr, device);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getDevice() {
    IntPtr ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getDevice(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new OdTvGsDeviceId around the returned pointer, with true as the second
  /// constructor argument. Two calls therefore give two separate managed objects, not one shared
  /// instance.
  /// </summary>
  public global::QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId getDeviceTv() {
    global::QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId ret = new global::QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId(Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getDeviceTv(swigCPtr), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the view as a raw pointer. getView returns it unchanged and getViewTv wraps it as an
  /// OdTvGsViewId.
  /// </summary>
  public void setView(IntPtr view) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setView(swigCPtr, view);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getView() {
    IntPtr ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getView(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like getDeviceTv, this creates a fresh OdTvGsViewId on every call, passing true as the second
  /// argument.
  /// </summary>
  public global::QUALENIX.Visualize.TV_Visualize.OdTvGsViewId getViewTv() {
    global::QUALENIX.Visualize.TV_Visualize.OdTvGsViewId ret = new global::QUALENIX.Visualize.TV_Visualize.OdTvGsViewId(Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getViewTv(swigCPtr), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the model as a raw pointer. getModel returns it raw and getModelTv returns an
  /// OdTvModelId.
  /// </summary>
  public void setModel(IntPtr model) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setModel(swigCPtr, model);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getModel() {
    IntPtr ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getModel(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new OdTvModelId on every call, passing true as the second argument, in the same way
  /// as the device and view getters.
  /// </summary>
  public global::QUALENIX.Visualize.TV_Visualize.OdTvModelId getModelTv() {
    global::QUALENIX.Visualize.TV_Visualize.OdTvModelId ret = new global::QUALENIX.Visualize.TV_Visualize.OdTvModelId(Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getModelTv(swigCPtr), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The callback is handed over only as a pointer. Nothing on managed side keeps a delegate or
  /// other object alive for it.
  /// </summary>
  public void setExportCallback(IntPtr pCallback) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setExportCallback(swigCPtr, pCallback);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getExportCallback() {
    IntPtr ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getExportCallback(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a single boolean to the native object, and getConvertNurbsToSpline reads it back through
  /// the same handle.
  /// </summary>
  public void setConvertNurbsToSpline(bool bValue) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setConvertNurbsToSpline(swigCPtr, bValue);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getConvertNurbsToSpline() {
    bool ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getConvertNurbsToSpline(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is converted by the interop layer on each call. getPubAuthor returns a new managed
  /// string each time.
  /// </summary>
  public void setPubAuthor(string pubAuthor) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setPubAuthor(swigCPtr, pubAuthor);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPubAuthor() {
    string ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getPubAuthor(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as setPubAuthor: the title is marshaled on the call and getPubTitle reads it
  /// back.
  /// </summary>
  public void setPubTitle(string title) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setPubTitle(swigCPtr, title);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPubTitle() {
    string ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getPubTitle(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as setPubAuthor and setPubTitle: the subject is marshaled on the call and
  /// getPubSubject reads it back.
  /// </summary>
  public void setPubSubject(string subj) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setPubSubject(swigCPtr, subj);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPubSubject() {
    string ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getPubSubject(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This flag and the two that follow, setPubEmbed and setDoPublish, are plain booleans stored
  /// natively, each with a matching getter.
  /// </summary>
  public void setPubCanResave(bool canResave) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setPubCanResave(swigCPtr, canResave);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getPubCanResave() {
    bool ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getPubCanResave(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPubEmbed(bool emb) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setPubEmbed(swigCPtr, emb);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getPubEmbed() {
    bool ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getPubEmbed(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDoPublish(bool dopub) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setDoPublish(swigCPtr, dopub);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDoPublish() {
    bool ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getDoPublish(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A boolean passed through to the native setter, with getExportCDAProperties as its reader.
  /// </summary>
  public void setExportCDAProperties(bool value) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setExportCDAProperties(swigCPtr, value);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getExportCDAProperties() {
    bool ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getExportCDAProperties(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The uint is forwarded unchanged. No range check happens here, so any value reaches the native
  /// setter.
  /// </summary>
  public void setFileType(uint fileType) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setFileType(swigCPtr, fileType);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getFileType() {
    uint ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getFileType(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like setFileType, the version is a raw uint with no range check on managed side.
  /// </summary>
  public void setFileVersion(uint version) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_setFileVersion(swigCPtr, version);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getFileVersion() {
    uint ret = Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_getFileVersion(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, but the body always calls the native entry point. arg0 is passed as the handle
  /// returned by OdRxDictionary.getCPtr.
  /// </summary>
  public virtual void GeneratePropMap(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary arg0) {
    Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_GeneratePropMap(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary.getCPtr(arg0));
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native dictionary through Helpers.GetRXObject with flags false and true, which
  /// differ from createObject's true and true. A new wrapper is returned on each call.
  /// </summary>
  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary PropertiesInfo() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(Visualize2Nwd_GlobalsPINVOKE.Visualize2Nwd_OdTvVisualize2NwdExportProperties_PropertiesInfo(swigCPtr), false, true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
