namespace QUALENIX.Drawings.DbConstraints {

  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_RootIntegrated;
  using QUALENIX.Drawings.TD_DbCoreIntegrated;

  public class OdDbImpAssocAsmBodyActionParam : OdDbImpAssocSingleDependencyActionParam {
    private HandleRef swigCPtr;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbImpAssocAsmBodyActionParam(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocAsmBodyActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbImpAssocAsmBodyActionParam obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocAsmBodyActionParam(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    private object locker = new object();
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_0 swigDelegate0;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_1 swigDelegate1;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_2 swigDelegate2;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_3 swigDelegate3;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_4 swigDelegate4;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_5 swigDelegate5;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_6 swigDelegate6;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_7 swigDelegate7;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_8 swigDelegate8;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_9 swigDelegate9;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_10 swigDelegate10;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_11 swigDelegate11;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_12 swigDelegate12;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_13 swigDelegate13;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_14 swigDelegate14;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_15 swigDelegate15;
    private SwigDelegateOdDbImpAssocAsmBodyActionParam_16 swigDelegate16;

    public OdDbImpAssocAsmBodyActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocAsmBodyActionParam(), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();

#if !SWIG_TARGET_MANAGED_CPP
      SwigDirectorConnect();

      DelegateHolder.OnHoldSwigDirectorDelegates(this);
#endif

      MemoryManager memoryManager = MemoryManager.GetMemoryManager();
      MemoryTransaction stm = memoryManager.GetCurrentTransaction();
    }

    
    public override OdResult dwgInFields(OdDbDwgFiler pFiler, OdDbObjectId objectId) {
      int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocAsmBodyActionParam_dwgInFieldsSwigExplicitOdDbImpAssocAsmBodyActionParam(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocAsmBodyActionParam_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }


    public override void dwgOutFields(OdDbDwgFiler pFiler, OdDbObjectId objectId) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
        DbConstraints_GlobalsPINVOKE.OdDbImpAssocAsmBodyActionParam_dwgOutFieldsSwigExplicitOdDbImpAssocAsmBodyActionParam(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId));
      else
        DbConstraints_GlobalsPINVOKE.OdDbImpAssocAsmBodyActionParam_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }


