/*
 * Wraps a native Visualize entity identifier for managed code: each instance holds a HandleRef to
 * the native object and forwards every query through TV_Visualize_GlobalsPINVOKE. The constructor
 * gives OdTvId an upcast pointer while this class keeps the original one, so each level holds its
 * own view of the same native object, and Dispose clears this level before calling the base
 * Dispose. Most public methods come in overload families: one that takes a ref OdTvResult the
 * native side can fill with a status, and others without it. After every native call a pending
 * exception is checked and rethrown, so a native error becomes a managed exception only once the
 * call has returned.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A managed handle for one entity; opening it as a specific kind (insert, light, camera, group,
/// and so on) yields a separate wrapper object.
/// </summary>
public class OdTvEntityId : OdTvId {
  /// <summary>
  /// Pointer to the native entity id as this class sees it, which is kept apart from the upcast
  /// pointer the base stores; it becomes IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Takes an existing native pointer; cMemoryOwn says whether this wrapper must delete it on
  /// Dispose, and is stored by the base, which sees only the upcast form of cPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvEntityId(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_SWIGUpcast(cPtr), cMemoryOwn) {
    // The original, non-upcast pointer is kept here because the OdTvEntityId-specific native calls
    // below expect it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle to native calls; a null wrapper maps to a zero handle, so a native
  /// function can receive an empty id without a managed NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvEntityId obj) {
    // The HandleRef also keeps the wrapper reachable for the duration of a native call that uses
    // it.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native id at most once: the lock serializes concurrent callers, and the
  /// zero-handle test makes later calls skip straight to the base. Trace: first call with ownership
  /// sets the flag false, deletes, zeroes the handle; a second call finds the handle zero and only
  /// reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks on the instance itself, so any other code that locks this object will contend with
    // disposal.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited from the base; a wrapper built with cMemoryOwn false never
        // deletes the native object and only drops its handle.
        if(swigCMemOwn) {
          // The flag is cleared before the delete so no later Dispose can issue a second delete on
          // the same pointer.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvEntityId(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so the wrapper is
        // unusable after Dispose either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock and after this level's cleanup, letting the base deal with its own
      // upcast pointer last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the entity's kind by casting the native integer to OdTvEntityId_EntityTypes; rc
  /// receives the native status, which is useful when the id may not refer to a valid entity.
  /// </summary>
  public OdTvEntityId_EntityTypes getType(ref OdTvResult rc) {
    OdTvEntityId_EntityTypes ret = (OdTvEntityId_EntityTypes)TV_Visualize_GlobalsPINVOKE.OdTvEntityId_getType__SWIG_0(swigCPtr, ref rc);
    // The return value is already computed here, but it is discarded if a native exception was
    // recorded during the call.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same query with no status output; failure shows up only through a pending native exception, if
  /// one is recorded.
  /// </summary>
  public OdTvEntityId_EntityTypes getType() {
    OdTvEntityId_EntityTypes ret = (OdTvEntityId_EntityTypes)TV_Visualize_GlobalsPINVOKE.OdTvEntityId_getType__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the entity in the given mode and wraps the native pointer through Helpers.GetObject as
  /// an OdTvEntity; the mode is passed to native code as its integer value.
  /// </summary>
  public OdTvEntity openObject(OdTv_OpenMode mode, ref OdTvResult rc) { OdTvEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEntity>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObject__SWIG_0(swigCPtr, (int)mode, ref rc), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Same open without a status output.
  /// </summary>
  public OdTvEntity openObject(OdTv_OpenMode mode) { OdTvEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEntity>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObject__SWIG_1(swigCPtr, (int)mode), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Opens with the native side's default mode, since no mode is passed.
  /// </summary>
  public OdTvEntity openObject() { OdTvEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEntity>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObject__SWIG_2(swigCPtr), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Opens the same entity typed as an insert; the three overloads follow the same pattern as
  /// openObject (mode plus status, mode only, default).
  /// </summary>
  public OdTvInsert openObjectAsInsert(OdTv_OpenMode mode, ref OdTvResult rc) { OdTvInsert ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvInsert>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObjectAsInsert__SWIG_0(swigCPtr, (int)mode, ref rc), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public OdTvInsert openObjectAsInsert(OdTv_OpenMode mode) { OdTvInsert ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvInsert>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObjectAsInsert__SWIG_1(swigCPtr, (int)mode), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public OdTvInsert openObjectAsInsert() { OdTvInsert ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvInsert>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObjectAsInsert__SWIG_2(swigCPtr), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Opens the entity typed as a light, with the same three-overload shape.
  /// </summary>
  public OdTvLight openObjectAsLight(OdTv_OpenMode mode, ref OdTvResult rc) { OdTvLight ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvLight>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObjectAsLight__SWIG_0(swigCPtr, (int)mode, ref rc), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public OdTvLight openObjectAsLight(OdTv_OpenMode mode) { OdTvLight ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvLight>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObjectAsLight__SWIG_1(swigCPtr, (int)mode), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public OdTvLight openObjectAsLight() { OdTvLight ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvLight>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObjectAsLight__SWIG_2(swigCPtr), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Opens the entity typed as a camera, with the same three-overload shape.
  /// </summary>
  public OdTvCamera openObjectAsCamera(OdTv_OpenMode mode, ref OdTvResult rc) { OdTvCamera ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCamera>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObjectAsCamera__SWIG_0(swigCPtr, (int)mode, ref rc), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public OdTvCamera openObjectAsCamera(OdTv_OpenMode mode) { OdTvCamera ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCamera>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObjectAsCamera__SWIG_1(swigCPtr, (int)mode), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public OdTvCamera openObjectAsCamera() { OdTvCamera ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCamera>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObjectAsCamera__SWIG_2(swigCPtr), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Opens the entity typed as a group, with the same three-overload shape.
  /// </summary>
  public OdTvGroup openObjectAsGroup(OdTv_OpenMode mode, ref OdTvResult rc) { OdTvGroup ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvGroup>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObjectAsGroup__SWIG_0(swigCPtr, (int)mode, ref rc), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public OdTvGroup openObjectAsGroup(OdTv_OpenMode mode) { OdTvGroup ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvGroup>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObjectAsGroup__SWIG_1(swigCPtr, (int)mode), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public OdTvGroup openObjectAsGroup() { OdTvGroup ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvGroup>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObjectAsGroup__SWIG_2(swigCPtr), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Opens the entity through its scene-object interface rather than a concrete entity type.
  /// </summary>
  public OdTvSceneIObject openAsSceneObject(OdTv_OpenMode mode, ref OdTvResult rc) { OdTvSceneIObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSceneIObject>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openAsSceneObject__SWIG_0(swigCPtr, (int)mode, ref rc), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public OdTvSceneIObject openAsSceneObject(OdTv_OpenMode mode) { OdTvSceneIObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSceneIObject>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openAsSceneObject__SWIG_1(swigCPtr, (int)mode), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public OdTvSceneIObject openAsSceneObject() { OdTvSceneIObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSceneIObject>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openAsSceneObject__SWIG_2(swigCPtr), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Opens the entity through its traits-object interface, with the same mode and status rules as
  /// the other open methods.
  /// </summary>
  public OdTvTraitsIObject openAsTraitsObject(OdTv_OpenMode mode, ref OdTvResult rc) { OdTvTraitsIObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvTraitsIObject>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openAsTraitsObject__SWIG_0(swigCPtr, (int)mode, ref rc), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public OdTvTraitsIObject openAsTraitsObject(OdTv_OpenMode mode) { OdTvTraitsIObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvTraitsIObject>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openAsTraitsObject__SWIG_1(swigCPtr, (int)mode), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public OdTvTraitsIObject openAsTraitsObject() { OdTvTraitsIObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvTraitsIObject>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openAsTraitsObject__SWIG_2(swigCPtr), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Opens the entity typed as a cache stub, with the same three-overload shape.
  /// </summary>
  public OdTvGsCacheStub openObjectAsCacheStub(OdTv_OpenMode mode, ref OdTvResult rc) { OdTvGsCacheStub ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvGsCacheStub>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObjectAsCacheStub__SWIG_0(swigCPtr, (int)mode, ref rc), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public OdTvGsCacheStub openObjectAsCacheStub(OdTv_OpenMode mode) { OdTvGsCacheStub ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvGsCacheStub>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObjectAsCacheStub__SWIG_1(swigCPtr, (int)mode), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public OdTvGsCacheStub openObjectAsCacheStub() { OdTvGsCacheStub ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvGsCacheStub>(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_openObjectAsCacheStub__SWIG_2(swigCPtr), true, true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns a new OdTvModelId for the model that owns this entity; the wrapper is created with
  /// ownership, so disposing it deletes that native id copy, not the model.
  /// </summary>
  public OdTvModelId getOwnerModel(ref OdTvResult rc) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_getOwnerModel__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same owner-model lookup without a status output.
  /// </summary>
  public OdTvModelId getOwnerModel() {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_getOwnerModel__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the owning block as a new, owning OdTvBlockId wrapper; rc carries the native status of
  /// the lookup.
  /// </summary>
  public OdTvBlockId getOwnerBlock(ref OdTvResult rc) {
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_getOwnerBlock__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same owner-block lookup without a status output.
  /// </summary>
  public OdTvBlockId getOwnerBlock() {
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_getOwnerBlock__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The owning group is returned as another OdTvEntityId, since a group is itself addressed by an
  /// entity id; the new wrapper owns its native pointer.
  /// </summary>
  public OdTvEntityId getOwnerGroup(ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_getOwnerGroup__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same owner-group lookup without a status output.
  /// </summary>
  public OdTvEntityId getOwnerGroup() {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_getOwnerGroup__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity's extents in world coordinates as a new OdGeExtents3d that owns its native
  /// memory, and reports the native status through rc.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getWCSExtents(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_getWCSExtents__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same world-extents query without a status output.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getWCSExtents() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(TV_Visualize_GlobalsPINVOKE.OdTvEntityId_getWCSExtents__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Creates a new native entity id and takes ownership of it, so Dispose will delete it.
  /// </summary>
  public OdTvEntityId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvEntityId(), true) {
    // Checked after the chained constructor has already stored the pointer, so a pending native
    // error is raised from the constructor itself.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
