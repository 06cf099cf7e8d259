/*
 * Wraps a native region persistent-subentity protocol extension and lets managed subclasses
 * override its virtual methods. Constructing through the public parameterless constructor creates
 * the native object, then uses reflection to find which of 23 virtual signatures a subclass
 * overrides. It hands one delegate per override to the native object, and null for the rest.
 * Native calls arrive through the SwigDirectorMethod bridges, which wrap raw pointers in managed
 * wrappers, call the override and turn its result back into an int or pointer. Every
 * managed-to-native call ends by rethrowing any exception the native side queued in
 * SWIGPendingException.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
namespace QUALENIX.Drawings.DbConstraints {
public class OdDbAssocRegionPersSubentIdPE : OdDbAssocAsmBasedPersSubentIdPE {
  /// <summary>
  /// Native pointer of this object, wrapped in a HandleRef so the wrapper stays reachable for the
  /// length of each P/Invoke call; it becomes a zero handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields keep each callback referenced for as long as this wrapper lives, since native
  /// code holds only the function pointers; fields stay null for methods no subclass overrides.
  /// </summary>
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_0 swigDelegate0;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_1 swigDelegate1;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_2 swigDelegate2;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_3 swigDelegate3;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_4 swigDelegate4;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_5 swigDelegate5;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_6 swigDelegate6;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_7 swigDelegate7;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_8 swigDelegate8;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_9 swigDelegate9;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_10 swigDelegate10;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_11 swigDelegate11;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_12 swigDelegate12;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_13 swigDelegate13;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_14 swigDelegate14;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_15 swigDelegate15;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_16 swigDelegate16;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_17 swigDelegate17;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_18 swigDelegate18;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_19 swigDelegate19;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_20 swigDelegate20;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_21 swigDelegate21;
  private SwigDelegateOdDbAssocRegionPersSubentIdPE_22 swigDelegate22;
  private object locker = new object();

  /// <summary>
  /// The base class receives the upcast pointer while this class keeps the original pointer, so
  /// each level of the hierarchy passes its own pointer type to its native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocRegionPersSubentIdPE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocRegionPersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native code without
  /// a null check of their own.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocRegionPersSubentIdPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so that concurrent Dispose calls cannot both see a live
  /// handle and both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means Dispose already ran, so a second call skips the delete and only
      // reaches base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The native object is deleted only when this wrapper owns it; the ownership flag is
        // cleared before the delete so that a re-entrant Dispose cannot free the same native
        // object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocRegionPersSubentIdPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not a native delete happened, so the base level can release its own
      // handle in every case.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native runtime to cast pObj to this class; a null pObj reaches the native cast as a
  /// zero handle through getCPtr.
  /// </summary>
  public static OdDbAssocRegionPersSubentIdPE cast(OdRxObject pObj) {
    OdDbAssocRegionPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocRegionPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocRegionPersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true);
    // If the native call queued an error, the exception is thrown here and the wrapper built on
    // the line above is never returned.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor of this type, as opposed to isA, which reports the runtime
  /// class of an instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocRegionPersSubentIdPE_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native entry point is called instead of the
  /// virtual one, so a base call from inside the override reaches the native implementation rather
  /// than coming back through the director into the override again.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocRegionPersSubentIdPE_isASwigExplicitOdDbAssocRegionPersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocRegionPersSubentIdPE_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, keyed on the single OdRxClass parameter in
  /// swigMethodTypes0, to choose between the explicit and the virtual native entry point.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocRegionPersSubentIdPE_queryXSwigExplicitOdDbAssocRegionPersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocRegionPersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and keyed only on a raw pointer, so it can report a native object's class name before
  /// any managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocRegionPersSubentIdPE_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Obtains the instance through the native factory instead of the public constructor, so no
  /// director connection is made and subclass overrides are not wired up for the returned object.
  /// </summary>
  public static OdDbAssocRegionPersSubentIdPE createObject() {
    OdDbAssocRegionPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocRegionPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocRegionPersSubentIdPE_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper takes ownership of the new native object; the pending-exception check comes before
  /// SwigDirectorConnect because connecting needs a valid swigCPtr.
  /// </summary>
  public OdDbAssocRegionPersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocRegionPersSubentIdPE(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect so that the delegate fields passed along with this object are
    // already filled.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Each virtual method is tested against its exact parameter list, so a subclass method with the
  /// right name but other parameter types does not count as an override.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
    if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry);
    // The two getEdgeSubentityGeometry overloads are tested separately through swigMethodTypes9
    // and swigMethodTypes10, so a subclass may override one and not the other.
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
    if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
    if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
    if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
    if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
    if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
    if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
    if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocRegionPersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
    // All 23 delegates go to native code in a fixed positional order matching the SwigDelegate
    // types 0 to 22; reordering fields or arguments would route native calls to the wrong bridge.
    DbConstraints_GlobalsPINVOKE.OdDbAssocRegionPersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Finds the method on the runtime type by name and exact parameter types, public or not.
  /// IsSubclassOf is strict, so a method declared on this class itself gives false. Example: for
  /// class Foo deriving from this one and overriding isA, DeclaringType is Foo, so the result is
  /// true; for a plain instance of this class it is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocRegionPersSubentIdPE));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native queryX callback: wraps the protocol class pointer, calls the managed queryX and returns
  /// the result's raw handle, which is zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are turned into native errors here instead of propagating. Catch clauses
  /// are tried in order, so the three library error types go to throw_native_OdError and anything
  /// else is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
    copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps each native argument; OdDbSubentId is built with ownership false, so disposing the
  /// wrapper does not free the caller's native subentity id.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
    return OdDbAssocPersSubentId.getCPtr(createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbCompoundObjectId>(compId, false, false), new OdDbSubentId(subentId, false))).Handle;
  }

  /// <summary>
  /// The result array wraps the caller's native array without owning it, so entries the override
  /// adds are written to storage that belongs to the native caller.
  /// </summary>
  private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents) {
    return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pPerSubentId, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

  /// <summary>
  /// The subentity type crosses the boundary as an int and is cast back to OdDb_SubentType before
  /// the override sees it.
  /// </summary>
  private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
    return (int)getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
  }

  /// <summary>
  /// The start and end vertex ids and the array of other vertices wrap the caller's native storage
  /// without owning it, so the override fills them in place for the native caller to read.
  /// </summary>
  private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
    return (int)getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
  }

  /// <summary>
  /// Like getEdgeVertexSubentities, but with two result arrays, one for control points and one for
  /// fit points.
  /// </summary>
  private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
    return (int)getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
  }

  /// <summary>
  /// The point wrapper refers to the caller's native point without owning it, and the override's
  /// int result is passed back as the status.
  /// </summary>
  private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr vertex) {
    return (int)getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdGePoint3d(vertex, false));
  }

  /// <summary>
  /// Matches the overload without a dependency argument. The override returns the curve through an
  /// out parameter, which replaces the local wrapper created on the next line.
  /// </summary>
  private int SwigDirectorMethodgetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
    OdGeCurve3d pEdgeCurve_local = new OdGeCurve3d(pEdgeCurve, true);
    try {
    return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), out pEdgeCurve_local);
    }
    finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurve_local).Handle;
    }
  }

  /// <summary>
  /// Second overload: a zero dependency pointer is passed to the override as null rather than as a
  /// wrapper around a zero handle.
  /// </summary>
  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve) {
    OdGeCurve3d pEdgeCurve_local = new OdGeCurve3d(pEdgeCurve, true);
    try {
    return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), ((arg2 == IntPtr.Zero) ? null : new OdDbImpAssocGeomDependency(arg2, false)), out pEdgeCurve_local);
    }
    finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurve_local).Handle;
    }
  }

  /// <summary>
  /// The axis vector wraps caller-owned native storage, so the override can write the axis straight
  /// into it.
  /// </summary>
  private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
    return (int)getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
  }

  /// <summary>
  /// Set counterpart of getAxisSubentityGeometry; it shares a parameter list with it, so the two
  /// are told apart only by name in the override test.
  /// </summary>
  private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis) {
    return (int)setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(pNewAxis, false));
  }

  /// <summary>
  /// Face counterpart of the edge-curve bridge: the override hands back a surface through an out
  /// parameter that replaces the local wrapper.
  /// </summary>
  private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
    OdGeSurface pFaceSurface_local = new OdGeSurface(pFaceSurface, true);
    try {
    return (int)getFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), out pFaceSurface_local);
    }
    finally {
      pFaceSurface = OdGeSurface.getCPtr(pFaceSurface_local).Handle;
    }
  }

  /// <summary>
  /// Input bridges such as this one wrap the new position without ownership and return only the
  /// override's status as an int.
  /// </summary>
  private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition) {
    return (int)setVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));
  }

  private int SwigDirectorMethodsetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve) {
    // Uses GetObject rather than GetRXObject because the curve comes from the geometry library,
    // not from the runtime object hierarchy.
    return (int)setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve, false, false));
  }

  private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
    return (int)setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface, false, false));
  }

  /// <summary>
  /// The new geometry arrives as a whole entity and is wrapped like pEntity, with the same flags.
  /// </summary>
  private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
    return (int)setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry, false, false));
  }

  /// <summary>
  /// The subentity path arrives as an object id array, and the transform matrix wraps caller-owned
  /// native storage.
  /// </summary>
  private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
    return (int)getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// The native side passes the reference argument in packed form. It is unpacked into the object
  /// pointer and an update handle, and the override gets it by ref so it may replace the object.
  /// </summary>
  private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
    IntPtr ptr_persSubentIdToMirror;
    IntPtr ptr_unravel_persSubentIdToMirror;
    global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out ptr_persSubentIdToMirror, out ptr_unravel_persSubentIdToMirror);
    OdDbAssocPersSubentId persSubentIdToMirror_local = Helpers.GetRXObject<OdDbAssocPersSubentId>(ptr_persSubentIdToMirror, false, true);
    try {
    return (int)mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false), ref persSubentIdToMirror_local);
    }
    finally {
      IntPtr result_persSubentIdToMirror = OdDbAssocPersSubentId.getCPtr(persSubentIdToMirror_local).Handle;
      // Only when the override swapped in a different object is the update handle used to point
      // the native caller's reference at the new pointer.
      if (ptr_persSubentIdToMirror != result_persSubentIdToMirror) {
        global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(ptr_unravel_persSubentIdToMirror, result_persSubentIdToMirror);
      }
      // Inside finally, so the packed argument is freed even when the override throws.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
    }
  }

  /// <summary>
  /// getRigidSetState already returns an int, so no cast is needed, unlike the other int bridges.
  /// </summary>
  private int SwigDirectorMethodgetRigidSetState(IntPtr arg0) {
    return getRigidSetState(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
  }

  /// <summary>
  /// Fills the caller's native matrix with the rigid-set transform; setRigidSetTransform below has
  /// the same signature and differs only in name.
  /// </summary>
  private int SwigDirectorMethodgetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    return (int)getRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  private int SwigDirectorMethodsetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    return (int)setRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// Native-facing callback signatures. Every object argument is a raw IntPtr and enums travel as
  /// int, so the native side needs no managed types.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocRegionPersSubentIdPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocRegionPersSubentIdPE_1();
  public delegate void SwigDelegateOdDbAssocRegionPersSubentIdPE_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbAssocRegionPersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_4(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_8(IntPtr pEntity, IntPtr edgeSubentId, IntPtr vertex);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_20(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_21(IntPtr pEntity, IntPtr trans);
  public delegate int SwigDelegateOdDbAssocRegionPersSubentIdPE_22(IntPtr pEntity, IntPtr trans);

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod, indexed like the delegates. An empty
  /// array matches only a parameterless method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbEntity), typeof(OdDbCompoundObjectId), typeof(OdDbSubentId) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbEntity), typeof(OdDb_SubentType), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  /// <summary>
  /// MakeByRefType is needed so the lookup matches an out OdGeCurve3d parameter; a plain type here
  /// would never find the override.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType() };
  /// <summary>
  /// The extra dependency type is the only thing that tells this overload apart from
  /// swigMethodTypes9.
  /// </summary>
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbImpAssocGeomDependency), typeof(OdGeCurve3d).MakeByRefType() };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface).MakeByRefType() };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbEntity) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbEntity), typeof(OdDbObjectIdArray), typeof(OdGeMatrix3d) };
  /// <summary>
  /// By-ref type matching the ref parameter of mirrorPersSubent.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType() };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbEntity) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
}
}
