/*
 * Wraps one native visualization model so managed code can add, find, order, hide, isolate and
 * transform its entities and read its extents, units, matrices and indexes. Each public instance
 * method other than Dispose passes the held native pointer to one TV_Visualize_GlobalsPINVOKE
 * entry point. Object arguments go along as native pointers from their getCPtr, and plain values
 * go as they are. After the call the method checks SWIGPendingException and rethrows any recorded
 * exception before returning. Object results come back as new wrappers built with ownership true.
 * Dispose deletes the native model only when this wrapper owns it, then zeroes the pointer.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle to one native model, holding two pointers to it. The base OdTvHandledIObject
/// keeps the pointer produced by OdTvModel_SWIGUpcast, while swigCPtr keeps the pointer exactly as
/// passed in. Every model method below calls through swigCPtr, so the two must stay in step, and
/// Dispose clears this one before handing over to the base.
/// </summary>
public class OdTvModel : OdTvHandledIObject {
  /// <summary>
  /// Raw native pointer paired with this wrapper. While a native call is running, the HandleRef
  /// keeps the wrapper reachable, so the object cannot be collected in the middle of the call.
  /// Dispose replaces it with a zero handle, and every method called after that forwards that zero
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object();

  /// <summary>
  /// Hidden from editor completion. cMemoryOwn decides whether Dispose deletes the native object,
  /// so only one wrapper may be built with true for a given pointer. Otherwise each owner's Dispose
  /// would delete it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvModel_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the converted pointer from OdTvModel_SWIGUpcast, while this field keeps
    // the unconverted cPtr. Every model call in this class uses this field, not the base's copy.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps a model into the form a native call accepts, for use where another wrapper's method
  /// takes an OdTvModel argument.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvModel obj) {
    // A null model yields a zero pointer instead of throwing, so a missing argument reaches the
    // native side as a null pointer. A disposed model also yields a zero handle, because Dispose
    // resets swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native model at most once. Locking on the wrapper makes concurrent Dispose calls
  /// run one after another, and a later call finds a zero handle and skips the delete. base.Dispose
  /// still runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the pointer was already released. In that case only the base dispose
      // below still runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete is issued. If Dispose is entered again
          // on the same thread, which the reentrant lock allows, the flag stops a second delete.
          swigCMemOwn = false;
          // Reached only when this wrapper owns the native model. A non-owning wrapper leaves the
          // object alive for its owner and only forgets the pointer.
          TV_Visualize_GlobalsPINVOKE.delete_OdTvModel(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, which detaches the wrapper.
        // Later calls then forward a null pointer rather than the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock and after this class's pointer is cleared, so the model-level delete
      // always comes first and the base then releases its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Adds an entity with the given name and returns its id as a new owning OdTvEntityId. The
  /// outcome code is written back through rc. The overloads without rc call separate native entry
  /// points and report no code, so with them a failure shows only as a thrown exception.
  /// </summary>
  public virtual OdTvEntityId appendEntity(string name, ref OdTvResult rc) {
    // The id wrapper is built before the exception check. If the native call recorded an
    // exception, this new wrapper is dropped and never returned.
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendEntity__SWIG_0(swigCPtr, name, ref rc), true);
    // A native call that failed with an exception leaves it in SWIGPendingException. This check
    // rethrows it on the calling thread, so the caller never receives ret in that case.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Goes through OdTvModel_appendEntity__SWIG_1 with a name but no result slot. The caller learns
  /// of failure only through an exception or by inspecting the returned id.
  /// </summary>
  public virtual OdTvEntityId appendEntity(string name) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendEntity__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-less form. The native entry point __SWIG_2 alone decides what the entity is called.
  /// </summary>
  public virtual OdTvEntityId appendEntity() {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendEntity__SWIG_2(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds an entity tied to the view given by viewId. The view goes over as its native pointer from
  /// OdTvGsViewId.getCPtr, and the entity comes back as a new owning id.
  /// </summary>
  public virtual OdTvEntityId appendViewDependentEntity(OdTvGsViewId viewId, string name, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendViewDependentEntity__SWIG_0(swigCPtr, OdTvGsViewId.getCPtr(viewId), name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same call without rc, through __SWIG_1. The argument order stays the model pointer, then the
  /// view pointer, then the name.
  /// </summary>
  public virtual OdTvEntityId appendViewDependentEntity(OdTvGsViewId viewId, string name) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendViewDependentEntity__SWIG_1(swigCPtr, OdTvGsViewId.getCPtr(viewId), name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops both name and rc and forwards only the model and view pointers.
  /// </summary>
  public virtual OdTvEntityId appendViewDependentEntity(OdTvGsViewId viewId) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendViewDependentEntity__SWIG_2(swigCPtr, OdTvGsViewId.getCPtr(viewId)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds an insert of the block identified by blockId and returns it as an entity id. The three
  /// overloads differ only in whether a name and an rc slot are passed.
  /// </summary>
  public virtual OdTvEntityId appendInsert(OdTvBlockId blockId, string name, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendInsert__SWIG_0(swigCPtr, OdTvBlockId.getCPtr(blockId), name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name given, no result code.
  /// </summary>
  public virtual OdTvEntityId appendInsert(OdTvBlockId blockId, string name) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendInsert__SWIG_1(swigCPtr, OdTvBlockId.getCPtr(blockId), name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the block is given. Name handling is left to the __SWIG_2 entry point.
  /// </summary>
  public virtual OdTvEntityId appendInsert(OdTvBlockId blockId) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendInsert__SWIG_2(swigCPtr, OdTvBlockId.getCPtr(blockId)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Combines the view-dependent and insert cases. Both ids travel as native pointers in the order
  /// viewId, then blockId, then name and rc, and that order has to match the native signature.
  /// </summary>
  public virtual OdTvEntityId appendViewDependentInsert(OdTvGsViewId viewId, OdTvBlockId blockId, string name, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendViewDependentInsert__SWIG_0(swigCPtr, OdTvGsViewId.getCPtr(viewId), OdTvBlockId.getCPtr(blockId), name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without rc.
  /// </summary>
  public virtual OdTvEntityId appendViewDependentInsert(OdTvGsViewId viewId, OdTvBlockId blockId, string name) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendViewDependentInsert__SWIG_1(swigCPtr, OdTvGsViewId.getCPtr(viewId), OdTvBlockId.getCPtr(blockId), name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// View and block only, with no name and no rc.
  /// </summary>
  public virtual OdTvEntityId appendViewDependentInsert(OdTvGsViewId viewId, OdTvBlockId blockId) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendViewDependentInsert__SWIG_2(swigCPtr, OdTvGsViewId.getCPtr(viewId), OdTvBlockId.getCPtr(blockId)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lights are added through their own entry point but come back as the same OdTvEntityId type as
  /// ordinary entities. The entity-id overloads of removeEntity, hide, isolate and the others
  /// therefore accept them as arguments.
  /// </summary>
  public virtual OdTvEntityId appendLight(string name, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendLight__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name given, with no result code passed back.
  /// </summary>
  public virtual OdTvEntityId appendLight(string name) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendLight__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless form, routed to __SWIG_2.
  /// </summary>
  public virtual OdTvEntityId appendLight() {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendLight__SWIG_2(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There are four overloads. The full one takes name, bNeedSaveInFile and rc, and the others drop
  /// rc, then the flag, then the name, each going to its own entry point from __SWIG_0 to __SWIG_3.
  /// </summary>
  public virtual OdTvEntityId appendCamera(string name, bool bNeedSaveInFile, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendCamera__SWIG_0(swigCPtr, name, bNeedSaveInFile, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keeps the save flag but drops rc.
  /// </summary>
  public virtual OdTvEntityId appendCamera(string name, bool bNeedSaveInFile) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendCamera__SWIG_1(swigCPtr, name, bNeedSaveInFile), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops the save flag as well. Its value is then whatever __SWIG_2 uses.
  /// </summary>
  public virtual OdTvEntityId appendCamera(string name) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendCamera__SWIG_2(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments and goes through __SWIG_3.
  /// </summary>
  public virtual OdTvEntityId appendCamera() {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendCamera__SWIG_3(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Groups are also returned as OdTvEntityId, so they can be passed straight to the entity-id
  /// methods below.
  /// </summary>
  public virtual OdTvEntityId appendGroup(string name, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendGroup__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name only, with no result code.
  /// </summary>
  public virtual OdTvEntityId appendGroup(string name) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendGroup__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No name and no result code.
  /// </summary>
  public virtual OdTvEntityId appendGroup() {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_appendGroup__SWIG_2(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the outcome as the return value rather than through rc. The native integer is cast to
  /// OdTvResult without a range check, so a value with no named member passes through unchanged.
  /// </summary>
  public virtual OdTvResult removeEntity(OdTvEntityId id) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_removeEntity(swigCPtr, OdTvEntityId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on the whole model in one native call. OdTvEntityId wrappers that callers already hold
  /// are left untouched on the managed side and still hold their pointers.
  /// </summary>
  public virtual OdTvResult clearEntities() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_clearEntities(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled to the native side as passed. The returned code is the only way to
  /// see whether the name was accepted.
  /// </summary>
  public virtual OdTvResult setName(string sName) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setName(swigCPtr, sName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the name as a managed string marshalled from the native result, with the status
  /// written to rc.
  /// </summary>
  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same read with no status reported.
  /// </summary>
  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ext is handed over by its native pointer, not copied on the managed side. bNeedSaveInFile is
  /// forwarded unchanged.
  /// </summary>
  public virtual OdTvResult setExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ext, bool bNeedSaveInFile) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setExtents__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(ext), bNeedSaveInFile);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same without the save flag, through __SWIG_1.
  /// </summary>
  public virtual OdTvResult setExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ext) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setExtents__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(ext));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller supplies the OdGeExtents3d instance, and only its native pointer is passed. eType
  /// travels as its integer value, so an eType whose underlying value is 2 reaches the native call
  /// as 2.
  /// </summary>
  public virtual OdTvResult getExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ext, OdTv_ExtentsType eType) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_getExtents__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(ext), (int)eType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits the extents type and leaves that choice to __SWIG_1.
  /// </summary>
  public virtual OdTvResult getExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ext) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_getExtents__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(ext));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the id-returning methods, the iterator is wrapped through Helpers.GetObject with two
  /// true flags rather than by a direct constructor. How it is built, and what those flags mean,
  /// rest with that helper.
  /// </summary>
  public virtual OdTvEntitiesIterator getEntitiesIterator(ref OdTvResult rc) {
    OdTvEntitiesIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEntitiesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvModel_getEntitiesIterator__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same iterator creation without a status code.
  /// </summary>
  public virtual OdTvEntitiesIterator getEntitiesIterator() {
    OdTvEntitiesIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEntitiesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvModel_getEntitiesIterator__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an entity by the 64-bit handle h, passed as a ulong without conversion. The result is
  /// always a new OdTvEntityId whenever no exception is thrown, so this never returns null, and rc
  /// or the id itself has to be inspected.
  /// </summary>
  public virtual OdTvEntityId findEntity(ulong h, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_findEntity__SWIG_0(swigCPtr, h, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup without rc. A missing entity is not signalled by a null return here either.
  /// </summary>
  public virtual OdTvEntityId findEntity(ulong h) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_findEntity__SWIG_1(swigCPtr, h), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Searches by originalDatabaseHandle rather than by the model's own handle. The wrapping and
  /// status rules are the same as for findEntity.
  /// </summary>
  public virtual OdTvEntityId findEntityByOriginalID(ulong originalDatabaseHandle, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_findEntityByOriginalID__SWIG_0(swigCPtr, originalDatabaseHandle, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lookup by original handle with no status code.
  /// </summary>
  public virtual OdTvEntityId findEntityByOriginalID(ulong originalDatabaseHandle) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_findEntityByOriginalID__SWIG_1(swigCPtr, originalDatabaseHandle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag with the status written into rc.
  /// </summary>
  public virtual bool getNeedSaveInFile(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_getNeedSaveInFile__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag with no status.
  /// </summary>
  public virtual bool getNeedSaveInFile() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_getNeedSaveInFile__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isolate, hide and unHide each come in three families, taking an OdTvEntityId, an
  /// OdTvGeometryDataId or an OdTvSelectionSet. The argument type picks the native entry point, so
  /// a bare null is ambiguous and needs a cast to pick one.
  /// </summary>
  public virtual OdTvResult isolate(OdTvEntityId entityId, bool bPerSession) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_isolate__SWIG_0(swigCPtr, OdTvEntityId.getCPtr(entityId), bPerSession);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without bPerSession, through __SWIG_1.
  /// </summary>
  public virtual OdTvResult isolate(OdTvEntityId entityId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_isolate__SWIG_1(swigCPtr, OdTvEntityId.getCPtr(entityId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides one entity. bPerSession is forwarded unchanged after the entity pointer.
  /// </summary>
  public virtual OdTvResult hide(OdTvEntityId entityId, bool bPerSession) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_hide__SWIG_0(swigCPtr, OdTvEntityId.getCPtr(entityId), bPerSession);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Entity hide without the session flag.
  /// </summary>
  public virtual OdTvResult hide(OdTvEntityId entityId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_hide__SWIG_1(swigCPtr, OdTvEntityId.getCPtr(entityId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bApplyToChilds and bPerSession are forwarded in that order. The shorter overloads drop
  /// bPerSession first, then bApplyToChilds, and map to __SWIG_1 and __SWIG_2.
  /// </summary>
  public virtual OdTvResult unHide(OdTvEntityId entityId, bool bApplyToChilds, bool bPerSession) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_unHide__SWIG_0(swigCPtr, OdTvEntityId.getCPtr(entityId), bApplyToChilds, bPerSession);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keeps bApplyToChilds and drops bPerSession.
  /// </summary>
  public virtual OdTvResult unHide(OdTvEntityId entityId, bool bApplyToChilds) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_unHide__SWIG_1(swigCPtr, OdTvEntityId.getCPtr(entityId), bApplyToChilds);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Entity id only.
  /// </summary>
  public virtual OdTvResult unHide(OdTvEntityId entityId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_unHide__SWIG_2(swigCPtr, OdTvEntityId.getCPtr(entityId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry-data family. Its entry points continue the numbering after the entity ones, from
  /// __SWIG_2 upward for isolate.
  /// </summary>
  public virtual OdTvResult isolate(OdTvGeometryDataId geometryId, bool bPerSession) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_isolate__SWIG_2(swigCPtr, OdTvGeometryDataId.getCPtr(geometryId), bPerSession);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry isolate without the session flag.
  /// </summary>
  public virtual OdTvResult isolate(OdTvGeometryDataId geometryId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_isolate__SWIG_3(swigCPtr, OdTvGeometryDataId.getCPtr(geometryId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry hide with the session flag.
  /// </summary>
  public virtual OdTvResult hide(OdTvGeometryDataId geometryId, bool bPerSession) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_hide__SWIG_2(swigCPtr, OdTvGeometryDataId.getCPtr(geometryId), bPerSession);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry hide without the session flag.
  /// </summary>
  public virtual OdTvResult hide(OdTvGeometryDataId geometryId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_hide__SWIG_3(swigCPtr, OdTvGeometryDataId.getCPtr(geometryId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry unHide with both flags, through __SWIG_3.
  /// </summary>
  public virtual OdTvResult unHide(OdTvGeometryDataId geometryId, bool bApplyToChilds, bool bPerSession) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_unHide__SWIG_3(swigCPtr, OdTvGeometryDataId.getCPtr(geometryId), bApplyToChilds, bPerSession);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only bApplyToChilds, through __SWIG_4.
  /// </summary>
  public virtual OdTvResult unHide(OdTvGeometryDataId geometryId, bool bApplyToChilds) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_unHide__SWIG_4(swigCPtr, OdTvGeometryDataId.getCPtr(geometryId), bApplyToChilds);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No flags, through __SWIG_5.
  /// </summary>
  public virtual OdTvResult unHide(OdTvGeometryDataId geometryId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_unHide__SWIG_5(swigCPtr, OdTvGeometryDataId.getCPtr(geometryId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selection-set family. The set goes over as its native pointer from OdTvSelectionSet.getCPtr,
  /// so the set itself stays owned by its managed wrapper.
  /// </summary>
  public virtual OdTvResult isolate(OdTvSelectionSet selectionSetPtr, bool bPerSession) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_isolate__SWIG_4(swigCPtr, OdTvSelectionSet.getCPtr(selectionSetPtr), bPerSession);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selection-set isolate without the session flag.
  /// </summary>
  public virtual OdTvResult isolate(OdTvSelectionSet selectionSetPtr) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_isolate__SWIG_5(swigCPtr, OdTvSelectionSet.getCPtr(selectionSetPtr));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selection-set hide with the session flag.
  /// </summary>
  public virtual OdTvResult hide(OdTvSelectionSet selectionSetPtr, bool bPerSession) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_hide__SWIG_4(swigCPtr, OdTvSelectionSet.getCPtr(selectionSetPtr), bPerSession);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selection-set hide without the session flag.
  /// </summary>
  public virtual OdTvResult hide(OdTvSelectionSet selectionSetPtr) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_hide__SWIG_5(swigCPtr, OdTvSelectionSet.getCPtr(selectionSetPtr));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg0 is the selection set. The flags follow in the same order as in the entity and geometry
  /// families.
  /// </summary>
  public virtual OdTvResult unHide(OdTvSelectionSet arg0, bool bApplyToChilds, bool bPerSession) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_unHide__SWIG_6(swigCPtr, OdTvSelectionSet.getCPtr(arg0), bApplyToChilds, bPerSession);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops bPerSession.
  /// </summary>
  public virtual OdTvResult unHide(OdTvSelectionSet arg0, bool bApplyToChilds) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_unHide__SWIG_7(swigCPtr, OdTvSelectionSet.getCPtr(arg0), bApplyToChilds);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selection set only.
  /// </summary>
  public virtual OdTvResult unHide(OdTvSelectionSet arg0) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_unHide__SWIG_8(swigCPtr, OdTvSelectionSet.getCPtr(arg0));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no target argument, and bPerSession is the only option. The parameterless overload calls
  /// __SWIG_1 instead.
  /// </summary>
  public virtual OdTvResult unIsolate(bool bPerSession) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_unIsolate__SWIG_0(swigCPtr, bPerSession);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the default session behaviour of __SWIG_1.
  /// </summary>
  public virtual OdTvResult unIsolate() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_unIsolate__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// selectability goes over by its native pointer, and bRecursive is forwarded unchanged.
  /// </summary>
  public virtual OdTvResult setSelectability(OdTvSelectabilityDef selectability, bool bRecursive) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setSelectability__SWIG_0(swigCPtr, OdTvSelectabilityDef.getCPtr(selectability), bRecursive);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without bRecursive.
  /// </summary>
  public virtual OdTvResult setSelectability(OdTvSelectabilityDef selectability) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setSelectability__SWIG_1(swigCPtr, OdTvSelectabilityDef.getCPtr(selectability));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a separate owning OdTvSelectabilityDef built from the native result. Two
  /// calls therefore give two independent wrappers.
  /// </summary>
  public virtual OdTvSelectabilityDef getSelectability(ref OdTvResult rc) {
    OdTvSelectabilityDef ret = new OdTvSelectabilityDef(TV_Visualize_GlobalsPINVOKE.OdTvModel_getSelectability__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same read with no status code.
  /// </summary>
  public virtual OdTvSelectabilityDef getSelectability() {
    OdTvSelectabilityDef ret = new OdTvSelectabilityDef(TV_Visualize_GlobalsPINVOKE.OdTvModel_getSelectability__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single flag with no overloads. The outcome comes back only as the returned code.
  /// </summary>
  public virtual OdTvResult setInsertsContentsSelectable(bool bSelectable) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setInsertsContentsSelectable(swigCPtr, bSelectable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There are six overloads in three pairs: model-wide with bFastMode, single entity with bDoIt,
  /// and selection set with bDoIt. In each pair the form without the flag uses its own entry point.
  /// </summary>
  public virtual OdTvResult setModelingMatrix(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matrix, bool bFastMode) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setModelingMatrix__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matrix), bFastMode);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-wide form without bFastMode.
  /// </summary>
  public virtual OdTvResult setModelingMatrix(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matrix) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setModelingMatrix__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matrix));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-entity form. The order is id, then transform, then bDoIt, and both objects are passed by
  /// native pointer.
  /// </summary>
  public virtual OdTvResult setModelingMatrix(OdTvEntityId id, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transform, bool bDoIt) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setModelingMatrix__SWIG_2(swigCPtr, OdTvEntityId.getCPtr(id), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transform), bDoIt);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-entity form without bDoIt.
  /// </summary>
  public virtual OdTvResult setModelingMatrix(OdTvEntityId id, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transform) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setModelingMatrix__SWIG_3(swigCPtr, OdTvEntityId.getCPtr(id), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transform));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies transform to the entities in pSSet, passed by its native pointer.
  /// </summary>
  public virtual OdTvResult setModelingMatrix(OdTvSelectionSet pSSet, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transform, bool bDoIt) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setModelingMatrix__SWIG_4(swigCPtr, OdTvSelectionSet.getCPtr(pSSet), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transform), bDoIt);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selection-set form without bDoIt.
  /// </summary>
  public virtual OdTvResult setModelingMatrix(OdTvSelectionSet pSSet, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transform) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setModelingMatrix__SWIG_5(swigCPtr, OdTvSelectionSet.getCPtr(pSSet), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transform));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning OdGeMatrix3d on each call. The model-wide and per-entity variants share
  /// the name and are told apart only by whether an OdTvEntityId comes first.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getModelingMatrix(bool bFastMode, ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvModel_getModelingMatrix__SWIG_0(swigCPtr, bFastMode, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bFastMode without status.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getModelingMatrix(bool bFastMode) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvModel_getModelingMatrix__SWIG_1(swigCPtr, bFastMode), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No arguments, through __SWIG_2.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getModelingMatrix() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvModel_getModelingMatrix__SWIG_2(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads one entity's matrix, with the status written to rc.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getModelingMatrix(OdTvEntityId id, ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvModel_getModelingMatrix__SWIG_3(swigCPtr, OdTvEntityId.getCPtr(id), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-entity read without status.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getModelingMatrix(OdTvEntityId id) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvModel_getModelingMatrix__SWIG_4(swigCPtr, OdTvEntityId.getCPtr(id)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bIncludeNesting is forwarded unchanged. The statistic is returned as a new owning
  /// OdTvGeometryStatistic.
  /// </summary>
  public virtual OdTvGeometryStatistic getStatistic(bool bIncludeNesting, ref OdTvResult rc) {
    OdTvGeometryStatistic ret = new OdTvGeometryStatistic(TV_Visualize_GlobalsPINVOKE.OdTvModel_getStatistic__SWIG_0(swigCPtr, bIncludeNesting, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Statistic read without status.
  /// </summary>
  public virtual OdTvGeometryStatistic getStatistic(bool bIncludeNesting) {
    OdTvGeometryStatistic ret = new OdTvGeometryStatistic(TV_Visualize_GlobalsPINVOKE.OdTvModel_getStatistic__SWIG_1(swigCPtr, bIncludeNesting), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves nesting to the default of __SWIG_2.
  /// </summary>
  public virtual OdTvGeometryStatistic getStatistic() {
    OdTvGeometryStatistic ret = new OdTvGeometryStatistic(TV_Visualize_GlobalsPINVOKE.OdTvModel_getStatistic__SWIG_2(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes bUpdateExisting, then bExtendedMode. The one-argument form drops bExtendedMode, and the
  /// empty form drops both.
  /// </summary>
  public virtual OdTvResult addPartialViewIndex(bool bUpdateExisting, bool bExtendedMode) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_addPartialViewIndex__SWIG_0(swigCPtr, bUpdateExisting, bExtendedMode);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keeps only bUpdateExisting.
  /// </summary>
  public virtual OdTvResult addPartialViewIndex(bool bUpdateExisting) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_addPartialViewIndex__SWIG_1(swigCPtr, bUpdateExisting);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No flags.
  /// </summary>
  public virtual OdTvResult addPartialViewIndex() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_addPartialViewIndex__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds one entity, passed by its id pointer, with a single entry point and no overloads.
  /// </summary>
  public virtual OdTvResult extendPartialViewIndex(OdTvEntityId id) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_extendPartialViewIndex(swigCPtr, OdTvEntityId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a plain bool, so the rc overload is the only one that separates a false answer from a
  /// failed call.
  /// </summary>
  public virtual bool hasPartialViewIndex(bool bCheckExtents, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_hasPartialViewIndex__SWIG_0(swigCPtr, bCheckExtents, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keeps bCheckExtents and drops rc.
  /// </summary>
  public virtual bool hasPartialViewIndex(bool bCheckExtents) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_hasPartialViewIndex__SWIG_1(swigCPtr, bCheckExtents);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No arguments.
  /// </summary>
  public virtual bool hasPartialViewIndex() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_hasPartialViewIndex__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes back as uint and so has no sign. The status goes through rc.
  /// </summary>
  public virtual uint getPartialIndexedItemsCount(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_getPartialIndexedItemsCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count without status.
  /// </summary>
  public virtual uint getPartialIndexedItemsCount() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_getPartialIndexedItemsCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning OdGeExtents3d built from the native result.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getPartialIndexExtents(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(TV_Visualize_GlobalsPINVOKE.OdTvModel_getPartialIndexExtents__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Extents without status.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getPartialIndexExtents() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(TV_Visualize_GlobalsPINVOKE.OdTvModel_getPartialIndexExtents__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the CDA tree storage of this model
/// </summary>
/// <param name="treeStorageId">Tree storage id of current OdTvModel</param>
/// <returns>TvResult</returns>
  public virtual OdTvResult setCDATreeStorage(OdTvCDATreeStorageId treeStorageId) {
    // treeStorageId is passed through OdTvCDATreeStorageId.getCPtr, and the native integer is cast
    // to OdTvResult.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setCDATreeStorage(swigCPtr, OdTvCDATreeStorageId.getCPtr(treeStorageId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning OdTvCDATreeStorageId on each call, with the status written to rc.
  /// </summary>
  public virtual OdTvCDATreeStorageId getCDATreeStorage(ref OdTvResult rc) {
    OdTvCDATreeStorageId ret = new OdTvCDATreeStorageId(TV_Visualize_GlobalsPINVOKE.OdTvModel_getCDATreeStorage__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Storage id without status.
  /// </summary>
  public virtual OdTvCDATreeStorageId getCDATreeStorage() {
    OdTvCDATreeStorageId ret = new OdTvCDATreeStorageId(TV_Visualize_GlobalsPINVOKE.OdTvModel_getCDATreeStorage__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No arguments, one entry point, with the result returned as a code.
  /// </summary>
  public virtual OdTvResult removeCDATreeStorage() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_removeCDATreeStorage(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is forwarded unchanged, and the outcome is the returned code.
  /// </summary>
  public virtual OdTvResult setSectionable(bool bVal) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setSectionable(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bool read with the status written into rc.
  /// </summary>
  public virtual bool getSectionable(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_getSectionable__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bool read without status.
  /// </summary>
  public virtual bool getSectionable() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_getSectionable__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The target is identified by an OdTvModelId, not an OdTvModel wrapper, and is passed by its
  /// native pointer.
  /// </summary>
  public virtual OdTvResult copyTo(OdTvModelId targetModelId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_copyTo__SWIG_0(swigCPtr, OdTvModelId.getCPtr(targetModelId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also passes pResolver's native pointer after the target id.
  /// </summary>
  public virtual OdTvResult copyTo(OdTvModelId targetModelId, OdTvAttributeResolver pResolver) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_copyTo__SWIG_1(swigCPtr, OdTvModelId.getCPtr(targetModelId), OdTvAttributeResolver.getCPtr(pResolver));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like appendEntity, but placement is given by prevEntityId, which is passed first. The new
  /// entity comes back as an owning id.
  /// </summary>
  public virtual OdTvEntityId insertEntityAt(OdTvEntityId prevEntityId, string name, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_insertEntityAt__SWIG_0(swigCPtr, OdTvEntityId.getCPtr(prevEntityId), name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without rc.
  /// </summary>
  public virtual OdTvEntityId insertEntityAt(OdTvEntityId prevEntityId, string name) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_insertEntityAt__SWIG_1(swigCPtr, OdTvEntityId.getCPtr(prevEntityId), name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// prevEntityId only.
  /// </summary>
  public virtual OdTvEntityId insertEntityAt(OdTvEntityId prevEntityId) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_insertEntityAt__SWIG_2(swigCPtr, OdTvEntityId.getCPtr(prevEntityId)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Moves one entity by its id pointer. The outcome is the returned code.
  /// </summary>
  public virtual OdTvResult moveToFront(OdTvEntityId entityId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_moveToFront(swigCPtr, OdTvEntityId.getCPtr(entityId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as moveToFront, through its own entry point.
  /// </summary>
  public virtual OdTvResult moveToBottom(OdTvEntityId entityId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_moveToBottom(swigCPtr, OdTvEntityId.getCPtr(entityId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument order is entityId, then prevEntityId, and both go through OdTvEntityId.getCPtr.
  /// </summary>
  public virtual OdTvResult moveAfter(OdTvEntityId entityId, OdTvEntityId prevEntityId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_moveAfter(swigCPtr, OdTvEntityId.getCPtr(entityId), OdTvEntityId.getCPtr(prevEntityId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native argument order is prevEntityId, viewId, name, then rc.
  /// </summary>
  public virtual OdTvEntityId insertViewDependentEntityAt(OdTvEntityId prevEntityId, OdTvGsViewId viewId, string name, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_insertViewDependentEntityAt__SWIG_0(swigCPtr, OdTvEntityId.getCPtr(prevEntityId), OdTvGsViewId.getCPtr(viewId), name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without rc.
  /// </summary>
  public virtual OdTvEntityId insertViewDependentEntityAt(OdTvEntityId prevEntityId, OdTvGsViewId viewId, string name) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_insertViewDependentEntityAt__SWIG_1(swigCPtr, OdTvEntityId.getCPtr(prevEntityId), OdTvGsViewId.getCPtr(viewId), name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ids only.
  /// </summary>
  public virtual OdTvEntityId insertViewDependentEntityAt(OdTvEntityId prevEntityId, OdTvGsViewId viewId) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_insertViewDependentEntityAt__SWIG_2(swigCPtr, OdTvEntityId.getCPtr(prevEntityId), OdTvGsViewId.getCPtr(viewId)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native argument order is prevEntityId, blockId, name, then rc, and the result is an owning
  /// entity id.
  /// </summary>
  public virtual OdTvEntityId addInsertAt(OdTvEntityId prevEntityId, OdTvBlockId blockId, string name, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_addInsertAt__SWIG_0(swigCPtr, OdTvEntityId.getCPtr(prevEntityId), OdTvBlockId.getCPtr(blockId), name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without rc.
  /// </summary>
  public virtual OdTvEntityId addInsertAt(OdTvEntityId prevEntityId, OdTvBlockId blockId, string name) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_addInsertAt__SWIG_1(swigCPtr, OdTvEntityId.getCPtr(prevEntityId), OdTvBlockId.getCPtr(blockId), name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ids only.
  /// </summary>
  public virtual OdTvEntityId addInsertAt(OdTvEntityId prevEntityId, OdTvBlockId blockId) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_addInsertAt__SWIG_2(swigCPtr, OdTvEntityId.getCPtr(prevEntityId), OdTvBlockId.getCPtr(blockId)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native argument order is prevEntityId, viewId, blockId, then name and rc.
  /// </summary>
  public virtual OdTvEntityId addViewDependentInsertAt(OdTvEntityId prevEntityId, OdTvGsViewId viewId, OdTvBlockId blockId, string name, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_addViewDependentInsertAt__SWIG_0(swigCPtr, OdTvEntityId.getCPtr(prevEntityId), OdTvGsViewId.getCPtr(viewId), OdTvBlockId.getCPtr(blockId), name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without rc.
  /// </summary>
  public virtual OdTvEntityId addViewDependentInsertAt(OdTvEntityId prevEntityId, OdTvGsViewId viewId, OdTvBlockId blockId, string name) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_addViewDependentInsertAt__SWIG_1(swigCPtr, OdTvEntityId.getCPtr(prevEntityId), OdTvGsViewId.getCPtr(viewId), OdTvBlockId.getCPtr(blockId), name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ids only.
  /// </summary>
  public virtual OdTvEntityId addViewDependentInsertAt(OdTvEntityId prevEntityId, OdTvGsViewId viewId, OdTvBlockId blockId) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvModel_addViewDependentInsertAt__SWIG_2(swigCPtr, OdTvEntityId.getCPtr(prevEntityId), OdTvGsViewId.getCPtr(viewId), OdTvBlockId.getCPtr(blockId)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// units goes over as its integer value, and userDefCoefToMeters as an unchanged double. The
  /// one-argument overload sends no coefficient.
  /// </summary>
  public virtual OdTvResult setUnits(OdTv_Units units, double userDefCoefToMeters) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setUnits__SWIG_0(swigCPtr, (int)units, userDefCoefToMeters);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Units only, through __SWIG_1.
  /// </summary>
  public virtual OdTvResult setUnits(OdTv_Units units) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setUnits__SWIG_1(swigCPtr, (int)units);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The coefficient comes back through the out parameter written by the native call. The returned
  /// integer is cast to OdTv_Units without validation.
  /// </summary>
  public virtual OdTv_Units getUnits(out double userDefCoefToMeters, ref OdTvResult rc) {
    OdTv_Units ret = (OdTv_Units)TV_Visualize_GlobalsPINVOKE.OdTvModel_getUnits__SWIG_0(swigCPtr, out userDefCoefToMeters, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same read without status, still filling the out coefficient.
  /// </summary>
  public virtual OdTv_Units getUnits(out double userDefCoefToMeters) {
    OdTv_Units ret = (OdTv_Units)TV_Visualize_GlobalsPINVOKE.OdTvModel_getUnits__SWIG_1(swigCPtr, out userDefCoefToMeters);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns only the enum and gives no way to read the coefficient.
  /// </summary>
  public virtual OdTv_Units getUnits() {
    OdTv_Units ret = (OdTv_Units)TV_Visualize_GlobalsPINVOKE.OdTvModel_getUnits__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning OdGeMatrix3d, with the status written to rc.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getUnitsMatrix(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvModel_getUnitsMatrix__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matrix without status.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getUnitsMatrix() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvModel_getUnitsMatrix__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast to OdTvModel_Type unchecked.
  /// </summary>
  public virtual OdTvModel_Type getModelType(ref OdTvResult rc) {
    OdTvModel_Type ret = (OdTvModel_Type)TV_Visualize_GlobalsPINVOKE.OdTvModel_getModelType__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model type without status.
  /// </summary>
  public virtual OdTvModel_Type getModelType() {
    OdTvModel_Type ret = (OdTvModel_Type)TV_Visualize_GlobalsPINVOKE.OdTvModel_getModelType__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards bIgnore as given.
  /// </summary>
  public virtual OdTvResult setIgnore3DClipping(bool bIgnore) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setIgnore3DClipping__SWIG_0(swigCPtr, bIgnore);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends no flag. The value applied is decided by __SWIG_1.
  /// </summary>
  public virtual OdTvResult setIgnore3DClipping() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModel_setIgnore3DClipping__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bool read with the status written into rc.
  /// </summary>
  public virtual bool getIgnore3DClipping(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_getIgnore3DClipping__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bool read without status.
  /// </summary>
  public virtual bool getIgnore3DClipping() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_getIgnore3DClipping__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pVisualStyles is an OdTvVisualStyleIdsArray passed by its native pointer. The native call
  /// reads from it or writes to it through that pointer.
  /// </summary>
  public virtual bool hasVisualStylesAtEntities(OdTvVisualStyleIdsArray pVisualStyles, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_hasVisualStylesAtEntities__SWIG_0(swigCPtr, OdTvVisualStyleIdsArray.getCPtr(pVisualStyles), ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same without rc.
  /// </summary>
  public virtual bool hasVisualStylesAtEntities(OdTvVisualStyleIdsArray pVisualStyles) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_hasVisualStylesAtEntities__SWIG_1(swigCPtr, OdTvVisualStyleIdsArray.getCPtr(pVisualStyles));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes no array, only the model pointer.
  /// </summary>
  public virtual bool hasVisualStylesAtEntities() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_hasVisualStylesAtEntities__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a bare IntPtr rather than a HandleRef, so it needs no wrapper instance and
  /// keeps nothing alive during the call. The new modifier hides a base member of the same name,
  /// and the pending-exception check still applies.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvModel_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
