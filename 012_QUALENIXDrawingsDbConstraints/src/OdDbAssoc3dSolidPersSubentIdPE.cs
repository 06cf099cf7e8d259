/*
 * Wraps a native protocol-extension object for 3D solids and lets a managed subclass override its
 * virtual methods so native code calls back into .NET. The constructors store the native pointer,
 * and `Dispose` releases it only when this wrapper owns it. Calls from .NET go through
 * `DbConstraints_GlobalsPINVOKE` and then rethrow any native error left pending. Calls from native
 * code take the opposite path. The parameterless constructor asks `SwigDirectorConnect`, which
 * uses reflection, which virtual methods a subclass overrides. It builds one callback delegate per
 * override and registers them all in one call. Each `SwigDirectorMethod...` callback wraps the raw
 * pointers it receives, calls the override and hands a result code or pointer back.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using System;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;

namespace QUALENIX.Drawings.DbConstraints {

public class OdDbAssoc3dSolidPersSubentIdPE : OdDbAssocAsmBasedPersSubentIdPE {
  /// <summary>
  /// Native pointer to this exact class, kept apart from whatever pointer the base class holds. It
  /// is reset to a zero handle in `Dispose`, and later calls pass that zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  #region SwigDelegateOdDbAssoc3dSolidPersSubentIdPE 
  /// <summary>
  /// Each delegate matches the native callback slot with the same index. Delegate N is paired with
  /// field swigDelegateN, with `swigMethodTypesN` and with argument position N in
  /// `director_connect`, so the numbering must stay in step across all four.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_1();
  public delegate void SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_4(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_8(IntPtr pEntity, IntPtr edgeSubentId, IntPtr vertex);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_20(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_21(IntPtr pEntity, IntPtr trans);
  public delegate int SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_22(IntPtr pEntity, IntPtr trans);
  #endregion

  /// <summary>
  /// The delegates are held in fields so they stay reachable as long as this wrapper does. A
  /// delegate passed to native code as a function pointer must not be garbage collected while
  /// native code can still call it. Fields for methods the subclass does not override stay null.
  /// </summary>
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_0 swigDelegate0;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_1 swigDelegate1;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_2 swigDelegate2;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_3 swigDelegate3;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_4 swigDelegate4;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_5 swigDelegate5;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_6 swigDelegate6;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_7 swigDelegate7;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_8 swigDelegate8;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_9 swigDelegate9;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_10 swigDelegate10;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_11 swigDelegate11;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_12 swigDelegate12;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_13 swigDelegate13;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_14 swigDelegate14;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_15 swigDelegate15;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_16 swigDelegate16;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_17 swigDelegate17;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_18 swigDelegate18;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_19 swigDelegate19;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_20 swigDelegate20;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_21 swigDelegate21;
  private SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_22 swigDelegate22;

  private Object locker = new Object();    

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssoc3dSolidPersSubentIdPE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssoc3dSolidPersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
    }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssoc3dSolidPersSubentIdPE obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
    // `NullReferenceException` being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safe to call more than once. The first call clears `swigCMemOwn` before deleting and zeroes
  /// the handle afterwards, so a second call skips the delete. A wrapper that never owned its
  /// pointer clears the handle without deleting. `base.Dispose` runs in every case so the base
  /// wrapper can release its own pointer.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
   lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssoc3dSolidPersSubentIdPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  public new static OdDbAssoc3dSolidPersSubentIdPE cast(OdRxObject pObj) {
      // Native errors are not thrown across the native boundary. The native side records them, and
      // the `Pending` check rethrows them here after the call returns, before the possibly invalid
      // result is handed out. Every wrapper method below repeats this check.
      OdDbAssoc3dSolidPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssoc3dSolidPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssoc3dSolidPersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public new static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssoc3dSolidPersSubentIdPE_desc(), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override OdRxClass isA() {
      // When a subclass overrides `isA`, this calls the explicit entry that runs the native base
      // implementation directly. Going through the virtual entry would route back through the
      // director into the managed override, and if that override calls `base.isA()` it would
      // recurse without end.
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DbConstraints_GlobalsPINVOKE.OdDbAssoc3dSolidPersSubentIdPE_isASwigExplicitOdDbAssoc3dSolidPersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssoc3dSolidPersSubentIdPE_isA(swigCPtr), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
      // Uses the same choice as `isA`: an overriding subclass reaches the native base
      // implementation through the explicit entry, so `base.queryX` from an override does not loop
      // back through the director.
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DbConstraints_GlobalsPINVOKE.OdDbAssoc3dSolidPersSubentIdPE_queryXSwigExplicitOdDbAssoc3dSolidPersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssoc3dSolidPersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
      // Takes a raw pointer rather than a wrapper, so it can ask native code for a class name
      // before any managed wrapper exists for that pointer.
      string ret = DbConstraints_GlobalsPINVOKE.OdDbAssoc3dSolidPersSubentIdPE_getRealClassName(ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public static OdDbAssoc3dSolidPersSubentIdPE createObject() {
      // Unlike the public constructor, this path does not call `SwigDirectorConnect`, so overrides
      // in a subclass are never registered with native code through it.
      OdDbAssoc3dSolidPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssoc3dSolidPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssoc3dSolidPersSubentIdPE_createObject(), true, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The order matters. The pending-error check runs before any callbacks are wired, so a failed
  /// native construction throws before delegates are attached to it. The director connection runs
  /// only after `swigCPtr` is set by the chained constructor, because it passes that pointer to
  /// native code. The result of `GetCurrentTransaction` is discarded.
  /// </summary>
  public OdDbAssoc3dSolidPersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssoc3dSolidPersSubentIdPE(), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Creates a delegate only for methods a subclass really overrides. Methods the subclass does not
  /// override leave their field null, and that null is what gets passed for the slot. For example,
  /// a subclass that overrides only `getRigidSetState` produces a single non-null delegate,
  /// `swigDelegate20`, and 22 null arguments in the connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
    if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry);
    // Both `getEdgeSubentityGeometry` overloads are checked by the same name. They are told apart
    // only by the parameter type arrays (`swigMethodTypes9` has three parameters,
    // `swigMethodTypes10` adds the dependency argument), so each overload gets its own slot.
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
    if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
    if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
    if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
    if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
    if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
    if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
    if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssoc3dSolidPersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
    // The 23 delegates are passed positionally in index order. Reordering them would bind a
    // callback to the wrong native slot, whose signature would not match.
    DbConstraints_GlobalsPINVOKE.OdDbAssoc3dSolidPersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Looks up the method by exact parameter types, including by-reference ones, among public and
  /// non-public instance methods of the runtime type. `DeclaringType` is the most derived class
  /// that declares that signature. `IsSubclassOf` is strict, so the check is true only when a class
  /// below this one declares the method. For example, if `MyPE : OdDbAssoc3dSolidPersSubentIdPE`
  /// overrides `isA`, `DeclaringType` is `MyPE` and the result is true. On a plain instance it is
  /// this class or a base, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssoc3dSolidPersSubentIdPE));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Called from native code. It wraps the incoming class pointer, dispatches to the managed
    // `queryX` (normally the override) and returns the raw handle of the result.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions thrown by the override are caught here and re-raised on the native side, so they
  /// never unwind through native frames. The three error types keep their error object. Any other
  /// exception is passed on only as its `ToString()` text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
    // The subentity id is wrapped with ownership false, so the temporary wrapper never frees
    // memory the native caller still owns. The same holds for every `new X(ptr, false)` in the
    // callbacks below.
    return OdDbAssocPersSubentId.getCPtr(createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbCompoundObjectId>(compId, false, false), new OdDbSubentId(subentId, false))).Handle;
  }

  private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents) {
    // The array wrapper points at the caller's native array, so ids the override adds land
    // directly in the caller's result. The returned status enum travels as its integer value.
    return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pPerSubentId, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

  private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
    // The subentity type arrives as a plain integer and is cast back to the managed
    // `OdDb_SubentType` enum before the override sees it.
    return (int)getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
  }

  private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
    // The start and end vertex ids and the array all wrap the caller's native objects, so the
    // override returns its results by changing them in place, not through return values.
    return (int)getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
  }

  private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
    // Works like `getEdgeVertexSubentities`, with separate caller-owned arrays for control point
    // ids and fit point ids, both filled in place by the override.
    return (int)getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
  }

  private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr vertex) {
    // The point wraps the caller's native point, so a position the override writes into it is what
    // the caller reads back. The parameter name says edge, but it is the vertex id passed through.
    return (int)getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdGePoint3d(vertex, false));
  }

  private int SwigDirectorMethodgetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
    // Starts with an owning wrapper around `pEdgeCurve`. Because the parameter is `out`, the
    // override must assign a curve before it returns normally. The `finally` block then reads the
    // handle of whichever curve object the override left in `tempDestination9`.
    OdGeCurve3d tempDestination9 = new OdGeCurve3d(pEdgeCurve, true);
    try {
      return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), out tempDestination9);
    }
    finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(tempDestination9).Handle;
    }
  }

  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve) {
    OdGeCurve3d tempDestination10 = new OdGeCurve3d(pEdgeCurve, true);
    try {
      // A zero `arg2` is passed to the override as null, not as a wrapper around a null pointer.
      // Otherwise this works like the three-argument overload.
      return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), ((arg2 == IntPtr.Zero) ? null : new OdDbImpAssocGeomDependency(arg2, false)), out tempDestination10);
    }
    finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(tempDestination10).Handle;
    }
  }

  private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
    // The axis vector wraps the caller's native vector, so the override fills in the axis
    // direction in place.
    return (int)getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
  }

  private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis) {
    // Same wrapping as the getter. Here the vector carries the new axis the override should apply
    // to the entity.
    return (int)setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(pNewAxis, false));
  }

  private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
    // Follows the same out-parameter pattern as the edge curve callback. The override must assign
    // a surface, and the `finally` block reads its handle.
    OdGeSurface tempDestination12 = new OdGeSurface(pFaceSurface, true);
    try {
      return (int)getFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), out tempDestination12);
    }
    finally {
      pFaceSurface = OdGeSurface.getCPtr(tempDestination12).Handle;
    }
  }

  private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition) {
    // The new vertex position is wrapped without ownership, so the override reads the caller's
    // point rather than a copy it would own.
    return (int)setVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));
  }

  private int SwigDirectorMethodsetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve) {
    // The new curve is wrapped through `Helpers.GetObject` rather than a direct constructor. Apart
    // from that, the call shape matches the vertex setter.
    return (int)setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve, false, false));
  }

  private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
    // Passes the new surface to the override the same way the edge setter passes the new curve.
    return (int)setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface, false, false));
  }

  private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
    // Here the new geometry arrives as a database entity rather than a curve or surface, and is
    // wrapped like the target entity.
    return (int)setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry, false, false));
  }

  private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
    // The path of object ids and the matrix both wrap caller-owned native objects, so the override
    // writes the computed transform straight into the caller's matrix.
    return (int)getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
  }

  private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
    // The native argument packs two pointers: the current id object and an update callback used to
    // report a replacement. The packed data is freed in every case, including when the override
    // throws.
    IntPtr director_this;
    IntPtr director_update_ptr;
    OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out director_this, out director_update_ptr);
    OdDbAssocPersSubentId tempDestination24 = Helpers.GetRXObject<OdDbAssocPersSubentId>(director_this, false, true);
    try {
      return (int)mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false), ref tempDestination24);
    }
    finally {
      IntPtr ptr_first_ref = OdDbAssocPersSubentId.getCPtr(tempDestination24).Handle;
      // An update is reported only when the override replaced the id object through `ref`. For
      // example, if the override assigns a new id whose handle differs from `director_this`, the
      // update callback receives the new pointer. If it only changes the existing id, the handles
      // match and no update is sent.
      if (director_this != ptr_first_ref) {
        OdSwigDirectorHelper.director_callUpdateFunction(director_update_ptr, ptr_first_ref);
      }
      OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
    }
  }

  private int SwigDirectorMethodgetRigidSetState(IntPtr arg0) {
    // Returns the override's integer directly, unlike the other callbacks, which cast an enum
    // status to int.
    return getRigidSetState(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
  }

  private int SwigDirectorMethodgetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    // The matrix wraps the caller's native matrix, so the override reports the rigid-set transform
    // by filling it in place.
    return (int)getRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  private int SwigDirectorMethodsetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    // Same wrapping as the getter. Here the matrix holds the transform the override should apply.
    return (int)setRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// Exact parameter signatures used by `SwigDerivedClassHasMethod`. An override must match the
  /// entry at the same index, by reference markers included, or the lookup misses it. Entries 11
  /// and 12, and 21 and 22, are identical arrays and are told apart only by the method name they
  /// are paired with.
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
  /// `MakeByRefType` is needed because `out` and `ref` parameters have by-reference types in
  /// reflection. With the plain curve type, `GetMethod` would not match the override's `out`
  /// parameter.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType() };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbImpAssocGeomDependency), typeof(OdGeCurve3d).MakeByRefType() };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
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

}
}