    public override OdResult dxfInFields(OdDbDxfFiler pFiler, OdDbObjectId objectId) {
      int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocAsmBodyActionParam_dxfInFieldsSwigExplicitOdDbImpAssocAsmBodyActionParam(swigCPtr, OdDbDxfFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocAsmBodyActionParam_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }


    public override void dxfOutFields(OdDbDxfFiler pFiler, OdDbObjectId objectId) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
        DbConstraints_GlobalsPINVOKE.OdDbImpAssocAsmBodyActionParam_dxfOutFieldsSwigExplicitOdDbImpAssocAsmBodyActionParam(swigCPtr, OdDbDxfFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId));
      else
        DbConstraints_GlobalsPINVOKE.OdDbImpAssocAsmBodyActionParam_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }


    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("getDependencies", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_0(SwigDirectorMethodgetDependencies);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_1(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_2(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_3(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_4(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_5(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_6(SwigDirectorMethodcompareWith__SWIG_1);
      if (SwigDerivedClassHasMethod("dependentOnObjectId", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_7(SwigDirectorMethoddependentOnObjectId);
      if (SwigDerivedClassHasMethod("getObject", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_8(SwigDirectorMethodgetObject__SWIG_0);
      if (SwigDerivedClassHasMethod("createDependency", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_9(SwigDirectorMethodcreateDependency);
      if (SwigDerivedClassHasMethod("getObject", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_10(SwigDirectorMethodgetObject__SWIG_1);
      if (SwigDerivedClassHasMethod("setObject", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_11(SwigDirectorMethodsetObject__SWIG_0);
      if (SwigDerivedClassHasMethod("setObject", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_12(SwigDirectorMethodsetObject__SWIG_1);
      if (SwigDerivedClassHasMethod("setObject", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_13(SwigDirectorMethodsetObject__SWIG_2);
      if (SwigDerivedClassHasMethod("setObject", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_14(SwigDirectorMethodsetObject__SWIG_3);
      if (SwigDerivedClassHasMethod("setObject", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_15(SwigDirectorMethodsetObject__SWIG_4);
      if (SwigDerivedClassHasMethod("setObject", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbImpAssocAsmBodyActionParam_16(SwigDirectorMethodsetObject__SWIG_5);
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocAsmBodyActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocAsmBodyActionParam));
      return hasDerivedMethod;
    }

    private int SwigDirectorMethodgetDependencies(bool readDependenciesWanted, bool writeDependenciesWanted, IntPtr dependencyIds) {
      return (int)this.getDependencies(readDependenciesWanted, writeDependenciesWanted, new OdDbObjectIdArray(dependencyIds, false));
    }

    private int SwigDirectorMethoddwgInFields(IntPtr pFiler, IntPtr objectId) {
      return (int)this.dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false), new OdDbObjectId(objectId, true));
    }

    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler, IntPtr objectId) {
      try {
        this.dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false), new OdDbObjectId(objectId, true));
      } catch (OdEdEmptyInput ex_WrapInput_pFiler) {
        DbConstraints_Globals.throw_native_OdError(ex_WrapInput_pFiler);
      } catch (OdEdOtherInput ex_WrapInput_objectId) {
        DbConstraints_Globals.throw_native_OdError(ex_WrapInput_objectId);
      } catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethoddxfInFields(IntPtr pFiler, IntPtr objectId) {
      return (int)this.dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false), new OdDbObjectId(objectId, true));
    }

    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler, IntPtr objectId) {
      try {
        this.dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false), new OdDbObjectId(objectId, true));
      } catch (OdEdEmptyInput ex_WrapInput_pFiler) {
        DbConstraints_Globals.throw_native_OdError(ex_WrapInput_pFiler);
      } catch (OdEdOtherInput ex_WrapInput_objectId) {
        DbConstraints_Globals.throw_native_OdError(ex_WrapInput_objectId);
      } catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
      return OdStringArray.getCPtr(this.compareWith(bodyIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false), (DwgVersion)filerVersion)).Handle;
    }

    private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
      return OdStringArray.getCPtr(this.compareWith(bodyIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false))).Handle;
    }

    private IntPtr SwigDirectorMethoddependentOnObjectId() {
      return new System.Func<IntPtr>(() => {
      try {
        HandleRef rawReturn = OdDbObjectId.getCPtr(this.dependentOnObjectId());
        return rawReturn.Handle;
      } catch (OdEdEmptyInput ex_WrapCatch_WrapReturn) {
        DbConstraints_Globals.throw_native_OdError(ex_WrapCatch_WrapReturn);
        throw ex_WrapCatch_WrapReturn;
      }
      catch (OdEdOtherInput ex_WrapCatch_WrapReturn) {
        DbConstraints_Globals.throw_native_OdError(ex_WrapCatch_WrapReturn);
        throw ex_WrapCatch_WrapReturn;
      }
      catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      })();
    }

    private IntPtr SwigDirectorMethodgetObject__SWIG_0() {
      return new System.Func<IntPtr>(() => {
      try {
        HandleRef rawReturn = OdDbObjectId.getCPtr(this.getObject());
        return rawReturn.Handle;
      } catch (OdEdEmptyInput ex_WrapCatch_WrapReturn) {
        DbConstraints_Globals.throw_native_OdError(ex_WrapCatch_WrapReturn);
        throw ex_WrapCatch_WrapReturn;
      }
      catch (OdEdOtherInput ex_WrapCatch_WrapReturn) {
        DbConstraints_Globals.throw_native_OdError(ex_WrapCatch_WrapReturn);
        throw ex_WrapCatch_WrapReturn;
      }
      catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      })();
    }

    private int SwigDirectorMethodcreateDependency(IntPtr actionId, IntPtr compoundObjectId, IntPtr subentId, bool isReadDependency, bool isWriteDependency, int dependencyOrder) {
      return (int)this.createDependency(new OdDbObjectId(actionId, false), Helpers.GetRXObject<OdDbCompoundObjectId>(compoundObjectId, false, false), new OdDbSubentId(subentId, true), isReadDependency, isWriteDependency, dependencyOrder);
    }

    private int SwigDirectorMethodgetObject__SWIG_1(IntPtr object_) {
      return (int)this.getObject(Helpers.GetRXObject<OdDbCompoundObjectId>(object_, false, false));
    }

    private int SwigDirectorMethodsetObject__SWIG_0(IntPtr actionId, IntPtr object_, bool isReadDependency, bool isWriteDependency) {
      return (int)this.setObject(new OdDbObjectId(actionId, true), Helpers.GetRXObject<OdDbCompoundObjectId>(object_, false, false), isReadDependency, isWriteDependency);
    }

    private int SwigDirectorMethodsetObject__SWIG_1(IntPtr actionId, IntPtr object_, bool isReadDependency) {
      return (int)this.setObject(new OdDbObjectId(actionId, true), Helpers.GetRXObject<OdDbCompoundObjectId>(object_, false, false), isReadDependency);
    }

    private int SwigDirectorMethodsetObject__SWIG_2(IntPtr actionId, IntPtr object_) {
      return (int)this.setObject(new OdDbObjectId(actionId, true), Helpers.GetRXObject<OdDbCompoundObjectId>(object_, false, false));
    }

    private int SwigDirectorMethodsetObject__SWIG_3(IntPtr actionId, IntPtr object_, bool isReadDependency, bool isWriteDependency) {
      return (int)this.setObject(new OdDbObjectId(actionId, true), Helpers.GetRXObject<OdDbCompoundObjectId>(object_, false, false), isReadDependency, isWriteDependency);
    }

    private int SwigDirectorMethodsetObject__SWIG_4(IntPtr actionId, IntPtr object_, bool isReadDependency) {
      return (int)this.setObject(new OdDbObjectId(actionId, true), Helpers.GetRXObject<OdDbCompoundObjectId>(object_, false, false), isReadDependency);
    }

    private int SwigDirectorMethodsetObject__SWIG_5(IntPtr actionId, IntPtr object_) {
      return (int)this.setObject(new OdDbObjectId(actionId, true), Helpers.GetRXObject<OdDbCompoundObjectId>(object_, false, false));
    }

    // Method signatures for generic protected virtual method resolution function.
    private static Type[] swigMethodTypes0 = new Type[]{typeof(bool), typeof(bool), typeof(OdDbObjectIdArray)};
    public delegate int SwigDelegateOdDbImpAssocAsmBodyActionParam_0(bool readDependenciesWanted, bool writeDependenciesWanted, IntPtr dependencyIds);
    private static Type[] swigMethodTypes1 = new Type[]{typeof(OdDbDwgFiler), typeof(OdDbObjectId)};
    public delegate int SwigDelegateOdDbImpAssocAsmBodyActionParam_1(IntPtr pFiler, IntPtr objectId);
    private static Type[] swigMethodTypes2 = new Type[]{typeof(OdDbDwgFiler), typeof(OdDbObjectId)};
    public delegate void SwigDelegateOdDbImpAssocAsmBodyActionParam_2(IntPtr pFiler, IntPtr objectId);
    private static Type[] swigMethodTypes3 = new Type[]{typeof(OdDbDxfFiler), typeof(OdDbObjectId)};
    public delegate int SwigDelegateOdDbImpAssocAsmBodyActionParam_3(IntPtr pFiler, IntPtr objectId);
    private static Type[] swigMethodTypes4 = new Type[]{typeof(OdDbDxfFiler), typeof(OdDbObjectId)};
    public delegate void SwigDelegateOdDbImpAssocAsmBodyActionParam_4(IntPtr pFiler, IntPtr objectId);
    private static Type[] swigMethodTypes5 = new Type[]{typeof(OdDbImpAssocActionParam), typeof(DwgVersion)};
    public delegate IntPtr SwigDelegateOdDbImpAssocAsmBodyActionParam_5(IntPtr bodyIDToCompare, int filerVersion);
    private static Type[] swigMethodTypes6 = new Type[]{typeof(OdDbImpAssocActionParam)};
    public delegate IntPtr SwigDelegateOdDbImpAssocAsmBodyActionParam_6(IntPtr bodyIDToCompare);
    private static Type[] swigMethodTypes7 = new Type[]{};
    public delegate IntPtr SwigDelegateOdDbImpAssocAsmBodyActionParam_7();
    private static Type[] swigMethodTypes8 = new Type[]{};
    public delegate IntPtr SwigDelegateOdDbImpAssocAsmBodyActionParam_8();
    private static Type[] swigMethodTypes9 = new Type[]{typeof(OdDbObjectId), typeof(OdDbCompoundObjectId), typeof(OdDbSubentId), typeof(bool), typeof(bool), typeof(int)};
    public delegate int SwigDelegateOdDbImpAssocAsmBodyActionParam_9(IntPtr actionId, IntPtr compoundObjectId, IntPtr subentId, bool isReadDependency, bool isWriteDependency, int dependencyOrder);
    private static Type[] swigMethodTypes10 = new Type[]{typeof(OdDbCompoundObjectId)};
    public delegate int SwigDelegateOdDbImpAssocAsmBodyActionParam_10(IntPtr object_);
    private static Type[] swigMethodTypes11 = new Type[]{typeof(OdDbObjectId), typeof(OdDbCompoundObjectId), typeof(bool), typeof(bool)};
    public delegate int SwigDelegateOdDbImpAssocAsmBodyActionParam_11(IntPtr actionId, IntPtr object_, bool isReadDependency, bool isWriteDependency);
    private static Type[] swigMethodTypes12 = new Type[]{typeof(OdDbObjectId), typeof(OdDbCompoundObjectId), typeof(bool)};
    public delegate int SwigDelegateOdDbImpAssocAsmBodyActionParam_12(IntPtr actionId, IntPtr object_, bool isReadDependency);
    private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDbObjectId), typeof(OdDbCompoundObjectId)};
    public delegate int SwigDelegateOdDbImpAssocAsmBodyActionParam_13(IntPtr actionId, IntPtr object_);
    private static Type[] swigMethodTypes14 = new Type[]{typeof(OdDbObjectId), typeof(OdDbCompoundObjectId), typeof(bool), typeof(bool)};
    public delegate int SwigDelegateOdDbImpAssocAsmBodyActionParam_14(IntPtr actionId, IntPtr object_, bool isReadDependency, bool isWriteDependency);
    private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDbObjectId), typeof(OdDbCompoundObjectId), typeof(bool)};
    public delegate int SwigDelegateOdDbImpAssocAsmBodyActionParam_15(IntPtr actionId, IntPtr object_, bool isReadDependency);
    private static Type[] swigMethodTypes16 = new Type[]{typeof(OdDbObjectId), typeof(OdDbCompoundObjectId)};
    public delegate int SwigDelegateOdDbImpAssocAsmBodyActionParam_16(IntPtr actionId, IntPtr object_);
  }

}
