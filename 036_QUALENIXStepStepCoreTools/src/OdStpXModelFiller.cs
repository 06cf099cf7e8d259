/*
 * Wraps a native STEP model-filling object behind a HandleRef and forwards every call to a
 * matching entry in StepCoreTools_GlobalsPINVOKE. A filler is obtained from createObject for an
 * OdDAI_Model. Its create methods pass strings, native pointers of object ids, id collections,
 * string arrays or a matrix across, and wrap the returned pointer as an OdDAI_ApplicationInstance.
 * Each wrapper method checks the pending-exception slot after its native call and rethrows the
 * stored error. Dispose deletes the native object only when this wrapper owns it, and afterwards
 * leaves a zero handle behind.
 */
namespace QUALENIX.Step.StepCoreTools {

using System;
using System.Runtime.InteropServices;

public class OdStpXModelFiller : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper, so the wrapper stays reachable for the
  /// whole P/Invoke call that receives it; it becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

/// <summary>
/// Stores the pointer and ownership flag without any check; a zero pointer gives a wrapper whose
/// Dispose does nothing.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdStpXModelFiller(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStpXModelFiller obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // the call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, and still deletes the native object if it is owned.
  /// </summary>
  ~OdStpXModelFiller() {
    Dispose(false);
  }

  /// <summary>
  /// After this call the finalizer is suppressed, because the native object has already been
  /// released or detached.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
  // Locks the instance so the check of the handle, the delete and the reset run as one step for
  // each Dispose on the same object.
  lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // The flag is cleared before the delete call, so a second Dispose cannot delete the same
        // native object again.
        swigCMemOwn = false;
        StepCoreTools_GlobalsPINVOKE.delete_OdStpXModelFiller(swigCPtr);
      }
      // The handle is reset even when the object was not owned, so later calls on this wrapper
      // pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  }

  /// <summary>
  /// Passes the model's pointer, which is a zero handle for a null model, and wraps the new native
  /// filler through Helpers.GetObject with the flags true and false.
  /// </summary>
  public static OdStpXModelFiller createObject(QUALENIX.Sdai.sdai.OdDAI_Model pModel) {
    OdStpXModelFiller ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdStpXModelFiller>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createObject(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(pModel)), true,false);
    // The native layer records errors instead of throwing across the boundary; this check turns a
    // stored error into a managed exception, so the wrapped result is dropped.
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the model this filler writes into, wrapped again through GetRXObject on each call.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_Model model() {
    QUALENIX.Sdai.sdai.OdDAI_Model ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Model>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_model(swigCPtr), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance from a plain string id; the instances built here are identified by id and
  /// can then be referenced from the other create methods.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createClass(string id) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createClass(swigCPtr, id), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The organization types go across as a pointer to a native string array; a null array becomes a
  /// zero pointer.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createOrganization(string id, string name, QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray organizationTypes) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createOrganization(swigCPtr, id, name, QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray.getCPtr(organizationTypes)), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three strings are passed as given, so empty or null values reach the native side
  /// unchanged.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createUnit(string name, string kind, string prefix) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createUnit(swigCPtr, name, kind, prefix), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a format property from two strings; createDigitalFile takes the id of such a property.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createFormatProperty(string characterCode, string dataFormat) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createFormatProperty(swigCPtr, characterCode, dataFormat), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Languages go across as a string array, while the unit and identification context are given as
  /// object ids of other instances.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createExchangeContext(string description, QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray defaultLanguage, QUALENIX.Sdai.sdai.OdDAIObjectId defaultUnit, QUALENIX.Sdai.sdai.OdDAIObjectId identificationContext) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createExchangeContext(swigCPtr, description, QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray.getCPtr(defaultLanguage), QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(defaultUnit), QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(identificationContext)), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The view context made here is what createAssemblyDefinition and createPartView take by id.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createViewContext(string applicationDomain, string lifeCycleStage) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createViewContext(swigCPtr, applicationDomain, lifeCycleStage), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Links an identifier string to a class instance and an identification context, both referred to
  /// by object id rather than by wrapper.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createIdentifier(string id, QUALENIX.Sdai.sdai.OdDAIObjectId classId, QUALENIX.Sdai.sdai.OdDAIObjectId identificationContextId) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createIdentifier(swigCPtr, id, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(classId), QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(identificationContextId)), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Refers to its subject and to a format property by object id; only the file name is passed as a
  /// string.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createDigitalFile(QUALENIX.Sdai.sdai.OdDAIObjectId id, QUALENIX.Sdai.sdai.OdDAIObjectId formatPropertyId, string fileName) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createDigitalFile(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(id), QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(formatPropertyId), fileName), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Connects an assigned document to its target by their object ids, under the given role string.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createDocumentAssignment(string role, QUALENIX.Sdai.sdai.OdDAIObjectId assignedDocument, QUALENIX.Sdai.sdai.OdDAIObjectId assignedTo) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createDocumentAssignment(swigCPtr, role, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(assignedDocument), QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(assignedTo)), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only a view context id; any other content comes from the native side.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createAssemblyDefinition(QUALENIX.Sdai.sdai.OdDAIObjectId viewContextId) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createAssemblyDefinition(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(viewContextId)), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the single ids, the part versions collection is passed as the raw IntPtr taken from its
  /// handle, so a null collection gives IntPtr.Zero and the caller keeps the collection alive
  /// during the call.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createPart(QUALENIX.Sdai.sdai.OdDAIObjectId id, string name, string partType, QUALENIX.Sdai.sdai.OdDAIObjectIds partVersions) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createPart(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(id), name, partType, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(partVersions).Handle), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The view ids are passed as a raw pointer, in the same way as the versions in createPart.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createPartVersion(string id, QUALENIX.Sdai.sdai.OdDAIObjectIds viewsIds) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createPartVersion(swigCPtr, id, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(viewsIds).Handle), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a view context id, the same kind of argument that createAssemblyDefinition takes.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createPartView(QUALENIX.Sdai.sdai.OdDAIObjectId viewContextId) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createPartView(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(viewContextId)), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is passed to native code by pointer, not copied into managed values first.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createCartesianTransformation(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transformMatrix) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createCartesianTransformation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transformMatrix)), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One id collection carries both transformations and associations, passed as a raw pointer,
  /// together with a part view id and an occurrence definition id.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createNextAssemblyOccurrenceUsage(QUALENIX.Sdai.sdai.OdDAIObjectIds transformationsAndAssociations, QUALENIX.Sdai.sdai.OdDAIObjectId partViewId, QUALENIX.Sdai.sdai.OdDAIObjectId definitionBasedOccurrenceId) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createNextAssemblyOccurrenceUsage(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(transformationsAndAssociations).Handle, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(partViewId), QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(definitionBasedOccurrenceId)), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ties an occurrence string id to the definition given by definitionId.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance createSingleOccurrence(string id, QUALENIX.Sdai.sdai.OdDAIObjectId definitionId) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_createSingleOccurrence(swigCPtr, id, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(definitionId)), true,true);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a bare pointer, so it can report the native class name of an object that has
  /// no wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = StepCoreTools_GlobalsPINVOKE.OdStpXModelFiller_getRealClassName(ptr);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
