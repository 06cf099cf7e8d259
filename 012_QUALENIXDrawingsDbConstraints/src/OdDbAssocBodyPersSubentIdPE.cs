/*
 * Wraps a native protocol-extension object for associative persistent subentity ids on bodies, and
 * lets .NET subclasses override its virtual methods so that native code calls back into managed
 * code. The parameterless constructor creates and owns a native instance, then wires callbacks:
 * for each virtual method, reflection checks whether the runtime type overrides it with the exact
 * parameter list, and only those overrides get a delegate handed to the native side. Each callback
 * turns raw pointers into wrapper objects that do not own the native memory, calls the managed
 * override, and returns an int status or a raw handle. Dispose deletes the native object at most
 * once, and only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

/// <summary>
/// A subclass overrides any of the virtual methods listed in the type arrays below, and its
/// overrides are called from native code once the parameterless constructor has run.
/// </summary>
public class OdDbAssocBodyPersSubentIdPE : OdDbAssocAsmBasedPersSubentIdPE {
  /// <summary>
  /// Holds the raw pointer for this level of the hierarchy, while the base class receives the
  /// upcast pointer. Dispose resets it to a zero handle, and getCPtr returns it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The callback delegates are kept in fields so they stay reachable for as long as native code
  /// holds function pointers to them. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_0 swigDelegate0;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_1 swigDelegate1;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_2 swigDelegate2;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_3 swigDelegate3;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_4 swigDelegate4;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_5 swigDelegate5;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_6 swigDelegate6;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_7 swigDelegate7;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_8 swigDelegate8;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_9 swigDelegate9;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_10 swigDelegate10;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_11 swigDelegate11;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_12 swigDelegate12;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_13 swigDelegate13;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_14 swigDelegate14;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_15 swigDelegate15;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_16 swigDelegate16;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_17 swigDelegate17;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_18 swigDelegate18;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_19 swigDelegate19;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_20 swigDelegate20;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_21 swigDelegate21;
  private SwigDelegateOdDbAssocBodyPersSubentIdPE_22 swigDelegate22;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object; the base constructor gets the pointer after the native upcast.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocBodyPersSubentIdPE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocBodyPersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocBodyPersSubentIdPE obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native object is deleted only when the pointer is non-zero and this wrapper owns it. The
  /// base Dispose still runs on every call, including repeated ones.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose cannot delete the same
          // native object again.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocBodyPersSubentIdPE(swigCPtr);
        }
        // A zero handle marks this level as released; later calls skip the whole release branch.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public  static OdDbAssocBodyPersSubentIdPE cast(OdRxObject pObj) {
    // Every native call is followed by a check for an exception recorded during that call; if one
    // is pending, it is rethrown here on the managed side.
    OdDbAssocBodyPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocBodyPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocBodyPersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Returns the class descriptor for this type through a static native entry; no instance is
    // needed.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocBodyPersSubentIdPE_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, this call goes to the explicit native entry, so a base call
    // from the override does not dispatch back into managed code and recurse. Otherwise the
    // ordinary virtual entry is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocBodyPersSubentIdPE_isASwigExplicitOdDbAssocBodyPersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocBodyPersSubentIdPE_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same choice as isA, between the explicit entry and the virtual entry, with the
    // protocol class passed as its raw handle.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocBodyPersSubentIdPE_queryXSwigExplicitOdDbAssocBodyPersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocBodyPersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so it can be used before any managed object
    // exists for that pointer.
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocBodyPersSubentIdPE_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbAssocBodyPersSubentIdPE createObject() {
    // Returns a wrapper around a natively created instance. No callbacks are connected here,
    // unlike the parameterless constructor.
    OdDbAssocBodyPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocBodyPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocBodyPersSubentIdPE_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native instance is created owned, and the pending-exception check runs before any callback
  /// is wired. Connection comes next, so a native failure stops construction before delegates are
  /// handed out.
  /// </summary>
  public OdDbAssocBodyPersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocBodyPersSubentIdPE(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Hands the freshly connected instance to DelegateHolder right after the delegates exist.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    {
            var mem = MemoryManager.GetMemoryManager();
            mem.GetCurrentTransaction();
        }
  }

  /// <summary>
  /// Fills the delegate slots for overridden methods and then registers all of them in one native
  /// call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
    if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry);
    // getEdgeSubentityGeometry has two overloads. Separate type arrays let each overload be
    // detected and wired on its own; overriding only one leaves the other slot null.
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
    if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
    if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
    if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
    if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
    if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
    if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
    if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocBodyPersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
    // The 23 delegates are passed in a fixed order that the native side reads by position. Null
    // entries mean the native implementation is used for that slot, so reordering the arguments
    // would route calls to the wrong method.
    DbConstraints_GlobalsPINVOKE.OdDbAssocBodyPersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance methods. It reports true only when the declaring type is a strict
  /// subclass. For example, a subclass that overrides isA yields that subclass as the declaring
  /// type, so the result is true. A plain instance of this class yields this class or an ancestor,
  /// and IsSubclassOf is false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocBodyPersSubentIdPE));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer without taking ownership and calls the managed override. A
  /// null result becomes a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are not allowed to cross back into the native caller. Each one is caught
  /// and reported to native code instead: the specific error types come first, then OdError, and
  /// any other exception is passed as its text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput error) {
      DbConstraints_Globals.throw_native_OdError(error);
      return;
    } catch (OdEdOtherInput error) {
      DbConstraints_Globals.throw_native_OdError(error);
      return;
    } catch (OdError error) {
      DbConstraints_Globals.throw_native_OdError(error);
      return;
    } catch (System.Exception error) {
      DbConstraints_Globals.throw_native_exception_string(error.ToString());
      return;
    }
  }

  /// <summary>
  /// The component id and the subentity id are wrapped without ownership. The returned persistent
  /// id leaves as a raw handle, and the native caller keeps ownership of it.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
    return OdDbAssocPersSubentId.getCPtr(createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbCompoundObjectId>(compId, false, false), new OdDbSubentId(subentId, false))).Handle;
  }

  private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents) {
    // The result is cast to int for the native return. The subentity array is wrapped without
    // ownership, so the override fills the caller's native array in place.
    return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pPerSubentId, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

  private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
    // The subentity type arrives as an int and is cast to the enum before the override sees it.
    return (int)getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
  }

  private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
    // The start and end vertex ids and the array of other vertices wrap native storage, so values
    // the override writes into them reach the native caller directly.
    return (int)getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
  }

  private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
    // Control-point ids and fit-point ids get two separate array wrappers over two separate native
    // arrays.
    return (int)getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
  }

  private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr vertex) {
    // The point wrapper refers to the caller's native point, so setting its coordinates is the
    // output of this callback.
    return (int)getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdGePoint3d(vertex, false));
  }

  private int SwigDirectorMethodgetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
    // The incoming curve pointer is wrapped as owned before the override assigns its out
    // parameter. The finally block reads the handle of whatever curve the override produced, even
    // when the call throws.
    OdGeCurve3d tmp_pEdgeCurve = new OdGeCurve3d(pEdgeCurve, true);
    try {
      return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), out tmp_pEdgeCurve);
    } finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(tmp_pEdgeCurve).Handle;
    }
  }

  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve) {
    OdGeCurve3d tmp_pEdgeCurve = new OdGeCurve3d(pEdgeCurve, true);
    try {
      // A zero dependency pointer becomes null, so the override must accept a missing dependency.
      return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), (arg2 == IntPtr.Zero) ? null : new OdDbImpAssocGeomDependency(arg2, false), out tmp_pEdgeCurve);
    } finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(tmp_pEdgeCurve).Handle;
    }
  }

  private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
    // The axis vector wraps native memory and acts as the output of the get call.
    return (int)getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
  }

  private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis) {
    // Uses the same wrapper form as the get call, but here the vector carries the new axis into
    // the override.
    return (int)setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(pNewAxis, false));
  }

  private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
    // The face surface is handled like the edge curve above: it is wrapped as owned, the override
    // assigns it through out, and its handle is read back in finally.
    OdGeSurface tmp_pFaceSurface = new OdGeSurface(pFaceSurface, true);
    try {
      return (int)getFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), out tmp_pFaceSurface);
    } finally {
      pFaceSurface = OdGeSurface.getCPtr(tmp_pFaceSurface).Handle;
    }
  }

  private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition) {
    return (int)setVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));
  }

  private int SwigDirectorMethodsetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve) {
    // The new curve is obtained through Helpers.GetObject, not GetRXObject, without ownership.
    return (int)setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve, false, false));
  }

  private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
    return (int)setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface, false, false));
  }

  private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
    // The replacement geometry arrives as an entity wrapper rather than a curve or a surface.
    return (int)setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry, false, false));
  }

  private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
    // The path of object ids and the transform both wrap native storage, so the transform the
    // override writes is visible to the caller.
    return (int)getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
  }

  private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
    IntPtr unpackedPtr;
    IntPtr unpackedDataInfo;
    // The incoming argument is a packed value. It is split into the id pointer and the data needed
    // to write back a replacement.
    OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out unpackedPtr, out unpackedDataInfo);
    OdDbAssocPersSubentId tmp_persSubentIdToMirror = Helpers.GetRXObject<OdDbAssocPersSubentId>(unpackedPtr, false, true);
    try {
      // The override may replace the id through ref, so the finally block compares pointers
      // afterwards.
      return (int)mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false), ref tmp_persSubentIdToMirror);
    } finally {
      IntPtr _persSubentIdToMirror = OdDbAssocPersSubentId.getCPtr(tmp_persSubentIdToMirror).Handle;
      // The write-back runs only when the override swapped in a different object. For example, if
      // the override leaves the id untouched, the pointers match and no update call is made.
      if (unpackedPtr != _persSubentIdToMirror)
        OdSwigDirectorHelper.director_callUpdateFunction(unpackedDataInfo, _persSubentIdToMirror);
      // The packed data is freed on every path, including when the override throws.
      OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
    }
  }

  private int SwigDirectorMethodgetRigidSetState(IntPtr arg0) {
    // Only the entity is passed; the returned state is cast to int.
    return (int)getRigidSetState(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
  }

  private int SwigDirectorMethodgetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    // The matrix wraps native storage and receives the transform from the override.
    return (int)getRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  private int SwigDirectorMethodsetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    // Here the matrix carries the new transform into the override.
    return (int)setRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// Parameter-type lists used for the override checks, indexed to match the delegate slots. They
  /// must match the virtual method signatures exactly, or GetMethod finds nothing for that name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// The empty list matches the parameterless isA overload.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbEntity), typeof(OdDbCompoundObjectId), typeof(OdDbSubentId) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbEntity), typeof(OdDb_SubentType), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  /// <summary>
  /// MakeByRefType is needed so the lookup matches parameters declared with out or ref; a plain
  /// type would not match them.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType() };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbImpAssocGeomDependency), typeof(OdGeCurve3d).MakeByRefType() };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  /// <summary>
  /// These two lists are identical, and only the method names told apart in SwigDirectorConnect
  /// separate the get and set axis overrides.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface).MakeByRefType() };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbEntity) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbEntity), typeof(OdDbObjectIdArray), typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType() };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbEntity) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };

  /// <summary>
  /// Native callback signatures: objects travel as IntPtr, enums as int, and statuses come back as
  /// int. They must stay in step with the SwigDirectorMethod signatures above.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocBodyPersSubentIdPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocBodyPersSubentIdPE_1();
  public delegate void SwigDelegateOdDbAssocBodyPersSubentIdPE_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbAssocBodyPersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_4(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_8(IntPtr pEntity, IntPtr edgeSubentId, IntPtr vertex);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_20(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_21(IntPtr pEntity, IntPtr trans);
  public delegate int SwigDelegateOdDbAssocBodyPersSubentIdPE_22(IntPtr pEntity, IntPtr trans);
}
}
