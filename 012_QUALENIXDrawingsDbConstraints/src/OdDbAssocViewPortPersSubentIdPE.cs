/*
 * Wraps a native protocol-extension object in a managed class and lets managed subclasses override
 * its virtual methods. Public overrides call into native code through
 * DbConstraints_GlobalsPINVOKE. Each one picks a native entry point by whether a managed subclass
 * overrides that method. The parameterless constructor creates the native object and then calls
 * SwigDirectorConnect. That method hands native code one delegate slot per overridable method, so
 * native callers reach managed overrides through the private SwigDirectorMethod adapters. Every
 * native call is followed by a check that rethrows any exception the native side recorded during
 * the call.
 */
namespace QUALENIX.Drawings.DbConstraints {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::QUALENIX.Kernel.TD_RootIntegrated;
  using global::QUALENIX.Drawings.TD_DbCoreIntegrated;
  
  /// <summary>
  /// Managed wrapper over one native object. It holds the raw pointer for its own type in swigCPtr,
  /// while the base class receives the upcast pointer.
  /// </summary>
  public class OdDbAssocViewPortPersSubentIdPE : OdDbAssocPersSubentIdPE {
    /// <summary>
    /// Native pointer for this derived type. Dispose resets it to zero, which makes later Dispose
    /// calls skip the native delete.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// One field per overridable method, numbered to match the delegate types and the
    /// swigMethodTypes arrays. A field stays null when no subclass overrides its method. Holding
    /// the delegates here keeps them reachable for as long as this object is, which native code
    /// relies on while it can still call back through them.
    /// </summary>
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_0 swigDelegate0;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_1 swigDelegate1;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_2 swigDelegate2;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_3 swigDelegate3;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_4 swigDelegate4;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_5 swigDelegate5;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_6 swigDelegate6;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_7 swigDelegate7;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_8 swigDelegate8;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_9 swigDelegate9;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_10 swigDelegate10;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_11 swigDelegate11;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_12 swigDelegate12;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_13 swigDelegate13;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_14 swigDelegate14;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_15 swigDelegate15;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_16 swigDelegate16;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_17 swigDelegate17;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_18 swigDelegate18;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_19 swigDelegate19;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_20 swigDelegate20;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_21 swigDelegate21;
    private SwigDelegateOdDbAssocViewPortPersSubentIdPE_22 swigDelegate22;
    private object locker = new object();
    /// <summary>
    /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
    /// object. The base class is given the pointer converted by the native upcast, while this class
    /// keeps the unconverted pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAssocViewPortPersSubentIdPE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// Returns a zero handle for a null wrapper, so callers can pass null straight through to
    /// native functions.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbAssocViewPortPersSubentIdPE obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Locks on the instance so that concurrent Dispose calls cannot both delete the native object.
    /// The native delete happens only when this wrapper owns the object and the pointer is still
    /// non-zero. The base Dispose runs in every case, including repeat calls.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before deleting, so that no later path can issue a
            // second delete for the same object.
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbAssocViewPortPersSubentIdPE(swigCPtr);
          }
          // Zeroing the handle turns any repeat Dispose into a no-op for this class and makes
          // getCPtr return a zero handle afterwards.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    
    /// <summary>
    /// Asks the native side to cast an arbitrary RX object to this type and wraps the result.
    /// Unlike desc, isA and queryX, it passes true as the first flag to GetRXObject.
    /// </summary>
    public static OdDbAssocViewPortPersSubentIdPE cast(OdRxObject pObj) {
      OdDbAssocViewPortPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocViewPortPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true);
      // The native layer records errors instead of throwing across the boundary. This check turns
      // a recorded error into a managed exception before the result is used, and every native call
      // in this class is followed by the same check.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Returns the wrapper for the native class descriptor of this type. It is static, so no
    /// instance pointer is involved.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_desc(), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Dispatch rule used by every public override here. If the runtime type is a subclass that
    /// declares its own isA, the entry point whose name carries this class's name is called. That
    /// call returns the native implementation's answer instead of coming back into the managed
    /// override again. Otherwise the ordinary virtual native entry is used.
    /// </summary>
    public override OdRxClass isA() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_isASwigExplicitOdDbAssocViewPortPersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_isA(swigCPtr), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Same dispatch as isA, keyed on the single OdRxClass parameter type from swigMethodTypes0.
    /// The protocol class is passed by its handle, which is zero when protocolClass is null.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_queryXSwigExplicitOdDbAssocViewPortPersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The subents array is handed over as a raw handle, not a HandleRef, for the native side to
    /// fill. The native int result is reinterpreted as an OdResult value.
    /// </summary>
    public override OdResult getTransientSubentIds(OdDbEntity pEntity, OdDbAssocPersSubentId pPerSubentId, OdArray_OdDbSubentId_OdObjectsAllocator subents) {
      int ret = SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4) ? DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_getTransientSubentIdsSwigExplicitOdDbAssocViewPortPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pPerSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_getTransientSubentIds(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pPerSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }
    
