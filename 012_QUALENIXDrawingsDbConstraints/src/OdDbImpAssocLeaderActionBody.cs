/*
 * Wraps a native associative leader action body so managed code can use it and managed subclasses
 * can override its virtual methods. A managed construction creates the native object and then
 * calls SwigDirectorConnect. That method uses reflection to find which of fifteen method
 * signatures a subclass overrides, and passes native code a delegate for each one, leaving the
 * others null. When native code calls one of these slots, the matching SwigDirectorMethod wraps
 * the raw pointers as managed objects, runs the override and turns managed exceptions into native
 * errors. In the other direction, the public overrides apply the same reflection test to choose a
 * native entry point. Dispose frees the native object only while this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
    /// <summary>
    /// Derives from the annotation action body wrapper. Each instance holds two views of the same
    /// native object: the upcast pointer held by the base class and its own pointer in swigCPtr.
    /// </summary>
    public class OdDbImpAssocLeaderActionBody : OdDbImpAssocAnnotationActionBody {
        /// <summary>
        /// The fifteen delegate types describe the native callback slots, numbered 0 to 14. The
        /// same index ties each delegate type to its swigDelegate field, its swigMethodTypes array
        /// and its position in the director_connect argument list, so all four must stay in step.
        /// </summary>
        public delegate int SwigDelegateOdDbImpAssocLeaderActionBody_0(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone);
        public delegate int SwigDelegateOdDbImpAssocLeaderActionBody_1(global::System.IntPtr pFiler);
        public delegate void SwigDelegateOdDbImpAssocLeaderActionBody_2(global::System.IntPtr pFiler);
        public delegate int SwigDelegateOdDbImpAssocLeaderActionBody_3(global::System.IntPtr pFiler);
        public delegate void SwigDelegateOdDbImpAssocLeaderActionBody_4(global::System.IntPtr pFiler);
        public delegate global::System.IntPtr SwigDelegateOdDbImpAssocLeaderActionBody_5(global::System.IntPtr bodyIDToCompare, int filerVersion);
        public delegate global::System.IntPtr SwigDelegateOdDbImpAssocLeaderActionBody_6(global::System.IntPtr bodyIDToCompare);
        public delegate void SwigDelegateOdDbImpAssocLeaderActionBody_7(global::System.IntPtr pObj, int format, int version, global::System.IntPtr pAuditInfo);
        public delegate void SwigDelegateOdDbImpAssocLeaderActionBody_8(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling);
        public delegate void SwigDelegateOdDbImpAssocLeaderActionBody_9(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds);
        public delegate void SwigDelegateOdDbImpAssocLeaderActionBody_10(global::System.IntPtr thisBody, global::System.IntPtr apsmc);
        public delegate global::System.IntPtr SwigDelegateOdDbImpAssocLeaderActionBody_11(global::System.IntPtr parentActionId);
        public delegate void SwigDelegateOdDbImpAssocLeaderActionBody_12(global::System.IntPtr parentActionId);
        public delegate int SwigDelegateOdDbImpAssocLeaderActionBody_13(global::System.IntPtr pEdgeParam, global::System.IntPtr geometry, global::System.IntPtr parentActionId, global::System.IntPtr edgeRef);
        public delegate int SwigDelegateOdDbImpAssocLeaderActionBody_14(global::System.IntPtr geometry, global::System.IntPtr snapPointParamId, global::System.IntPtr ptPoint, global::System.IntPtr ptDimPoint, global::System.IntPtr parentActionId);
        /// <summary>
        /// Native pointer to this class's own object, as given to the constructor rather than
        /// upcast. Dispose resets it to a zero handle, and getCPtr hands it to other wrappers.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// While this object lives, these fields keep the delegates given to native code reachable,
        /// so the garbage collector cannot reclaim a delegate that native code still holds a
        /// function pointer to. A field stays null when its method is not overridden.
        /// </summary>
        private OdDbImpAssocLeaderActionBody.SwigDelegateOdDbImpAssocLeaderActionBody_0 swigDelegate0;
        private OdDbImpAssocLeaderActionBody.SwigDelegateOdDbImpAssocLeaderActionBody_1 swigDelegate1;
        private OdDbImpAssocLeaderActionBody.SwigDelegateOdDbImpAssocLeaderActionBody_2 swigDelegate2;
        private OdDbImpAssocLeaderActionBody.SwigDelegateOdDbImpAssocLeaderActionBody_3 swigDelegate3;
        private OdDbImpAssocLeaderActionBody.SwigDelegateOdDbImpAssocLeaderActionBody_4 swigDelegate4;
        private OdDbImpAssocLeaderActionBody.SwigDelegateOdDbImpAssocLeaderActionBody_5 swigDelegate5;
        private OdDbImpAssocLeaderActionBody.SwigDelegateOdDbImpAssocLeaderActionBody_6 swigDelegate6;
        private OdDbImpAssocLeaderActionBody.SwigDelegateOdDbImpAssocLeaderActionBody_7 swigDelegate7;
        private OdDbImpAssocLeaderActionBody.SwigDelegateOdDbImpAssocLeaderActionBody_8 swigDelegate8;
        private OdDbImpAssocLeaderActionBody.SwigDelegateOdDbImpAssocLeaderActionBody_9 swigDelegate9;
        private OdDbImpAssocLeaderActionBody.SwigDelegateOdDbImpAssocLeaderActionBody_10 swigDelegate10;
        private OdDbImpAssocLeaderActionBody.SwigDelegateOdDbImpAssocLeaderActionBody_11 swigDelegate11;
        private OdDbImpAssocLeaderActionBody.SwigDelegateOdDbImpAssocLeaderActionBody_12 swigDelegate12;
        private OdDbImpAssocLeaderActionBody.SwigDelegateOdDbImpAssocLeaderActionBody_13 swigDelegate13;
        private OdDbImpAssocLeaderActionBody.SwigDelegateOdDbImpAssocLeaderActionBody_14 swigDelegate14;
        private object locker = new object();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbImpAssocLeaderActionBody(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocLeaderActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpAssocLeaderActionBody obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs under a lock on this object. The ownership flag is cleared before the native
        /// delete, so a second Dispose skips the delete, and the handle is then reset to zero so
        /// later native calls get a null pointer. base.Dispose runs every time, even when the
        /// handle was already zero.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(this.swigCMemOwn) {
                        this.swigCMemOwn = false;
                        DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocLeaderActionBody(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Creates a new native object and takes ownership of it by passing true. The steps must
        /// run in order: a pending native error is raised first, before any callback is wired to a
        /// failed object.
        /// </summary>
        public OdDbImpAssocLeaderActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocLeaderActionBody(), true) {
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Callbacks are wired only after the native object exists, because director_connect
            // needs swigCPtr.
            SwigDirectorConnect();
            // Runs after SwigDirectorConnect, so this object's delegate fields are already set
            // when it is handed over.
            global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

      /// <summary>
      /// If a subclass overrides dwgInFields, the explicit native entry is used, so a base call
      /// made from that override runs the native implementation of this class rather than going
      /// back through the connected callback into managed code. Otherwise the ordinary native call
      /// is made. The native int result is cast to OdResult.
      /// </summary>
      public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
        int ret =  SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocLeaderActionBody_dwgInFieldsSwigExplicitOdDbImpAssocLeaderActionBody(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocLeaderActionBody_dwgInFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <summary>
      /// Uses the same choice between the explicit and the ordinary native entry as dwgInFields,
      /// then raises any native error left pending by the call.
      /// </summary>
      public override void dwgOutFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
        if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocLeaderActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocLeaderActionBody(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
        else DbConstraints_GlobalsPINVOKE.OdDbImpAssocLeaderActionBody_dwgOutFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Same dispatch rule as dwgInFields, applied to a DXF filer and its overload signature in
      /// swigMethodTypes3.
      /// </summary>
      public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
        int ret =  SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocLeaderActionBody_dxfInFieldsSwigExplicitOdDbImpAssocLeaderActionBody(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocLeaderActionBody_dxfInFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <summary>
      /// Same dispatch rule as dwgOutFields, applied to the DXF filer.
      /// </summary>
      public override void dxfOutFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
        if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocLeaderActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocLeaderActionBody(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
        else DbConstraints_GlobalsPINVOKE.OdDbImpAssocLeaderActionBody_dxfOutFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Uses swigMethodTypes12 to test for an override. That array holds the same single
      /// OdDbObjectId parameter type as the getArrayEntity entry, so only the method name tells the
      /// two apart.
      /// </summary>
      public override void evaluateOverride(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
        if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocLeaderActionBody_evaluateOverrideSwigExplicitOdDbImpAssocLeaderActionBody(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
        else DbConstraints_GlobalsPINVOKE.OdDbImpAssocLeaderActionBody_evaluateOverride(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

  /// <summary>
  /// Builds a delegate only for methods that a subclass actually overrides. For a plain instance of
  /// this class every field stays null, and director_connect receives nulls for every slot.
  /// </summary>
  private void SwigDirectorConnect() {
    // The compareWith entries below are tested twice with different type arrays, because the
    // one-argument and two-argument overloads occupy separate native slots.
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocLeaderActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocLeaderActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocLeaderActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocLeaderActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocLeaderActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocLeaderActionBody_5(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocLeaderActionBody_6(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocLeaderActionBody_7(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocLeaderActionBody_8(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocLeaderActionBody_9(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocLeaderActionBody_10(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocLeaderActionBody_11(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocLeaderActionBody_12(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("resetEdgeRefs", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocLeaderActionBody_13(SwigDirectorMethodresetEdgeRefs);
    if (SwigDerivedClassHasMethod("setDataToActionParam", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbImpAssocLeaderActionBody_14(SwigDirectorMethodsetDataToActionParam);
    // Passes all fifteen delegates by position. The argument order must match the native slot
    // order given by the delegate numbering.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocLeaderActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among public and non-public instance
  /// methods of the runtime type. Example: if a subclass Foo overrides dwgInFields(OdDbDwgFiler),
  /// the lookup returns Foo's method, whose declaring type Foo is a subclass of this class, so the
  /// result is true. Without an override the declaring type is this class or one of its bases, and
  /// the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false when the type is this class itself, so a method declared here
    // never counts as overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocLeaderActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for slot 0. Each pointer is wrapped as a managed object with both flags false,
  /// the override is called, and its result is cast back to int for native code.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone) {
    return (int)this.dependentObjectClonedOverride( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>( thisBody, false, false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>( dependency, false, false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>( original, false, false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>( clone, false, false ) )
    ;
  }

  /// <summary>
  /// Native callback for slot 1. It wraps the filer pointer and returns the OdResult of the managed
  /// dwgInFields as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    return (int)this.dwgInFields( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>( pFiler, false, false ) )
    ;
  }

  /// <summary>
  /// Native callback for slot 2. The catch clauses stop any managed exception at this boundary and
  /// report it as a native error instead of letting it unwind into native frames.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
    try {
      this.dwgOutFields( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>( pFiler, false, false ) );
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string (ex.ToString());
    }
  }

  /// <summary>
  /// Native callback for slot 3. It mirrors the DWG input callback, but for a DXF filer.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    return (int)this.dxfInFields( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>( pFiler, false, false ) )
    ;
  }

  /// <summary>
  /// Native callback for slot 4. It uses the same exception mapping as the DWG output callback.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
    try {
      this.dxfOutFields( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>( pFiler, false, false ) );
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string (ex.ToString());
    }
  }

  /// <summary>
  /// Native callback for the two-argument compareWith. A zero body pointer becomes null, and
  /// otherwise a non-owning action body wrapper is built. The int version is cast to DwgVersion.
  /// The native handle of the returned string array is what native code receives.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr bodyIDToCompare, int filerVersion) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr( this.compareWith( (bodyIDToCompare == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody(bodyIDToCompare, false),  (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion ) ).Handle
    ;
  }

  /// <summary>
  /// Native callback for the one-argument compareWith. It unwraps its arguments and result the same
  /// way as the two-argument callback, only without a version.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr bodyIDToCompare) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr( this.compareWith( (bodyIDToCompare == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody(bodyIDToCompare, false) ) ).Handle
    ;
  }

  /// <summary>
  /// Native callback for slot 7. Format and version arrive as ints and are cast to OdDb_SaveType
  /// and DwgVersion. A zero audit-info pointer becomes null.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(global::System.IntPtr pObj, int format, int version, global::System.IntPtr pAuditInfo) {
    try {
      this.composeForLoad( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>( pObj, false, false ),  (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format,  (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false) );
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string (ex.ToString());
    }
  }

  /// <summary>
  /// Native callback for slot 8. It wraps the body pointer and calls the override with
  /// parentActionHandling as an out argument, under the same exception mapping.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
    try {
      this.auditAssociativeDataOverride( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>( thisBody, false, false ), out parentActionHandling );
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string (ex.ToString());
    }
  }

  /// <summary>
  /// Native callback for slot 9. Both array pointers are wrapped in non-owning array wrappers
  /// before they are passed to the override.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds) {
    try {
      this.collectPersSubentNamingDataOverride( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>( thisBody, false, false ), new global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false) );
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string (ex.ToString());
    }
  }

  /// <summary>
  /// Native callback for slot 10. A zero cloner pointer reaches the override as null.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr apsmc) {
    try {
      this.clonePersSubentNamingDataOverride( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>( thisBody, false, false ), (apsmc == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false) );
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string (ex.ToString());
    }
  }

  /// <summary>
  /// Native callback for slot 11. The body runs inside a delegate that is invoked at once, so that
  /// every path through the catch clauses ends with a throw and the lambda's value is always
  /// defined.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetArrayEntity(global::System.IntPtr parentActionId) {
    return new System.Func<System.IntPtr>(() => { 
    try {
      // The object id is wrapped with its second constructor flag set to true, unlike the false
      // used for the filer and body wrappers. The native handle of the returned id becomes the
      // result.
      global::System.Runtime.InteropServices.HandleRef result =  QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr( this.getArrayEntity( new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true) ) ); 
      return result.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
      throw ex;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
      throw ex;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
      throw ex;
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string (ex.ToString());
      throw ex;
    }
    }).Invoke();
  }

  /// <summary>
  /// Native callback for slot 12. It wraps the id the same way as getArrayEntity and maps
  /// exceptions like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride(global::System.IntPtr parentActionId) {
    try {
      this.evaluateOverride( new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true) );
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError (ex);
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string (ex.ToString());
    }
  }

  /// <summary>
  /// Native callback for slot 13. The edgeRef argument is packed data, not a plain object pointer,
  /// because the override takes the edge reference by ref and may replace it.
  /// </summary>
  private int SwigDirectorMethodresetEdgeRefs(global::System.IntPtr pEdgeParam, global::System.IntPtr geometry, global::System.IntPtr parentActionId, global::System.IntPtr edgeRef) {
    global::System.IntPtr edgeRefPtr;
    global::System.IntPtr edgeRefPtrUpdateFunc;
    // Splits the packed data into the current edge reference pointer and a function that native
    // code uses to receive a replacement.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData (edgeRef, out edgeRefPtr, out edgeRefPtrUpdateFunc);
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef edgeRefLocal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef>(edgeRefPtr, false, true);
    try {
      return (int)this.resetEdgeRefs( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocEdgeActionParam>( pEdgeParam, true, false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>( geometry, false, false ), new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true), ref edgeRefLocal )
      ;
    }finally {
      // Reads the edge reference back after the override returns, whether or not it threw.
      global::System.IntPtr tmpEdgeRefPtr = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef.getCPtr(edgeRefLocal).Handle;
      // The update function is called only when the override made edgeRefLocal point to a
      // different native object. Example: if the pointers are equal, nothing is sent back, and
      // only the packed data is freed.
      if (edgeRefPtr != tmpEdgeRefPtr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(edgeRefPtrUpdateFunc, tmpEdgeRefPtr);
      }
      // Freed in the finally block, so the packed data is released even when resetEdgeRefs throws.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(edgeRef);
    }
  }

  /// <summary>
  /// Native callback for slot 14. The curve pointer is wrapped with GetObject, the ids and points
  /// get new wrappers, and the int result is passed back to native code.
  /// </summary>
  private int SwigDirectorMethodsetDataToActionParam(global::System.IntPtr geometry, global::System.IntPtr snapPointParamId, global::System.IntPtr ptPoint, global::System.IntPtr ptDimPoint, global::System.IntPtr parentActionId) {
    return (int)this.setDataToActionParam( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>( geometry, false, false ), new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(snapPointParamId, true), new global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(ptPoint, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(ptDimPoint, true), new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true) )
    ;
  }

    /// <summary>
    /// Parameter types of each overridable signature, used by SwigDerivedClassHasMethod for
    /// exact-match lookups. Entry N belongs to delegate N.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof( OdDbAssocActionBody ), typeof( OdDbAssocDependency ), typeof( global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject ), typeof( global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject ) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof( QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler ) };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof( QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler ) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof( QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler ) };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof( QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler ) };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof( OdDbImpAssocActionBody ), typeof( global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion ) };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof( OdDbImpAssocActionBody ) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof( global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject ), typeof( global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof( global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion ), typeof( QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo ) };
    /// <summary>
    /// MakeByRefType matches the out OdDbAssocStatus parameter. Without it the lookup would not
    /// find the method.
    /// </summary>
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof( OdDbAssocActionBody ), typeof( OdDbAssocStatus ).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof( OdDbAssocActionBody ), typeof( QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray ), typeof( QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray ) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof( OdDbAssocActionBody ), typeof( global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner ) };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof( global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof( global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    /// <summary>
    /// The last parameter is marked by-ref to match the ref OdDbEdgeRef parameter that
    /// SwigDirectorMethodresetEdgeRefs passes.
    /// </summary>
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof( OdDbAssocEdgeActionParam ), typeof( global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d ), typeof( global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof( global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef ).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof( global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d ), typeof( global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof( global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ), typeof( global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ), typeof( global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  }
}
