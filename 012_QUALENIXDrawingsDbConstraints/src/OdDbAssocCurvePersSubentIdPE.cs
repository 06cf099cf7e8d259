/*
 * Wraps a native curve persistent-subentity protocol extension in a managed class and lets managed
 * subclasses override its virtual methods. Each public method passes the native pointer held in
 * swigCPtr to a DbConstraints_GlobalsPINVOKE entry point. After each native call it rethrows any
 * exception the native side recorded as pending. The parameterless constructor creates a native
 * object and runs SwigDirectorConnect, which uses reflection to find the virtuals a subclass
 * overrides and registers one delegate for each override. Native calls to those methods then come
 * back through the private SwigDirectorMethod adapters, which wrap raw pointers in managed objects
 * before calling the override.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Derives from OdDbAssocPersSubentIdPE. The base constructor gets the upcast pointer, while this
/// class keeps the pointer exactly as it was passed in, in swigCPtr.
/// </summary>
public class OdDbAssocCurvePersSubentIdPE : OdDbAssocPersSubentIdPE {
  /// <summary>
  /// Native pointer for this wrapper. HandleRef keeps the wrapper reachable while a platform-invoke
  /// call that uses it is running. Dispose sets it to IntPtr.Zero, and later calls see that zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. The base receives the result of the upcast call rather than cPtr itself, because the
  /// base-class view of the same object may sit at a different address.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocCurvePersSubentIdPE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a wrapper to the handle that native entry points take.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocCurvePersSubentIdPE obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native functions
    // without checking for it first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases native memory at most once. On a second call the handle is already zero, so only
  /// base.Dispose runs again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance stops two threads from both passing the handle check and deleting
    // the same native object.
    lock(this) {
      // A zero handle means the object was never attached or was already released, so deletion and
      // zeroing are both skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. A wrapper built with cMemoryOwn false just drops its
        // pointer below.
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so the delete cannot be repeated for
          // this wrapper even if something re-enters Dispose.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocCurvePersSubentIdPE(swigCPtr);
        }
        // Zeroing the handle makes later getCPtr calls on this wrapper return a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not anything was deleted here, so the base class always gets to release
      // its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the result. OdRxObject.getCPtr turns
  /// a null pObj into a zero pointer. Like every method below, it checks SWIGPendingException
  /// immediately after the native call, so a failure recorded natively is thrown before a result is
  /// returned.
  /// </summary>
  public new static OdDbAssocCurvePersSubentIdPE cast(OdRxObject pObj) { OdDbAssocCurvePersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocCurvePersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret; }
  /// <summary>
  /// Static: returns the class descriptor of this type without needing an instance.
  /// </summary>
  new public static OdRxClass desc() { OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_desc(), false, true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret; }
  /// <summary>
  /// When the runtime type is a subclass that declares its own isA, the SwigExplicit entry point is
  /// used. That entry point runs this class's native implementation directly, so an override that
  /// calls the base does not loop back into itself through native virtual dispatch. Otherwise the
  /// ordinary virtual entry point is called.
  /// </summary>
  public override OdRxClass isA() { OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_isASwigExplicitOdDbAssocCurvePersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_isA(swigCPtr), false, true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret; }
  /// <summary>
  /// Uses the same explicit-versus-virtual choice as isA, keyed on swigMethodTypes0. A null
  /// protocolClass is passed as a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) { OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_queryXSwigExplicitOdDbAssocCurvePersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret; }
  /// <summary>
  /// The native int status is cast to OdResult. The subents array is passed by its raw handle, so
  /// the native side works on the very array the caller passed in.
  /// </summary>
  public override OdResult getTransientSubentIds(OdDbEntity pEntity, OdDbAssocPersSubentId pPerSubentId, OdArray_OdDbSubentId_OdObjectsAllocator subents) { int ret = (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4) ? DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_getTransientSubentIdsSwigExplicitOdDbAssocCurvePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pPerSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_getTransientSubentIds(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pPerSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle));if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdResult)ret; }
  /// <summary>
  /// Forwards the edge, start, end and other-vertex ids as pointers to the caller's objects. The
  /// branch choice uses swigMethodTypes6, so an override is detected only if its parameter list
  /// matches that array exactly.
  /// </summary>
  public override OdResult getEdgeVertexSubentities(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId, OdDbSubentId endVertexSubentId, OdArray_OdDbSubentId_OdObjectsAllocator otherVertexSubentIds) { int ret = (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_getEdgeVertexSubentitiesSwigExplicitOdDbAssocCurvePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_getEdgeVertexSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle));if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdResult)ret; }
  /// <summary>
  /// Declared with new, so it hides the base member of the same name. An override of it is detected
  /// through swigMethodTypes23.
  /// </summary>
  protected new virtual void fillStartVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
    if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23)) DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_fillStartVertexSubentIdSwigExplicitOdDbAssocCurvePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId)); else DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_fillStartVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Its parameter types match swigMethodTypes24. A subclass override must use exactly these types,
  /// or SwigDerivedClassHasMethod will not find it and the override will not be connected.
  /// </summary>
  protected new virtual void fillEndVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
    if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24)) DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_fillEndVertexSubentIdSwigExplicitOdDbAssocCurvePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId)); else DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_fillEndVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The otherVertexSubentIds array is passed by handle, and detection uses swigMethodTypes25.
  /// </summary>
  protected new virtual void getOtherVertexSubentIds(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdArray_OdDbSubentId_OdObjectsAllocator otherVertexSubentIds) {
    if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25)) DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_getOtherVertexSubentIdsSwigExplicitOdDbAssocCurvePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle); else DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_getOtherVertexSubentIds(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer. It asks the native side for the runtime class name of the
  /// object at ptr, with no wrapper needed.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) { string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_getRealClassName(ptr);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret; }
  /// <summary>
  /// Native factory: returns a new object wrapped as this type, and throws if creation recorded a
  /// pending error.
  /// </summary>
  public new static OdDbAssocCurvePersSubentIdPE createObject() { OdDbAssocCurvePersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocCurvePersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_createObject(), true, true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret; }

  /// <summary>
  /// Callback signatures, one per slot in the native table. Index N pairs with swigMethodTypesN,
  /// swigDelegateN and the N-th argument of director_connect. Objects cross as IntPtr, and status
  /// results cross as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocCurvePersSubentIdPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocCurvePersSubentIdPE_1();
  public delegate void SwigDelegateOdDbAssocCurvePersSubentIdPE_2(IntPtr pSource);
  /// <summary>
  /// Returns the raw pointer of the persistent subentity id that the override produced.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocCurvePersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_4(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents);
  /// <summary>
  /// The subentity type crosses as int and is cast back to OdDb_SubentType in the adapter.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_8(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);
  /// <summary>
  /// arg2 may be zero. The adapter turns zero into a null dependency.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);
  /// <summary>
  /// persSubentIdToMirror is a packed block, not a plain object pointer.
  /// SwigDirectorMethodmirrorPersSubent unpacks it.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_20(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_21(IntPtr pEntity, IntPtr trans);
  public delegate int SwigDelegateOdDbAssocCurvePersSubentIdPE_22(IntPtr pEntity, IntPtr trans);
  /// <summary>
  /// Slots 23 to 25 return void, so their adapters report errors by throwing natively instead of
  /// through a status code.
  /// </summary>
  public delegate void SwigDelegateOdDbAssocCurvePersSubentIdPE_23(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssocCurvePersSubentIdPE_24(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssocCurvePersSubentIdPE_25(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds);

  /// <summary>
  /// Each field keeps its delegate reachable from this object for as long as native code may call
  /// it. A field stays null when the subclass does not override that method, and that null is what
  /// director_connect receives for the slot.
  /// </summary>
  SwigDelegateOdDbAssocCurvePersSubentIdPE_0 swigDelegate0;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_1 swigDelegate1;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_2 swigDelegate2;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_3 swigDelegate3;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_4 swigDelegate4;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_5 swigDelegate5;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_6 swigDelegate6;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_7 swigDelegate7;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_8 swigDelegate8;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_9 swigDelegate9;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_10 swigDelegate10;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_11 swigDelegate11;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_12 swigDelegate12;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_13 swigDelegate13;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_14 swigDelegate14;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_15 swigDelegate15;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_16 swigDelegate16;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_17 swigDelegate17;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_18 swigDelegate18;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_19 swigDelegate19;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_20 swigDelegate20;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_21 swigDelegate21;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_22 swigDelegate22;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_23 swigDelegate23;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_24 swigDelegate24;
  SwigDelegateOdDbAssocCurvePersSubentIdPE_25 swigDelegate25;

  object locker = new object();

  /// <summary>
  /// Used when managed code subclasses this type. It creates a new native object owned by this
  /// wrapper and then connects the overrides.
  /// </summary>
  public OdDbAssocCurvePersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocCurvePersSubentIdPE(), true) {
    // Checked before connecting, so delegates are never registered on an object whose creation
    // reported an error.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it hands swigCPtr to the native side.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields it receives this object with are
    // already set.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager curMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager ();
    curMgr.GetCurrentTransaction ();
  }

  /// <summary>
  /// For example, a subclass that overrides only getTransientSubentIds gets swigDelegate4 set and
  /// the other 25 fields left null. Native calls to those 25 then stay in native code.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
    if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
    // Both overloads of getEdgeSubentityGeometry share one name. Type arrays 9 and 10 tell them
    // apart, so overriding one overload connects only its own slot.
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_0);
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
    if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
    if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
    if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
    if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
    if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
    if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
    if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
    if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_23(SwigDirectorMethodfillStartVertexSubentId);
    if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_24(SwigDirectorMethodfillEndVertexSubentId);
    if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocCurvePersSubentIdPE_25(SwigDirectorMethodgetOtherVertexSubentIds);
    // The argument order is the slot order on the native side. Adding or moving a slot means
    // changing the delegate type, field, type array and this position together.
    DbConstraints_GlobalsPINVOKE.OdDbAssocCurvePersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Finds the instance method, public or not, whose name and exact parameter types match on the
  /// runtime type. It returns true only when that method is declared in a strict subclass. For a
  /// plain OdDbAssocCurvePersSubentIdPE the match is declared here or in a base, so IsSubclassOf
  /// returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The types array must match the override exactly, including by-ref types for out and ref
    // parameters.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocCurvePersSubentIdPE));
  }

  /// <summary>
  /// Wraps the incoming class pointer, calls the override and returns the raw pointer of its
  /// result. A null result becomes zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass,false,false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the descriptor that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks cannot return a status, so every exception is turned into a native throw
  /// instead of letting a managed exception cross back into native code. OdError kinds go through
  /// throw_native_OdError, and anything else is passed on as the exception's ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource,false,false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // The last catch handles anything the earlier clauses miss, so no managed exception is left
      // for the native caller to receive.
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the entity, compound id and subentity id, then returns the raw pointer of the persistent
  /// id the override created.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
    return OdDbAssocPersSubentId.getCPtr(createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), Helpers.GetRXObject<OdDbCompoundObjectId>(compId,false,false), new OdDbSubentId(subentId, false))).Handle;
  }

  /// <summary>
  /// The override's OdResult is cast to int for the native caller. The subents array wraps the
  /// native array that the caller passed.
  /// </summary>
  private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents) {
    return (int) getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pPerSubentId,false,false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

  /// <summary>
  /// The int subentType is cast to OdDb_SubentType before the override sees it.
  /// </summary>
  private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
    return (int) getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
  }

  private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
    return (int) getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
  }

  /// <summary>
  /// The spline variant adds two arrays: one for control-point ids and one for fit-point ids.
  /// </summary>
  private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
    return (int) getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
  }

  /// <summary>
  /// The vertex position wraps the native point passed in, so the override receives an object for
  /// that exact point.
  /// </summary>
  private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition) {
    return (int) getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(vertexPosition, false));
  }

  /// <summary>
  /// An out parameter forces the override to assign a curve. The finally block then reads the
  /// handle of whatever curve tempOut_pEdgeCurve holds, and it runs even if the override throws, in
  /// which case the variable still holds the wrapper created here.
  /// </summary>
  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_0(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
    OdGeCurve3d tempOut_pEdgeCurve = new OdGeCurve3d(pEdgeCurve, true);
    try {
      return (int) getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbSubentId(edgeSubentId, false), out tempOut_pEdgeCurve);
    } finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(tempOut_pEdgeCurve).Handle;
    }
  }

  /// <summary>
  /// A zero arg2 becomes null, so the override sees null instead of a wrapper around a zero
  /// pointer.
  /// </summary>
  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve) {
    OdGeCurve3d tempOut_pEdgeCurve = new OdGeCurve3d(pEdgeCurve, true);
    try {
      return (int) getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbSubentId(edgeSubentId, false), arg2==IntPtr.Zero ? null : new OdDbImpAssocGeomDependency(arg2, false), out tempOut_pEdgeCurve);
    } finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(tempOut_pEdgeCurve).Handle;
    }
  }

  /// <summary>
  /// The axis vector wraps the native vector passed in.
  /// </summary>
  private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
    return (int) getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
  }

  private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis) {
    return (int) setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(pNewAxis, false));
  }

  /// <summary>
  /// Follows the same out-parameter pattern as SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_0,
  /// but for a face surface.
  /// </summary>
  private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
    OdGeSurface tempOut_pFaceSurface = new OdGeSurface(pFaceSurface, true);
    try {
      return (int) getFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbSubentId(faceSubentId, false), out tempOut_pFaceSurface);
    } finally {
      pFaceSurface = OdGeSurface.getCPtr(tempOut_pFaceSurface).Handle;
    }
  }

  private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition) {
    return (int) setVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));
  }

  /// <summary>
  /// Wraps the new curve with Helpers.GetObject, where most other adapters use GetRXObject.
  /// </summary>
  private int SwigDirectorMethodsetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve) {
    return (int) setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve,false,false));
  }

  private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
    return (int) setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface,false,false));
  }

  /// <summary>
  /// The replacement geometry is wrapped as an OdDbEntity and passed to the override.
  /// </summary>
  private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
    return (int) setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry,false,false));
  }

  /// <summary>
  /// The full subentity path crosses as one pointer and is wrapped as an OdDbObjectIdArray.
  /// </summary>
  private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
    return (int) getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// A ref parameter arrives packed. director_UnpackData splits it into ptr1, the current
  /// persistent id, and ptr2, which is handed on to the update call. If the override stores a
  /// different object in the ref variable, its handle differs from ptr1 and
  /// director_callUpdateFunction passes the new pointer through ptr2. If the override keeps the
  /// same object, only the free step runs.
  /// </summary>
  private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
    IntPtr ptr1;
    IntPtr ptr2;
    OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out ptr1, out ptr2);
    OdDbAssocPersSubentId tempInOut_persSubentIdToMirror = Helpers.GetRXObject<OdDbAssocPersSubentId>(ptr1,false,true);
    try {
      return (int) mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity,false,false), ref tempInOut_persSubentIdToMirror);
    } finally {
      IntPtr cptr = OdDbAssocPersSubentId.getCPtr(tempInOut_persSubentIdToMirror).Handle;
      // Comparing handles rather than wrappers detects whether the override replaced the id
      // object.
      if (ptr1 != cptr)
        OdSwigDirectorHelper.director_callUpdateFunction(ptr2, cptr);
      // Runs on every path, including exceptions, so the packed block is freed exactly once per
      // call.
      OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
    }
  }

  /// <summary>
  /// Receives only the entity and returns the override's rigid-set state as int.
  /// </summary>
  private int SwigDirectorMethodgetRigidSetState(IntPtr arg0) {
    return (int) getRigidSetState(Helpers.GetRXObject<OdDbEntity>(arg0,false,false));
  }

  /// <summary>
  /// The transform matrix wraps the native matrix passed in.
  /// </summary>
  private int SwigDirectorMethodgetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    return (int) getRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdGeMatrix3d(trans, false));
  }

  private int SwigDirectorMethodsetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    return (int) setRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// Uses the same exception forwarding as SwigDirectorMethodcopyFrom. The int-returning adapters
  /// above have no such wrapper.
  /// </summary>
  private void SwigDirectorMethodfillStartVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
    try {
      fillStartVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The third pointer is wrapped and passed in the same position as in the start-vertex adapter.
  /// </summary>
  private void SwigDirectorMethodfillEndVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
    try {
      fillEndVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The array wraps the native array that the caller passed.
  /// </summary>
  private void SwigDirectorMethodgetOtherVertexSubentIds(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds) {
    try {
      getOtherVertexSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity,false,false), new OdDbSubentId(edgeSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  // Method type arrays for director method dispatch
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  /// <summary>
  /// The empty array matches the parameterless isA, since GetMethod with no types selects the
  /// overload that takes no parameters.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(OdDbEntity), typeof(OdDbCompoundObjectId), typeof(OdDbSubentId)};
  private static Type[] swigMethodTypes4 = new Type[]{typeof(OdDbEntity), typeof(OdDbAssocPersSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator)};
  private static Type[] swigMethodTypes5 = new Type[]{typeof(OdDbEntity), typeof(OdDb_SubentType), typeof(OdArray_OdDbSubentId_OdObjectsAllocator)};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator)};
  private static Type[] swigMethodTypes7 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator), typeof(OdArray_OdDbSubentId_OdObjectsAllocator)};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d)};
  /// <summary>
  /// MakeByRefType matches an out parameter. With plain typeof(OdGeCurve3d), the lookup would not
  /// find the override.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType()};
  private static Type[] swigMethodTypes10 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbImpAssocGeomDependency), typeof(OdGeCurve3d).MakeByRefType()};
  private static Type[] swigMethodTypes11 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d)};
  /// <summary>
  /// Same list as swigMethodTypes11. The method name passed alongside it is what separates get from
  /// set.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface).MakeByRefType()};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d)};
  private static Type[] swigMethodTypes16 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface)};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbEntity)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(OdDbEntity), typeof(OdDbObjectIdArray), typeof(OdGeMatrix3d)};
  /// <summary>
  /// A ref parameter also needs the by-ref type for the override to be found.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType()};
  private static Type[] swigMethodTypes20 = new Type[]{typeof(OdDbEntity)};
  private static Type[] swigMethodTypes21 = new Type[]{typeof(OdDbEntity), typeof(OdGeMatrix3d)};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(OdDbEntity), typeof(OdGeMatrix3d)};
  /// <summary>
  /// Same list as swigMethodTypes24. The two slots differ only by method name.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator)};
}

}