    /// <summary>
    /// Receives the edge curve as a raw native pointer through an out argument and wraps it
    /// afterwards. Wrapping happens in finally, so pEdgeCurve is assigned even when the native call
    /// or the pending-exception check throws.
    /// </summary>
    public override OdResult getEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, out OdGeCurve3d pEdgeCurve) {
      // Starts at zero because the finally block reads this value. If the call fails before
      // writing it, the wrapper is built around a zero pointer.
      IntPtr pEdgeCurve_swigValue = IntPtr.Zero;
      try {
        int ret = SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9) ? DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_getEdgeSubentityGeometrySwigExplicitOdDbAssocViewPortPersSubentIdPE__SWIG_0(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out pEdgeCurve_swigValue) : DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_getEdgeSubentityGeometry__SWIG_0(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out pEdgeCurve_swigValue);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (OdResult)ret;
      } finally {
        // Chooses the value of the third argument to odCreateObjectInternal. With a current memory
        // transaction, the transaction receives its own wrapper created with true and the caller's
        // wrapper gets false. Without one (mt null), the caller's wrapper gets true. Either way
        // exactly one wrapper of the two gets true.
        var mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (mt != null) {
          var t = typeof(OdGeCurve3d);
          mt.AddObject(Helpers.odCreateObjectInternal<OdGeCurve3d>(t, pEdgeCurve_swigValue, true));
        }
        pEdgeCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pEdgeCurve_swigValue, mt == null);
      }
    }
    
    /// <summary>
    /// Overload that also passes an associative geometry dependency. It matches swigMethodTypes10
    /// rather than 9, so the two overloads are told apart by parameter types. Its out-curve
    /// wrapping is the same as in the three-argument version.
    /// </summary>
    public override OdResult getEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbImpAssocGeomDependency assocGeomDependency, out OdGeCurve3d pEdgeCurve) {
      IntPtr pEdgeCurve_swigValue = IntPtr.Zero;
      try {
        int ret = SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10) ? DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_getEdgeSubentityGeometrySwigExplicitOdDbAssocViewPortPersSubentIdPE__SWIG_1(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbImpAssocGeomDependency.getCPtr(assocGeomDependency), out pEdgeCurve_swigValue) : DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_getEdgeSubentityGeometry__SWIG_1(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbImpAssocGeomDependency.getCPtr(assocGeomDependency), out pEdgeCurve_swigValue);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (OdResult)ret;
      } finally {
        var mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (mt != null) {
          var t = typeof(OdGeCurve3d);
          mt.AddObject(Helpers.odCreateObjectInternal<OdGeCurve3d>(t, pEdgeCurve_swigValue, true));
        }
        pEdgeCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pEdgeCurve_swigValue, mt == null);
      }
    }
    
    /// <summary>
    /// Asks the native side for the class name of the object behind any raw pointer, not only this
    /// instance's. It is protected and static, so subclasses can use it before a wrapper exists.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_getRealClassName(ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Native factory path. Unlike the public constructor, it wraps the returned pointer without
    /// calling SwigDirectorConnect, so no delegates are registered for this instance.
    /// </summary>
    public static OdDbAssocViewPortPersSubentIdPE createObject() {
      OdDbAssocViewPortPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocViewPortPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_createObject(), true, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Order matters here. The chained constructor must store swigCPtr first, and the exception
    /// check must pass, before SwigDirectorConnect hands that pointer to native code along with the
    /// delegates.
    /// </summary>
    public OdDbAssocViewPortPersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocViewPortPersSubentIdPE(), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      // Registers this object with DelegateHolder only after SwigDirectorConnect has filled the
      // delegate fields.
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }
    
    /// <summary>
    /// Builds a delegate only for methods the runtime type overrides; the other fields stay null.
    /// The connect call at the end then receives all 23 slots in fixed order. For example, a
    /// subclass that overrides only isA passes a delegate in slot 1 and null in the other 22 slots.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
      if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
      if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
      if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
      if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
      if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
      // Two overloads share the name getEdgeSubentityGeometry. They are kept apart by
      // swigMethodTypes9 and 10, so a subclass may override either one alone.
      if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_0);
      if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
      if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
      if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
      if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
      if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
      if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
      if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
      if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
      if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
      if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
      if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
      if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
      if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbAssocViewPortPersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
      // Argument order must follow the delegate numbering 0 to 22, because the native side assigns
      // each position to a fixed virtual method.
      DbConstraints_GlobalsPINVOKE.OdDbAssocViewPortPersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
    }
    
    /// <summary>
    /// Looks up the method on the runtime type by name and exact parameter types, including by-ref
    /// types. It reports true only when the declaring type is a proper subclass of this class. For
    /// a plain instance the method is declared here, and IsSubclassOf is false for a type compared
    /// with itself. For a subclass MyPE overriding isA, DeclaringType is MyPE, so the result is
    /// true. A method declared only on an ancestor class also yields false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocViewPortPersSubentIdPE));
    }
    
    /// <summary>
    /// Called from native code. It wraps the incoming pointer with both GetRXObject flags false and
    /// calls the virtual queryX, which reaches the subclass override. It returns the raw handle of
    /// the result, or zero if the result is null.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Exceptions must not cross into native code, so each caught exception is re-raised on the
    /// native side instead. OdError-family exceptions are passed as errors; any other exception is
    /// passed as its ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Each raw pointer becomes a managed wrapper before the override runs. The subentity id uses
    /// the pointer-and-flag constructor form with the flag false, the same form this class's own
    /// constructor takes.
    /// </summary>
    private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
      return OdDbAssocPersSubentId.getCPtr(createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbCompoundObjectId>(compId, false, false), new OdDbSubentId(subentId, false))).Handle;
    }

    /// <summary>
    /// The array argument is wrapped around the caller's native array with the flag false, so the
    /// override works on that array. The returned OdResult is converted back to int for the native
    /// signature.
    /// </summary>
    private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents) {
      return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pPerSubentId, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
    }

    /// <summary>
    /// The native side passes the subentity type as an int, which is cast to OdDb_SubentType before
    /// the override sees it.
    /// </summary>
    private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
      return (int)getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
    }

    /// <summary>
    /// The start and end vertex ids and the array of other vertices are each wrapped around the
    /// native arguments with the flag false, so the override receives wrappers over the caller's
    /// values.
    /// </summary>
    private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
      return (int)getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
    }

    /// <summary>
    /// Same wrapping as the edge-vertex adapter, with two separate arrays for control points and
    /// fit points in that order.
    /// </summary>
    private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
      return (int)getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
    }

    private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition) {
      return (int)getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(vertexPosition, false));
    }

    /// <summary>
    /// The initial wrapper is created from the incoming pointer with the flag true. The out
    /// argument of the call replaces it before the override returns, and the finally block then
    /// reads the handle of whatever wrapper the override assigned.
    /// </summary>
    private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_0(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
      OdGeCurve3d pEdgeCurve_converted = new OdGeCurve3d(pEdgeCurve, true);
      try {
        return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), out pEdgeCurve_converted);
      } finally {
        pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurve_converted).Handle;
      }
    }

    private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(IntPtr pEntity, IntPtr edgeSubentId, IntPtr assocGeomDependency, IntPtr pEdgeCurve) {
      OdGeCurve3d pEdgeCurve_converted = new OdGeCurve3d(pEdgeCurve, true);
      try {
        // A zero dependency pointer is passed to the override as null instead of as a wrapper over
        // a zero pointer.
        return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), assocGeomDependency == (IntPtr)0 ? null : new OdDbImpAssocGeomDependency(assocGeomDependency, false), out pEdgeCurve_converted);
      } finally {
        pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurve_converted).Handle;
      }
    }

    /// <summary>
    /// Axis vector wrapped with the flag false, following the same pattern as the point and matrix
    /// adapters.
    /// </summary>
    private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
      return (int)getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
    }

    private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis) {
      return (int)setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(pNewAxis, false));
    }

    /// <summary>
    /// Same out-argument pattern as the edge-curve adapters, applied to an OdGeSurface.
    /// </summary>
    private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
      OdGeSurface pFaceSurface_converted = new OdGeSurface(pFaceSurface, true);
      try {
        return (int)getFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), out pFaceSurface_converted);
      } finally {
        pFaceSurface = OdGeSurface.getCPtr(pFaceSurface_converted).Handle;
      }
    }

    private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition) {
      return (int)setVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));
    }

    private int SwigDirectorMethodsetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve) {
      // Geometry objects are wrapped with Helpers.GetObject, while entities throughout this class
      // are wrapped with GetRXObject.
      return (int)setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve, false, false));
    }

    private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
      return (int)setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface, false, false));
    }

    private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
      // The replacement geometry arrives as an entity pointer and is wrapped as an OdDbEntity,
      // just like the target entity.
      return (int)setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry, false, false));
    }

    /// <summary>
    /// The full subentity path is wrapped as an OdDbObjectIdArray, and the transform as an
    /// OdGeMatrix3d with the flag false.
    /// </summary>
    private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
      return (int)getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
    }

    /// <summary>
    /// The second native argument is a packed block that holds the current id pointer and an
    /// address used to write a replacement back. The override receives the id by ref. Afterwards
    /// the native side is updated only if the override assigned a different object. For example, if
    /// the original pointer is A and the override assigns an id whose pointer is B, the update
    /// function is called with B; if A is left in place, no update happens. The packed block is
    /// freed in every case.
    /// </summary>
    private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
      IntPtr pMirroredEntity_NativeArg1;
      IntPtr OdSwigDirectorArg1_startAddress;
      OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out pMirroredEntity_NativeArg1, out OdSwigDirectorArg1_startAddress);
      // Unlike the other adapters, this wrap passes true as the third GetRXObject argument.
      OdDbAssocPersSubentId pMirroredEntity_converted = Helpers.GetRXObject<OdDbAssocPersSubentId>(pMirroredEntity_NativeArg1, false, true);
      try {
        return (int)mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false), ref pMirroredEntity_converted);
      } finally {
        IntPtr pMirroredEntity_swigValue = OdDbAssocPersSubentId.getCPtr(pMirroredEntity_converted).Handle;
        if (pMirroredEntity_NativeArg1 != pMirroredEntity_swigValue) OdSwigDirectorHelper.director_callUpdateFunction(OdSwigDirectorArg1_startAddress, pMirroredEntity_swigValue);
        OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
      }
    }

    /// <summary>
    /// The delegate slot for this method names its only parameter arg0. The returned state is
    /// converted to int for native code.
    /// </summary>
    private int SwigDirectorMethodgetRigidSetState(IntPtr pEntity) {
      return (int)getRigidSetState(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false));
    }

    /// <summary>
    /// The transform matrix is wrapped around the native argument with the flag false and handed to
    /// the override.
    /// </summary>
    private int SwigDirectorMethodgetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
      return (int)getRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
    }

    private int SwigDirectorMethodsetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
      return (int)setRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
    }

    /// <summary>
    /// Exact parameter signatures used by SwigDerivedClassHasMethod; index n belongs to delegate n.
    /// By-ref and out parameters use MakeByRefType, so array 9 matches only an overload taking out
    /// OdGeCurve3d. Arrays 11 and 12, and 21 and 22, hold the same types and are told apart only by
    /// method name.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
    private static Type[] swigMethodTypes1 = new Type[]{};
    private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
    private static Type[] swigMethodTypes3 = new Type[]{typeof(OdDbEntity), typeof(OdDbCompoundObjectId), typeof(OdDbSubentId)};
    private static Type[] swigMethodTypes4 = new Type[]{typeof(OdDbEntity), typeof(OdDbAssocPersSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator)};
    private static Type[] swigMethodTypes5 = new Type[]{typeof(OdDbEntity), typeof(OdDb_SubentType), typeof(OdArray_OdDbSubentId_OdObjectsAllocator)};
    private static Type[] swigMethodTypes6 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator)};
    private static Type[] swigMethodTypes7 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator), typeof(OdArray_OdDbSubentId_OdObjectsAllocator)};
    private static Type[] swigMethodTypes8 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d)};
    private static Type[] swigMethodTypes9 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType()};
    private static Type[] swigMethodTypes10 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbImpAssocGeomDependency), typeof(OdGeCurve3d).MakeByRefType()};
    private static Type[] swigMethodTypes11 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d)};
    private static Type[] swigMethodTypes12 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d)};
    private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface).MakeByRefType()};
    private static Type[] swigMethodTypes14 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d)};
    private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d)};
    private static Type[] swigMethodTypes16 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface)};
    private static Type[] swigMethodTypes17 = new Type[]{typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbEntity)};
    private static Type[] swigMethodTypes18 = new Type[]{typeof(OdDbEntity), typeof(OdDbObjectIdArray), typeof(OdGeMatrix3d)};
    private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType()};
    private static Type[] swigMethodTypes20 = new Type[]{typeof(OdDbEntity)};
    private static Type[] swigMethodTypes21 = new Type[]{typeof(OdDbEntity), typeof(OdGeMatrix3d)};
    private static Type[] swigMethodTypes22 = new Type[]{typeof(OdDbEntity), typeof(OdGeMatrix3d)};
    /// <summary>
    /// Native-facing signatures. Object arguments travel as raw pointers and the subentity type as
    /// an int. Results come back as an int status, as an IntPtr for object-returning methods, or as
    /// nothing for copyFrom.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbAssocViewPortPersSubentIdPE_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDbAssocViewPortPersSubentIdPE_1();
    public delegate void SwigDelegateOdDbAssocViewPortPersSubentIdPE_2(IntPtr pSource);
    public delegate IntPtr SwigDelegateOdDbAssocViewPortPersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_4(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_8(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr assocGeomDependency, IntPtr pEdgeCurve);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_20(IntPtr arg0);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_21(IntPtr pEntity, IntPtr trans);
    public delegate int SwigDelegateOdDbAssocViewPortPersSubentIdPE_22(IntPtr pEntity, IntPtr trans);
  }
}
