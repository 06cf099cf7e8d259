/*
 * Wraps a native network-surface action body so managed code can create it, release it and
 * override its virtual methods. Each of the fourteen overridable methods is checked by reflection.
 * A delegate is made for a method only when a subclass of this type declares it, and the full set
 * is then handed to native code in one connect call. Each SwigDirectorMethod callback turns raw
 * native pointers into managed wrappers, calls the virtual method and returns the result as a
 * native value. The void callbacks and getArrayEntity also turn managed exceptions into native
 * errors. The swigCPtr handle is used by every native call here and is cleared by Dispose.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace QUALENIX.Drawings.DbConstraints
{
    /// <summary>
    /// Implements functionality for managing an AssociativeNetworkSurface action body.
    /// This is the internal implementation object to which the network surface action body
    /// API calls are forwarded.
    /// </summary>
    public class OdDbImpAssocNetworkSurfaceActionBody : OdDbImpAssocLoftedSurfaceActionBody
    {
        /// <summary>
        /// Pointer to the native object typed as this class. The base constructor instead receives
        /// the pointer converted by the upcast function, so the two can differ, and every P/Invoke
        /// call in this class passes this one.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Callback delegates indexed 0 to 13, in the same order as swigMethodTypes0 to
        /// swigMethodTypes13. Holding them in fields keeps each one reachable for as long as this
        /// object. A field stays null when its method is not overridden, and it is passed as null
        /// to the connect call.
        /// </summary>
        private SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_0 swigDelegate0;
        private SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_1 swigDelegate1;
        private SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_2 swigDelegate2;
        private SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_3 swigDelegate3;
        private SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_4 swigDelegate4;
        private SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_5 swigDelegate5;
        private SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_6 swigDelegate6;
        private SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_7 swigDelegate7;
        private SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_8 swigDelegate8;
        private SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_9 swigDelegate9;
        private SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_10 swigDelegate10;
        private SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_11 swigDelegate11;
        private SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_12 swigDelegate12;
        private SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_13 swigDelegate13;
        private Object locker = new Object();
        /// <summary>
        /// Wraps an existing native object. cMemoryOwn decides whether Dispose deletes it. The
        /// pointer is upcast before it reaches the base and stored unchanged in swigCPtr.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbImpAssocNetworkSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocNetworkSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Gives a null HandleRef for a null wrapper, so callers can pass the result straight to
        /// native code without checking.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbImpAssocNetworkSurfaceActionBody obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on this object. The native object is deleted only when this wrapper
        /// owns it, and the handle is zeroed whether it was owned or not. The base Dispose runs
        /// last, still inside the lock.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
                if(swigCMemOwn) {
                // The ownership flag is cleared before the delete, so a repeated or nested Dispose
                // finds it false and cannot delete the same object twice.
                swigCMemOwn = false;
                DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocNetworkSurfaceActionBody(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
            }
        }

        /// <summary>
        /// If a subclass overrides dxfInFields, the explicit entry point is called, which runs this
        /// class's native implementation directly. A virtual native call would dispatch back into
        /// the managed override through the director callback. Without an override, the ordinary
        /// virtual entry point is used.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
        int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3)) ? 
        DbConstraints_GlobalsPINVOKE.OdDbImpAssocNetworkSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocNetworkSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocNetworkSurfaceActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
        // A failure on the native side is recorded as pending and thrown here after the call
        // returns, before the int is cast to OdResult.
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

        /// <summary>
        /// Picks the explicit or the virtual native entry point by the same override check as
        /// dxfInFields, and then rethrows any pending native exception.
        /// </summary>
        public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
         if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocNetworkSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocNetworkSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    else DbConstraints_GlobalsPINVOKE.OdDbImpAssocNetworkSurfaceActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Creates a new native object owned by this wrapper. The pending-exception check comes
        /// before SwigDirectorConnect, so a failed creation throws before any callbacks are wired.
        /// </summary>
        public OdDbImpAssocNetworkSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocNetworkSurfaceActionBody(), true) {
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          SwigDirectorConnect();
          // Runs after SwigDirectorConnect, so the delegate fields are already set when this
          // object is handed to DelegateHolder.
          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbImpAssocNetworkSurfaceActionBody>(this);
          QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();

}

      /// <summary>
      /// Each check passes the name and exact parameter types of one overridable method.
      /// compareWith appears twice because its two overloads differ only in the DwgVersion
      /// parameter, so each has its own delegate and types array.
      /// </summary>
      private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_8(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_12(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_13(SwigDirectorMethodevaluateOverride);
    // All fourteen delegates go to native code in one call, in index order. That order must match
    // the native connect function's parameters, or callbacks would reach the wrong methods.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocNetworkSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Finds the method on the runtime type by name and exact parameter types, public or not, and
  /// tests whether its declaring type is a strict subclass of this class. For a plain instance the
  /// declaring type is this class or a base, so the result is false. For a subclass that overrides
  /// dxfInFields the declaring type is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocNetworkSurfaceActionBody));
    return hasDerivedMethod;
  }

    /// <summary>
    /// Wraps the four native pointers as RX objects, calls the override and returns its OdResult as
    /// an int. No exception is caught here, unlike in the void callbacks.
    /// </summary>
    private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
      int result = (int)this.dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(dependency), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(original), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(clone));
      return result;
    }

    /// <summary>
    /// Wraps the DWG filer pointer, calls the override and returns its OdResult as an int.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      int result = (int)this.dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler));
      return result;
    }

    /// <summary>
    /// The catch clauses run from the two input exception types to OdError and then to any
    /// Exception. OdError cases go back to native code as native errors, and any other exception
    /// goes back as its ToString text.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
      try {
      this.dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the DXF filer pointer for the managed dxfInFields and returns its result as an int.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      int result = (int)this.dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler));
      return result;
    }

    /// <summary>
    /// Calls the managed dxfOutFields and maps exceptions to native errors in the same order as the
    /// DWG output callback.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
      try {
      this.dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The native idMap arrives packed, and director_UnpackData splits it into the object pointer
    /// and a back pointer. The override takes the wrapper by ref and may replace it. The finally
    /// block compares pointers, pushes any new object back through the back pointer and frees the
    /// packed data even when the override throws.
    /// </summary>
    private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone) {
      IntPtr swigp_idMapArg;
      IntPtr swigp_idMapBackPtr;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swigp_idMapArg, out swigp_idMapBackPtr);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapArg = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swigp_idMapArg, false, true);
      try {
      int result = (int)this.addMoreObjectsToDeepCloneOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), ref idMapArg, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
      return result;
      } finally {
      IntPtr swigp_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapArg).Handle;
      // An update is sent only when the override returned a different object. If the same one came
      // back, nothing is sent.
      if(swigp_idMapArg != swigp_idMap) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigp_idMapBackPtr, swigp_idMap);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
      }

    /// <summary>
    /// A zero pointer reaches the override as null. filerVersion is cast from int to DwgVersion,
    /// and the native handle of the returned string array is what native code receives.
    /// </summary>
    private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(this.compareWith((paramIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(paramIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
    }

    /// <summary>
    /// Same as the other compareWith callback but without a version argument, matching
    /// swigMethodTypes7.
    /// </summary>
    private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(this.compareWith((paramIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(paramIDToCompare, false))).Handle;
    }

    /// <summary>
    /// format and version arrive as ints and are cast to OdDb_SaveType and DwgVersion. A zero
    /// audit-info pointer is passed as null.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
      try {
      this.composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObj), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// parentActionHandling is given to the override as an out argument, so the override has to
    /// assign it. Exceptions are mapped as in the other void callbacks.
    /// </summary>
    private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
      try {
      this.auditAssociativeDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), out parentActionHandling);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the step-id and subentity-id arrays from native code and hands both to the override
    /// with the wrapped action body.
    /// </summary>
    private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
      try {
      this.collectPersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// A zero cloner pointer reaches the override as null. Otherwise the pointer is wrapped without
    /// ownership.
    /// </summary>
    private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
      try {
      this.clonePersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), (apsmc == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Every catch reports the error through the native helpers and then rethrows. So each path
    /// through the lambda either returns a handle or throws, and the method always has a value to
    /// give back.
    /// </summary>
    private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
      return ((Func<IntPtr>)(() => {
        try {
          // Wraps parentActionId for the override and returns the raw handle of the object id it
          // produces.
          HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(this.getArrayEntity(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true)));
          return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw;
        } catch (global::System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
          throw;
        }
      }))();
    }

    /// <summary>
    /// Wraps parentActionId for the override. Its exceptions go back to native code as in the other
    /// void callbacks.
    /// </summary>
    private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
      try {
      this.evaluateOverride(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

  /// <summary>
  /// Parameter types used by SwigDerivedClassHasMethod to find each overridable method, one array
  /// per delegate index.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  /// <summary>
  /// MakeByRefType makes the lookup match the ref idMap parameter. Without it the override would
  /// not be found and its callback would never be connected.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionBody), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbImpAssocActionBody) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  /// <summary>
  /// A by-ref type, so the lookup matches the out parameter of auditAssociativeDataOverride.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// Native-facing callback signatures. Object arguments arrive as IntPtr, most enums as int, and
  /// OdDbAssocStatus as its own type.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
  public delegate int SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_1(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_2(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_3(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_4(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_5(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate IntPtr SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_6(IntPtr paramIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_7(IntPtr paramIDToCompare);
  public delegate void SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_8(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
  public delegate void SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_11(IntPtr thisBody, IntPtr apsmc);
  public delegate IntPtr SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_12(IntPtr parentActionId);
  public delegate void SwigDelegateOdDbImpAssocNetworkSurfaceActionBody_13(IntPtr parentActionId);
}
}
