/*
 * Exposes the native 2D-polyline persistent subentity ID protocol extension to .NET and lets
 * managed subclasses override its virtual methods. Calls made from managed code go through the
 * P/Invoke class to native entry points, and they pick the explicit entry point when a subclass
 * overrides the method. Most native calls are followed by a check that rethrows an exception the
 * native side left pending. In the other direction, the default constructor hands the native
 * object one delegate for each overridden method, so native code can call back into managed
 * overrides through the private SwigDirectorMethod bridges. Reflection over the parameter-type
 * arrays at the end of the class decides which methods count as overridden, and Dispose deletes
 * the native object only while this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Drawings.DbConstraints;
  using QUALENIX.Kernel.TD_RootIntegrated;
  using QUALENIX.Drawings.TD_DbCoreIntegrated;

  /// <summary>
  /// This class implements persistent subentity ID protocol extension for OdDbAssoc2dPolyline
  /// 
  /// Corresponding C++ library: TD_DbConstraints
  /// </summary>
  public unsafe class OdDbAssoc2dPolylinePersSubentIdPE : OdDbAssocCurvePersSubentIdPE {
    /// <summary>
    /// Holds the native pointer for this exact class, while the base constructor receives the
    /// upcast pointer. The two can differ, so calls specific to this class must use this handle. It
    /// is reset to IntPtr.Zero once the object is disposed.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// Each swigDelegateN field pairs with swigMethodTypesN and the Nth argument of
    /// director_connect. A field is only assigned when a subclass overrides the matching method,
    /// and it is otherwise left null. Keeping it in a field holds a reference to the delegate for
    /// as long as this wrapper lives, which matters because native code keeps only the function
    /// pointer.
    /// </summary>
    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_0 swigDelegate0;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_1 swigDelegate1;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_2 swigDelegate2;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_3 swigDelegate3;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_4 swigDelegate4;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_5 swigDelegate5;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_6 swigDelegate6;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_7 swigDelegate7;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_8 swigDelegate8;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_9 swigDelegate9;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_10 swigDelegate10;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_11 swigDelegate11;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_12 swigDelegate12;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_13 swigDelegate13;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_14 swigDelegate14;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_15 swigDelegate15;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_16 swigDelegate16;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_17 swigDelegate17;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_18 swigDelegate18;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_19 swigDelegate19;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_20 swigDelegate20;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_21 swigDelegate21;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_22 swigDelegate22;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_23 swigDelegate23;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_24 swigDelegate24;

    private SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_25 swigDelegate25;

    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose later deletes the
    /// native object. The pointer is converted through SWIGUpcast before it reaches the base class,
    /// so each level of the hierarchy stores the pointer form it expects.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAssoc2dPolylinePersSubentIdPE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass this object to native calls. A null argument becomes a zero handle
    /// instead of throwing, so native code receives a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbAssoc2dPolylinePersSubentIdPE obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under lock(this), so two concurrent Dispose calls cannot both delete the native object.
    /// The base Dispose runs on every call, whether or not this level still held a pointer.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // The ownership flag is cleared before the delete. If Dispose runs again, it then skips
          // the delete even when the handle check would pass.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbAssoc2dPolylinePersSubentIdPE(swigCPtr);
          }
          // Zeroing the handle makes later Dispose calls skip this block entirely. getCPtr then
          // returns a zero handle for this object.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks native code to cast an arbitrary runtime object to this protocol extension and wraps
    /// the result. A pending native exception is rethrown before the wrapper is returned.
    /// </summary>
    public static new OdDbAssoc2dPolylinePersSubentIdPE cast(OdRxObject pObj) {
      OdDbAssoc2dPolylinePersSubentIdPE ret = Helpers.GetRXObject<OdDbAssoc2dPolylinePersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native runtime class descriptor for this type. Being static and hidden with new,
    /// it is chosen by the declared type at the call site, unlike isA, which is virtual.
    /// </summary>
    public static new OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_desc(), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass overrides isA, this body is only reached through base.isA(). It then calls
    /// the explicit native entry point, so the call reaches this class's native implementation
    /// instead of being dispatched back into the override. Without an override, the ordinary
    /// virtual entry point is used.
    /// </summary>
    public override OdRxClass isA() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_isASwigExplicitOdDbAssoc2dPolylinePersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_isA(swigCPtr), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same override test as isA, with parameter types from swigMethodTypes0. The protocol
    /// class is passed as its native handle, and a null argument becomes a zero pointer through
    /// getCPtr.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_queryXSwigExplicitOdDbAssoc2dPolylinePersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The enum subentType travels as an int and the array as its raw handle. The native code fills
    /// allSubentIds in place, and its int result is cast back to OdResult. For example, a subclass
    /// that overrides getAllSubentities and calls base.getAllSubentities lands here and takes the
    /// explicit branch.
    /// </summary>
    public override OdResult getAllSubentities(OdDbEntity pEntity, OdDb_SubentType subentType, OdArray_OdDbSubentId_OdObjectsAllocator allSubentIds) {
      int ret = (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_getAllSubentitiesSwigExplicitOdDbAssoc2dPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_getAllSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }

    /// <summary>
    /// Protected hook that fills startVertexSubentId for the given edge. There is no return value,
    /// so the only way it reports failure is through the pending-exception check that follows.
    /// </summary>
    protected override void fillStartVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
      if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23)) DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_fillStartVertexSubentIdSwigExplicitOdDbAssoc2dPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId)); else DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_fillStartVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Mirrors fillStartVertexSubentId but routes to the end-vertex native entry points and checks
    /// against swigMethodTypes24. The third parameter keeps the name startVertexSubentId even here.
    /// </summary>
    protected override void fillEndVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
      if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24)) DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_fillEndVertexSubentIdSwigExplicitOdDbAssoc2dPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId)); else DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_fillEndVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static lookup on a raw native pointer, with no wrapper needed. Because it hides the base
    /// version with new, each class in the hierarchy asks through its own native entry point.
    /// </summary>
    protected new static string getRealClassName(IntPtr ptr) {
      string ret = DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_getRealClassName(ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Factory that wraps a freshly created native object. It passes the same flag pair as cast,
    /// which differs from the false first flag that desc and isA pass.
    /// </summary>
    public static OdDbAssoc2dPolylinePersSubentIdPE createObject() {
      OdDbAssoc2dPolylinePersSubentIdPE ret = Helpers.GetRXObject<OdDbAssoc2dPolylinePersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_createObject(), true, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a native object that this wrapper owns (true). The this(...) chain has stored the
    /// pointer before the body runs, so the order below matters: first rethrow a construction
    /// failure, then connect the director so native code can reach overrides, then register the
    /// delegates.
    /// </summary>
    public OdDbAssoc2dPolylinePersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssoc2dPolylinePersSubentIdPE(), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // This must run after the native object exists, since director_connect needs swigCPtr.
      // Instances built through the (IntPtr, bool) constructor never reach this call, so native
      // code cannot call back into their overrides.
      SwigDirectorConnect();
      // Hands this instance to DelegateHolder together with its director delegates. The delegates
      // then have a managed owner beyond this wrapper's own fields while native code may still
      // call them.
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Builds one delegate for each of the 26 virtual methods a subclass might override, indexes 0
    /// to 25. Every slot is then passed to native code in one call, with null marking a method that
    /// has no override. The argument order of director_connect must match the delegate index.
    /// </summary>
    void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
      if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
      if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
      if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
      if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
      if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
      // getEdgeSubentityGeometry has two overloads, and they are told apart only by
      // swigMethodTypes9 and swigMethodTypes10. Overriding only the three-argument form therefore
      // fills slot 9 and leaves slot 10 null.
      if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_0);
      if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
      if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
      if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
      if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
      if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
      if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
      if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
      if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
      if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
      if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
      if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
      if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
      if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
      if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_23(SwigDirectorMethodfillStartVertexSubentId);
      if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_24(SwigDirectorMethodfillEndVertexSubentId);
      if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25)) swigDelegate25 = new SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_25(SwigDirectorMethodgetOtherVertexSubentIds);
      DbConstraints_GlobalsPINVOKE.OdDbAssoc2dPolylinePersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
    }

    /// <summary>
    /// Decides whether the runtime type overrides a method by finding it through reflection, with
    /// the exact parameter types, across public and non-public instance members. It then checks
    /// whether the declaring type is a strict subclass of this one. For a plain
    /// OdDbAssoc2dPolylinePersSubentIdPE, the declaring type is this class or an ancestor, and
    /// IsSubclassOf returns false. For a user subclass that overrides isA, the declaring type is
    /// that subclass, and the test returns true.
    /// </summary>
    bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // A null binder with an explicit Type[] means the parameter types must match exactly. By-ref
      // parameters therefore need MakeByRefType entries in the arrays below, or the lookup would
      // not find the override.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssoc2dPolylinePersSubentIdPE));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native-to-managed bridge: it wraps the incoming pointer, calls the virtual queryX, which
    /// dispatches to the override, and returns the raw handle of the result. A null result becomes
    /// IntPtr.Zero through getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// For void callbacks, exceptions are caught here and rethrown on the native side instead of
    /// crossing the native boundary. The typed handlers come first, and anything else is sent on as
    /// its ToString() text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch(OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch(OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch(OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      } 
    }

    /// <summary>
    /// Wraps the entity, compound id and subent id around native memory. Each wrapper is created
    /// with a false flag, so dropping it does not delete data that native code still owns. The
    /// returned pers-subent is handed back as a raw handle.
    /// </summary>
    private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
      return OdDbAssocPersSubentId.getCPtr(createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbCompoundObjectId>(compId, false, false), new OdDbSubentId(subentId, false))).Handle;
    }

    /// <summary>
    /// Passes the native array into the override to be filled in place. The OdResult the override
    /// returns goes back to native code as an int.
    /// </summary>
    private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents) {
      return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pPerSubentId, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
    }

    /// <summary>
    /// Converts the int received from native code back into OdDb_SubentType before calling the
    /// override. This is the reverse of the cast done in getAllSubentities above.
    /// </summary>
    private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
      return (int)getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
    }

    private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
      return (int)getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
    }

    private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
      return (int)getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
    }

    private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition) {
      return (int)getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(vertexPosition, false));
    }

    private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_0(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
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
      // A zero pointer for the dependency argument becomes a null reference, so an override must
      // accept null for it. Any other pointer is wrapped without ownership.
      return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), (arg2 == IntPtr.Zero) ? null :new OdDbImpAssocGeomDependency(arg2, false), out tmp_pEdgeCurve);
      } finally {
        pEdgeCurve = OdGeCurve3d.getCPtr(tmp_pEdgeCurve).Handle;
      }
    }

    private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
      return (int)getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
    }

    private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis) {
      return (int)setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(pNewAxis, false));
    }

    private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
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
      // The new curve is wrapped with Helpers.GetObject, whereas the entity uses GetRXObject.
      // These helper calls are kept separate for OdGe and OdRx types throughout the bridges.
      return (int)setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve, false, false));
    }

    private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
      return (int)setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface, false, false));
    }

    private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
      // The replacement geometry arrives as an entity pointer and is wrapped like the target
      // entity. Both are passed to the override without ownership.
      return (int)setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry, false, false));
    }

    private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
      return (int)getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
    }

    /// <summary>
    /// Handles the by-ref pers-subent argument. Native code packs the object pointer together with
    /// an updater, and the override may replace the object through ref.
    /// </summary>
    private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
      IntPtr dir_ptr;
      IntPtr dir_updater;
      // Splits the packed argument into the object pointer and an updater callback. The pointer is
      // wrapped as the value the override sees and may replace.
      OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out dir_ptr, out dir_updater);
      OdDbAssocPersSubentId tmp_persSubentIdToMirror = Helpers.GetRXObject<OdDbAssocPersSubentId>(dir_ptr, false, true);
      try {
      return (int)mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false), ref tmp_persSubentIdToMirror);
      } finally {
        // The replacement is detected by comparing pointers. If the override assigned a different
        // object, for example a newly created pers-subent, the updater receives its pointer so
        // native code sees the replacement. If the override left the reference alone, no update is
        // made.
        IntPtr ptr = OdDbAssocPersSubentId.getCPtr(tmp_persSubentIdToMirror).Handle;
        if(dir_ptr != ptr) {
          OdSwigDirectorHelper.director_callUpdateFunction(dir_updater, ptr);
        }
        // Runs in finally, so the packed data is released on both normal return and exception,
        // after any update has been made.
        OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
      }
    }

    /// <summary>
    /// getRigidSetState already returns int, so unlike the other bridges no cast is needed.
    /// </summary>
    private int SwigDirectorMethodgetRigidSetState(IntPtr arg0) {
      return getRigidSetState(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
    }

    private int SwigDirectorMethodgetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
      return (int)getRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
    }

    private int SwigDirectorMethodsetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
      return (int)setRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
    }

    /// <summary>
    /// Same exception routing as copyFrom. Both subent ids wrap native storage, so values the
    /// override writes into startVertexSubentId land in native memory and no return value is
    /// needed.
    /// </summary>
    private void SwigDirectorMethodfillStartVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
      try {
      fillStartVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
      } catch(OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch(OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch(OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      } 
    }

    private void SwigDirectorMethodfillEndVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
      try {
      fillEndVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
      } catch(OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch(OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch(OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      } 
    }

    /// <summary>
    /// The override fills the native array through the wrapper. Exceptions are routed the same way
    /// as in the other void bridges.
    /// </summary>
    private void SwigDirectorMethodgetOtherVertexSubentIds(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds) {
      try {
      getOtherVertexSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
      } catch(OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch(OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch(OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      } 
    }

    // Delegate declarations

    public delegate IntPtr SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_0(IntPtr protocolClass);

    /// <summary>
    /// Each delegate signature must match the native callback slot of the same index. Objects cross
    /// as IntPtr and OdResult or enum values as int, and a slot with no return value is void.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_1();

    public delegate void SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_2(IntPtr pSource);

    public delegate IntPtr SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_4(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_8(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_20(IntPtr arg0);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_21(IntPtr pEntity, IntPtr trans);

    public delegate int SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_22(IntPtr pEntity, IntPtr trans);

    public delegate void SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_23(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);

    public delegate void SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_24(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);

    public delegate void SwigDelegateOdDbAssoc2dPolylinePersSubentIdPE_25(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds);

    /// <summary>
    /// Each array holds the parameter types that SwigDerivedClassHasMethod uses to find an
    /// override, and its index matches the delegate slot. Changing a method's signature without
    /// changing its array makes the override invisible to native code.
    /// </summary>
    static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
    static Type[] swigMethodTypes1 = new Type[] {  };
    static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
    static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbEntity), typeof(OdDbCompoundObjectId), typeof(OdDbSubentId) };
    static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
    static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbEntity), typeof(OdDb_SubentType), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
    static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
    static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
    static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
    /// <summary>
    /// The out parameter is matched by its by-ref type. A plain typeof(OdGeCurve3d) would not find
    /// getEdgeSubentityGeometry.
    /// </summary>
    static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType() };
    static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbImpAssocGeomDependency), typeof(OdGeCurve3d).MakeByRefType() };
    static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
    /// <summary>
    /// Index 12 has the same types as index 11. Here the two entries are told apart only by the
    /// method name that is passed with them.
    /// </summary>
    static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
    static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface).MakeByRefType() };
    static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
    static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d) };
    static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface) };
    static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbEntity) };
    static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbEntity), typeof(OdDbObjectIdArray), typeof(OdGeMatrix3d) };
    /// <summary>
    /// The ref parameter of mirrorPersSubent also needs the by-ref type for reflection to find an
    /// override.
    /// </summary>
    static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType() };
    static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbEntity) };
    static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
    static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
    /// <summary>
    /// Indexes 23 and 24 share their types, and the fill-start and fill-end hooks are told apart
    /// only by name.
    /// </summary>
    static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
    static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
    static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  }
}
