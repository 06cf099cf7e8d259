namespace QUALENIX.Drawings.DbConstraints {
    using Helpers = QUALENIX.Kernel.TD_RootIntegrated.Helpers;
    using MemoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager;
    using DelegateHolder = QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder;
    using OdSwigDirectorHelper = QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper;
    using Runtime = System.Runtime.InteropServices;
    using System.ComponentModel;
    #pragma warning disable 1591
    
    public class OdDbAssocMLeaderActionBody : OdDbAssocAnnotationActionBody {
      private Runtime.HandleRef swigCPtr;
      private System.Object locker = new System.Object();
      #if !SWIG_DXCORE_31_COMPILER
      [EditorBrowsable(EditorBrowsableState.Never)]
      public OdDbAssocMLeaderActionBody(System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocMLeaderActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
      #else
      public OdDbAssocMLeaderActionBody(System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocMLeaderActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
      #endif
        swigCPtr = new Runtime.HandleRef(this, cPtr);
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public static Runtime.HandleRef getCPtr(OdDbAssocMLeaderActionBody obj) {
          return (obj == null) ? new Runtime.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
      }

      protected override void Dispose(bool disposing) {
        lock(this) {
          if(swigCPtr.Handle != System.IntPtr.Zero) {
            if(swigCMemOwn) {
              swigCMemOwn = false;
              DbConstraints_GlobalsPINVOKE.delete_OdDbAssocMLeaderActionBody(swigCPtr);
            }
            swigCPtr = new Runtime.HandleRef(null, System.IntPtr.Zero);
          }
          base.Dispose(disposing);
        }
      }


      public static OdDbAssocMLeaderActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) { 
        OdDbAssocMLeaderActionBody ret = Helpers.GetRXObject<OdDbAssocMLeaderActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocMLeaderActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret; 
      } 

      public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() { 
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocMLeaderActionBody_desc(), false, true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret; 
      }

      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        System.IntPtr next = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocMLeaderActionBody_isASwigExplicitOdDbAssocMLeaderActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocMLeaderActionBody_isA(swigCPtr);
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(next, false, true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        System.IntPtr next = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocMLeaderActionBody_queryXSwigExplicitOdDbAssocMLeaderActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocMLeaderActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
        QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(next, false, true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static OdDbAssocMLeaderActionBody createObject() {
        OdDbAssocMLeaderActionBody ret = Helpers.GetRXObject<OdDbAssocMLeaderActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocMLeaderActionBody_createObject(), true, true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public OdDbAssocMLeaderActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocMLeaderActionBody__SWIG_0(createImpObj), true) {
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        bool created = typeof(OdDbAssocMLeaderActionBody) != this.GetType();
        SwigDirectorConnect();
        DelegateHolder.OnHoldSwigDirectorDelegates(this);
        var memManager = MemoryManager.GetMemoryManager();
        var ownerTransaction = memManager.GetCurrentTransaction();
      }

      public OdDbAssocMLeaderActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocMLeaderActionBody__SWIG_1(), true) {
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        bool created = typeof(OdDbAssocMLeaderActionBody) != this.GetType();
        SwigDirectorConnect();
        DelegateHolder.OnHoldSwigDirectorDelegates(this);
        var memManager = MemoryManager.GetMemoryManager();
        var ownerTransaction = memManager.GetCurrentTransaction();
      }

      public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId leaderPointRefActionParam(int index) {
        QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssocMLeaderActionBody_leaderPointRefActionParam(swigCPtr, index), true); 
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public QUALENIX.Kernel.TD_RootIntegrated.OdResult setLeaderPointRefActionParam(int index, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId pointRefActionParamId) {
        int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocMLeaderActionBody_setLeaderPointRefActionParam(swigCPtr, index, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(pointRefActionParamId));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      public static QUALENIX.Kernel.TD_RootIntegrated.OdResult createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray entPathArray, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId bodyId1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray ptsSelected, string mText, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionBodyId) {
        int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocMLeaderActionBody_createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray.getCPtr(entPathArray).Handle, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(bodyId1), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(ptsSelected).Handle, mText, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionBodyId));
        System.GC.KeepAlive(entPathArray);
        System.GC.KeepAlive(ptsSelected);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      protected static string getRealClassName(System.IntPtr ptr) {
        string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocMLeaderActionBody_getRealClassName(ptr);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    // ---------------- Director Support ---------------

      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateOdDbAssocMLeaderActionBody_0(SwigDirectorMethodqueryX);
        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateOdDbAssocMLeaderActionBody_1(SwigDirectorMethodisA);
        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateOdDbAssocMLeaderActionBody_2(SwigDirectorMethodcopyFrom);
        if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateOdDbAssocMLeaderActionBody_3(SwigDirectorMethoddrawableType);
        if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateOdDbAssocMLeaderActionBody_4(SwigDirectorMethodisPersistent);
        if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateOdDbAssocMLeaderActionBody_5(SwigDirectorMethodid);
        if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateOdDbAssocMLeaderActionBody_6(SwigDirectorMethodsetGsNode);
        if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateOdDbAssocMLeaderActionBody_7(SwigDirectorMethodgsNode);
        if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateOdDbAssocMLeaderActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
        if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateOdDbAssocMLeaderActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
        if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateOdDbAssocMLeaderActionBody_10(SwigDirectorMethodsetOwnerId);
        if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateOdDbAssocMLeaderActionBody_11(SwigDirectorMethodsubOpen);
        if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateOdDbAssocMLeaderActionBody_12(SwigDirectorMethodsubClose);
        if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateOdDbAssocMLeaderActionBody_13(SwigDirectorMethodsubErase);
        if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateOdDbAssocMLeaderActionBody_14(SwigDirectorMethodsubHandOverTo);
        if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateOdDbAssocMLeaderActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
        if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
          swigDelegate16 = new SwigDelegateOdDbAssocMLeaderActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
        if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
          swigDelegate17 = new SwigDelegateOdDbAssocMLeaderActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
        if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
          swigDelegate18 = new SwigDelegateOdDbAssocMLeaderActionBody_18(SwigDirectorMethodaudit);
        if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
          swigDelegate19 = new SwigDelegateOdDbAssocMLeaderActionBody_19(SwigDirectorMethoddxfIn);
        if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
          swigDelegate20 = new SwigDelegateOdDbAssocMLeaderActionBody_20(SwigDirectorMethoddxfOut);
        if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
          swigDelegate21 = new SwigDelegateOdDbAssocMLeaderActionBody_21(SwigDirectorMethoddwgInFields);
        if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
          swigDelegate22 = new SwigDelegateOdDbAssocMLeaderActionBody_22(SwigDirectorMethoddwgOutFields);
        if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
          swigDelegate23 = new SwigDelegateOdDbAssocMLeaderActionBody_23(SwigDirectorMethoddxfInFields);
        if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
          swigDelegate24 = new SwigDelegateOdDbAssocMLeaderActionBody_24(SwigDirectorMethoddxfOutFields);
        if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
          swigDelegate25 = new SwigDelegateOdDbAssocMLeaderActionBody_25(SwigDirectorMethoddxfInFields_R12);
        if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
          swigDelegate26 = new SwigDelegateOdDbAssocMLeaderActionBody_26(SwigDirectorMethoddxfOutFields_R12);
        if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
          swigDelegate27 = new SwigDelegateOdDbAssocMLeaderActionBody_27(SwigDirectorMethodmergeStyle);
        if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
          swigDelegate28 = new SwigDelegateOdDbAssocMLeaderActionBody_28(SwigDirectorMethodxData);
        if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
          swigDelegate29 = new SwigDelegateOdDbAssocMLeaderActionBody_29(SwigDirectorMethodsetXData);
        if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
          swigDelegate30 = new SwigDelegateOdDbAssocMLeaderActionBody_30(SwigDirectorMethodapplyPartialUndo);
        if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
          swigDelegate31 = new SwigDelegateOdDbAssocMLeaderActionBody_31(SwigDirectorMethodaddPersistentReactor);
        if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
          swigDelegate32 = new SwigDelegateOdDbAssocMLeaderActionBody_32(SwigDirectorMethodremovePersistentReactor);
        if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
          swigDelegate33 = new SwigDelegateOdDbAssocMLeaderActionBody_33(SwigDirectorMethodrecvPropagateModify);
        if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
          swigDelegate34 = new SwigDelegateOdDbAssocMLeaderActionBody_34(SwigDirectorMethodxmitPropagateModify);
        if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
          swigDelegate35 = new SwigDelegateOdDbAssocMLeaderActionBody_35(SwigDirectorMethodappendToOwner);
        if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
          swigDelegate36 = new SwigDelegateOdDbAssocMLeaderActionBody_36(SwigDirectorMethodcopied);
        if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
          swigDelegate37 = new SwigDelegateOdDbAssocMLeaderActionBody_37(SwigDirectorMethoderased__SWIG_0);
        if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
          swigDelegate38 = new SwigDelegateOdDbAssocMLeaderActionBody_38(SwigDirectorMethoderased__SWIG_1);
        if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
          swigDelegate39 = new SwigDelegateOdDbAssocMLeaderActionBody_39(SwigDirectorMethodgoodbye);
        if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
          swigDelegate40 = new SwigDelegateOdDbAssocMLeaderActionBody_40(SwigDirectorMethodopenedForModify);
        if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
          swigDelegate41 = new SwigDelegateOdDbAssocMLeaderActionBody_41(SwigDirectorMethodmodified);
        if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
          swigDelegate42 = new SwigDelegateOdDbAssocMLeaderActionBody_42(SwigDirectorMethodsubObjModified);
        if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
          swigDelegate43 = new SwigDelegateOdDbAssocMLeaderActionBody_43(SwigDirectorMethodmodifyUndone);
        if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
          swigDelegate44 = new SwigDelegateOdDbAssocMLeaderActionBody_44(SwigDirectorMethodmodifiedXData);
        if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
          swigDelegate45 = new SwigDelegateOdDbAssocMLeaderActionBody_45(SwigDirectorMethodunappended);
        if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
          swigDelegate46 = new SwigDelegateOdDbAssocMLeaderActionBody_46(SwigDirectorMethodreappended);
        if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
          swigDelegate47 = new SwigDelegateOdDbAssocMLeaderActionBody_47(SwigDirectorMethodobjectClosed);
        if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
          swigDelegate48 = new SwigDelegateOdDbAssocMLeaderActionBody_48(SwigDirectorMethodmodifiedGraphics);
        if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
          swigDelegate49 = new SwigDelegateOdDbAssocMLeaderActionBody_49(SwigDirectorMethodcopyMeFrom);
        if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
          swigDelegate50 = new SwigDelegateOdDbAssocMLeaderActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
        if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
          swigDelegate51 = new SwigDelegateOdDbAssocMLeaderActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
        if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
          swigDelegate52 = new SwigDelegateOdDbAssocMLeaderActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
        if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
          swigDelegate53 = new SwigDelegateOdDbAssocMLeaderActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
        if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
          swigDelegate54 = new SwigDelegateOdDbAssocMLeaderActionBody_54(SwigDirectorMethoddrawable);
        if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
          swigDelegate55 = new SwigDelegateOdDbAssocMLeaderActionBody_55(SwigDirectorMethodsetField);
        if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
          swigDelegate56 = new SwigDelegateOdDbAssocMLeaderActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
        if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
          swigDelegate57 = new SwigDelegateOdDbAssocMLeaderActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
        if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
          swigDelegate58 = new SwigDelegateOdDbAssocMLeaderActionBody_58(SwigDirectorMethodsaveAsClass);
        if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
          swigDelegate59 = new SwigDelegateOdDbAssocMLeaderActionBody_59(SwigDirectorMethodsubGetClassID);
        if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
          swigDelegate60 = new SwigDelegateOdDbAssocMLeaderActionBody_60(SwigDirectorMethodevaluateOverride);
        if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
          swigDelegate61 = new SwigDelegateOdDbAssocMLeaderActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
        if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
          swigDelegate62 = new SwigDelegateOdDbAssocMLeaderActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
        if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
          swigDelegate63 = new SwigDelegateOdDbAssocMLeaderActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
        if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
          swigDelegate64 = new SwigDelegateOdDbAssocMLeaderActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
        if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
          swigDelegate65 = new SwigDelegateOdDbAssocMLeaderActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
        if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
          swigDelegate66 = new SwigDelegateOdDbAssocMLeaderActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
        if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
          swigDelegate67 = new SwigDelegateOdDbAssocMLeaderActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
        if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
          swigDelegate68 = new SwigDelegateOdDbAssocMLeaderActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
        if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
          swigDelegate69 = new SwigDelegateOdDbAssocMLeaderActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
        if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
          swigDelegate70 = new SwigDelegateOdDbAssocMLeaderActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
        if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
          swigDelegate71 = new SwigDelegateOdDbAssocMLeaderActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
        if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
          swigDelegate72 = new SwigDelegateOdDbAssocMLeaderActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
        if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
          swigDelegate73 = new SwigDelegateOdDbAssocMLeaderActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
        if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
          swigDelegate74 = new SwigDelegateOdDbAssocMLeaderActionBody_74(SwigDirectorMethodisEqualToOverride);
        if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
          swigDelegate75 = new SwigDelegateOdDbAssocMLeaderActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
        if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
          swigDelegate76 = new SwigDelegateOdDbAssocMLeaderActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
        if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
          swigDelegate77 = new SwigDelegateOdDbAssocMLeaderActionBody_77(SwigDirectorMethodtransformActionByOverride);
        if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
          swigDelegate78 = new SwigDelegateOdDbAssocMLeaderActionBody_78(SwigDirectorMethoddragStatusOverride);
        if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
          swigDelegate79 = new SwigDelegateOdDbAssocMLeaderActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
        if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
          swigDelegate80 = new SwigDelegateOdDbAssocMLeaderActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
        if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
          swigDelegate81 = new SwigDelegateOdDbAssocMLeaderActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
        if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
          swigDelegate82 = new SwigDelegateOdDbAssocMLeaderActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
        if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
          swigDelegate83 = new SwigDelegateOdDbAssocMLeaderActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
        DbConstraints_GlobalsPINVOKE.OdDbAssocMLeaderActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
      }

      private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocMLeaderActionBody));
        return hasDerivedMethod;
      }

      private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
      }

      private System.IntPtr SwigDirectorMethodisA() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
      }

      private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
        try {
          copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private int SwigDirectorMethoddrawableType() {
        return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
      }

      private bool SwigDirectorMethodisPersistent() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
      }

      private System.IntPtr SwigDirectorMethodid() {
        try {
          return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }

      private void SwigDirectorMethodsetGsNode(System.IntPtr pNode) {
        try {
          ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private System.IntPtr SwigDirectorMethodgsNode() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
      }

      private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      }

      private uint SwigDirectorMethodsubRegenSupportFlags() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
      }

      private void SwigDirectorMethodsetOwnerId(System.IntPtr ownerId) {
        try {
          setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private int SwigDirectorMethodsubOpen(int mode) {
        return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
      }

      private void SwigDirectorMethodsubClose() {
        try {
          subClose();
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private int SwigDirectorMethodsubErase(bool erasing) {
        return (int)subErase(erasing);
      }

      private void SwigDirectorMethodsubHandOverTo(System.IntPtr pNewObject) {
        try {
          subHandOverTo(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodsubSwapIdWith__SWIG_0(System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
        try {
          subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodsubSwapIdWith__SWIG_1(System.IntPtr otherId, bool swapXdata) {
        try {
          subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodsubSwapIdWith__SWIG_2(System.IntPtr otherId) {
        try {
          subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodaudit(System.IntPtr pAuditInfo) {
        try {
          audit((pAuditInfo == System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private int SwigDirectorMethoddxfIn(System.IntPtr pFiler) {
        return (int)dxfIn(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      }

      private void SwigDirectorMethoddxfOut(System.IntPtr pFiler) {
        try {
          dxfOut(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private int SwigDirectorMethoddwgInFields(System.IntPtr pFiler) {
        return (int)dwgInFields(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
      }

      private void SwigDirectorMethoddwgOutFields(System.IntPtr pFiler) {
        try {
          dwgOutFields(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private int SwigDirectorMethoddxfInFields(System.IntPtr pFiler) {
        return (int)dxfInFields(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      }

      private void SwigDirectorMethoddxfOutFields(System.IntPtr pFiler) {
        try {
          dxfOutFields(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private int SwigDirectorMethoddxfInFields_R12(System.IntPtr pFiler) {
        return (int)dxfInFields_R12(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      }

      private void SwigDirectorMethoddxfOutFields_R12(System.IntPtr pFiler) {
        try {
          dxfOutFields_R12(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private int SwigDirectorMethodmergeStyle() {
        return (int)mergeStyle();
      }

      private System.IntPtr SwigDirectorMethodxData([Runtime.MarshalAs(Runtime.UnmanagedType.LPWStr)] string regappName) {
        return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
      }

      private void SwigDirectorMethodsetXData(System.IntPtr pRb) {
        try {
          setXData(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodapplyPartialUndo(System.IntPtr pUndoFiler, System.IntPtr pClassObj) {
        try {
          applyPartialUndo(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodaddPersistentReactor(System.IntPtr objId) {
        try {
          addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodremovePersistentReactor(System.IntPtr objId) {
        try {
          removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodrecvPropagateModify(System.IntPtr pSubObj) {
        try {
          recvPropagateModify(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodxmitPropagateModify() {
        try {
          xmitPropagateModify();
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodappendToOwner(System.IntPtr idPair, System.IntPtr pOwnerObject, System.IntPtr idMap) {
        System.IntPtr idMapPtr;
        System.IntPtr updateFunction;
        OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPtr, out updateFunction);
        QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapping = Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapPtr, false, true);
        try {
          appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref idMapping);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        } finally {
          System.IntPtr newIdMapPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapping).Handle;
          if (idMapPtr != newIdMapPtr)
            OdSwigDirectorHelper.director_callUpdateFunction(updateFunction, newIdMapPtr);
          OdSwigDirectorHelper.director_freeData(idMap);
        }
      }

      private void SwigDirectorMethodcopied(System.IntPtr pObject, System.IntPtr pNewObject) {
        try {
          copied(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethoderased__SWIG_0(System.IntPtr pObject, bool erasing) {
        try {
          erased(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethoderased__SWIG_1(System.IntPtr pObject) {
        try {
          erased(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodgoodbye(System.IntPtr pObject) {
        try {
          goodbye(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodopenedForModify(System.IntPtr pObject) {
        try {
          openedForModify(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodmodified(System.IntPtr pObject) {
        try {
          modified(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodsubObjModified(System.IntPtr pObject, System.IntPtr pSubObj) {
        try {
          subObjModified(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodmodifyUndone(System.IntPtr pObject) {
        try {
          modifyUndone(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodmodifiedXData(System.IntPtr pObject) {
        try {
          modifiedXData(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodunappended(System.IntPtr pObject) {
        try {
          unappended(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodreappended(System.IntPtr pObject) {
        try {
          reappended(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodobjectClosed(System.IntPtr objectId) {
        try {
          objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodmodifiedGraphics(System.IntPtr pObject) {
        try {
          modifiedGraphics(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodcopyMeFrom(System.IntPtr pSource) {
        try {
          copyMeFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
        return (int)getObjectSaveVersion(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
      }

      private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(System.IntPtr pFiler) {
        return (int)getObjectSaveVersion(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
      }

      private System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, System.IntPtr replaceId, bool exchangeXData) {
        return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
      }

      private System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, System.IntPtr replaceId, bool exchangeXData) {
        return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
      }

      private System.IntPtr SwigDirectorMethoddrawable() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
      }

      private System.IntPtr SwigDirectorMethodsetField([Runtime.MarshalAs(Runtime.UnmanagedType.LPWStr)] string fieldName, System.IntPtr pField) {
        try {
          return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false))).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }

      private int SwigDirectorMethodremoveField__SWIG_0(System.IntPtr fieldId) {
        return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
      }

      private System.IntPtr SwigDirectorMethodremoveField__SWIG_1([Runtime.MarshalAs(Runtime.UnmanagedType.LPWStr)] string fieldName) {
        try {
          return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }

      private System.IntPtr SwigDirectorMethodsaveAsClass(System.IntPtr pClass) {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
      }

      private int SwigDirectorMethodsubGetClassID(System.IntPtr pClsid) {
        return (int)subGetClassID(pClsid);
      }

      private void SwigDirectorMethodevaluateOverride() {
        try {
          evaluateOverride();
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
        return (int)removeAllDependenciesOverride(alsoEraseThem);
      }

      private int SwigDirectorMethodisOwnedDependencyOverride(System.IntPtr pDependency, bool isOwnedDependency) {
        return (int)isOwnedDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
      }

      private int SwigDirectorMethodisExternalDependencyOverride(System.IntPtr pDependency, bool isExternalDependency) {
        return (int)isExternalDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
      }

      private int SwigDirectorMethodhasDependencyCachedValueOverride(System.IntPtr pDependency, bool hasDepCachedValue) {
        return (int)hasDependencyCachedValueOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
      }

      private int SwigDirectorMethodisRelevantDependencyChangeOverride(System.IntPtr pDependency, bool isRelevantDepChange) {
        return (int)isRelevantDependencyChangeOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
      }

      private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(System.IntPtr pDependency1, System.IntPtr pDependency2, bool areDependentOnSameThing) {
        return (int)areDependenciesOnTheSameThingOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
      }

      private int SwigDirectorMethodareDependenciesEqualOverride(System.IntPtr pDependency1, System.IntPtr pDependency2, bool areEqual) {
        return (int)areDependenciesEqualOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
      }

      private int SwigDirectorMethodevaluateDependencyOverride(System.IntPtr pDependency) {
        return (int)evaluateDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
      }

      private int SwigDirectorMethoddependentObjectClonedOverride(System.IntPtr pDependency, System.IntPtr pDbObj, System.IntPtr pNewObj) {
        return (int)dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
      }

      private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(System.IntPtr idMap, System.IntPtr additionalObjectsToClone) {
        System.IntPtr idMapPtr;
        System.IntPtr updateFunction;
        OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPtr, out updateFunction);
        QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapping = Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapPtr, false, true);
        try {
          return (int)addMoreObjectsToDeepCloneOverride(ref idMapping, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
        } finally {
          System.IntPtr newIdMapPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapping).Handle;
          if (idMapPtr != newIdMapPtr)
            OdSwigDirectorHelper.director_callUpdateFunction(updateFunction, newIdMapPtr);
          OdSwigDirectorHelper.director_freeData(idMap);
        }
      }

      private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(System.IntPtr idMap) {
        System.IntPtr idMapPtr;
        System.IntPtr updateFunction;
        OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPtr, out updateFunction);
        QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapping = Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapPtr, false, true);
        try {
          return (int)postProcessAfterDeepCloneOverride(ref idMapping);
        } finally {
          System.IntPtr newIdMapPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapping).Handle;
          if (idMapPtr != newIdMapPtr)
            OdSwigDirectorHelper.director_callUpdateFunction(updateFunction, newIdMapPtr);
          OdSwigDirectorHelper.director_freeData(idMap);
        }
      }

      private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(System.IntPtr idMap) {
        System.IntPtr idMapPtr;
        System.IntPtr updateFunction;
        OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPtr, out updateFunction);
        QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapping = Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapPtr, false, true);
        try {
          return (int)postProcessAfterDeepCloneCancelOverride(ref idMapping);
        } finally {
          System.IntPtr newIdMapPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapping).Handle;
          if (idMapPtr != newIdMapPtr)
            OdSwigDirectorHelper.director_callUpdateFunction(updateFunction, newIdMapPtr);
          OdSwigDirectorHelper.director_freeData(idMap);
        }
      }

      private int SwigDirectorMethodownedDependencyStatusChangedOverride(System.IntPtr pOwnedDependency, int previousStatus) {
        return (int)ownedDependencyStatusChangedOverride(Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
      }

      private int SwigDirectorMethodisEqualToOverride(System.IntPtr pOtherAction, bool isEqual) {
        return (int)isEqualToOverride(Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
      }

      private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
        return (int)evaluationPriorityOverride(out priority);
      }

      private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(System.IntPtr pActionsToEvaluateCallback) {
        return (int)getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == System.IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
      }

      private int SwigDirectorMethodtransformActionByOverride(System.IntPtr arg0) {
        return (int)transformActionByOverride(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
      }

      private int SwigDirectorMethoddragStatusOverride(int status) {
        return (int)dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
      }

      private System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(System.IntPtr bodyIDToCompare, int filerVersion) {
        return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
      }

      private System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(System.IntPtr bodyIDToCompare) {
        return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
      }

      private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
        try {
          auditAssociativeDataOverride(out parentActionHandling);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodcollectPersSubentNamingDataOverride(System.IntPtr stepIds, System.IntPtr persSubentIds) {
        try {
          collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodclonePersSubentNamingDataOverride(System.IntPtr apsmc) {
        try {
          clonePersSubentNamingDataOverride((apsmc == System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }
    
      private SwigDelegateOdDbAssocMLeaderActionBody_0 swigDelegate0;
      private SwigDelegateOdDbAssocMLeaderActionBody_1 swigDelegate1;
      private SwigDelegateOdDbAssocMLeaderActionBody_2 swigDelegate2;
      private SwigDelegateOdDbAssocMLeaderActionBody_3 swigDelegate3;
      private SwigDelegateOdDbAssocMLeaderActionBody_4 swigDelegate4;
      private SwigDelegateOdDbAssocMLeaderActionBody_5 swigDelegate5;
      private SwigDelegateOdDbAssocMLeaderActionBody_6 swigDelegate6;
      private SwigDelegateOdDbAssocMLeaderActionBody_7 swigDelegate7;
      private SwigDelegateOdDbAssocMLeaderActionBody_8 swigDelegate8;
      private SwigDelegateOdDbAssocMLeaderActionBody_9 swigDelegate9;
      private SwigDelegateOdDbAssocMLeaderActionBody_10 swigDelegate10;
      private SwigDelegateOdDbAssocMLeaderActionBody_11 swigDelegate11;
      private SwigDelegateOdDbAssocMLeaderActionBody_12 swigDelegate12;
      private SwigDelegateOdDbAssocMLeaderActionBody_13 swigDelegate13;
      private SwigDelegateOdDbAssocMLeaderActionBody_14 swigDelegate14;
      private SwigDelegateOdDbAssocMLeaderActionBody_15 swigDelegate15;
      private SwigDelegateOdDbAssocMLeaderActionBody_16 swigDelegate16;
      private SwigDelegateOdDbAssocMLeaderActionBody_17 swigDelegate17;
      private SwigDelegateOdDbAssocMLeaderActionBody_18 swigDelegate18;
      private SwigDelegateOdDbAssocMLeaderActionBody_19 swigDelegate19;
      private SwigDelegateOdDbAssocMLeaderActionBody_20 swigDelegate20;
      private SwigDelegateOdDbAssocMLeaderActionBody_21 swigDelegate21;
      private SwigDelegateOdDbAssocMLeaderActionBody_22 swigDelegate22;
      private SwigDelegateOdDbAssocMLeaderActionBody_23 swigDelegate23;
      private SwigDelegateOdDbAssocMLeaderActionBody_24 swigDelegate24;
      private SwigDelegateOdDbAssocMLeaderActionBody_25 swigDelegate25;
      private SwigDelegateOdDbAssocMLeaderActionBody_26 swigDelegate26;
      private SwigDelegateOdDbAssocMLeaderActionBody_27 swigDelegate27;
      private SwigDelegateOdDbAssocMLeaderActionBody_28 swigDelegate28;
      private SwigDelegateOdDbAssocMLeaderActionBody_29 swigDelegate29;
      private SwigDelegateOdDbAssocMLeaderActionBody_30 swigDelegate30;
      private SwigDelegateOdDbAssocMLeaderActionBody_31 swigDelegate31;
      private SwigDelegateOdDbAssocMLeaderActionBody_32 swigDelegate32;
      private SwigDelegateOdDbAssocMLeaderActionBody_33 swigDelegate33;
      private SwigDelegateOdDbAssocMLeaderActionBody_34 swigDelegate34;
      private SwigDelegateOdDbAssocMLeaderActionBody_35 swigDelegate35;
      private SwigDelegateOdDbAssocMLeaderActionBody_36 swigDelegate36;
      private SwigDelegateOdDbAssocMLeaderActionBody_37 swigDelegate37;
      private SwigDelegateOdDbAssocMLeaderActionBody_38 swigDelegate38;
      private SwigDelegateOdDbAssocMLeaderActionBody_39 swigDelegate39;
      private SwigDelegateOdDbAssocMLeaderActionBody_40 swigDelegate40;
      private SwigDelegateOdDbAssocMLeaderActionBody_41 swigDelegate41;
      private SwigDelegateOdDbAssocMLeaderActionBody_42 swigDelegate42;
      private SwigDelegateOdDbAssocMLeaderActionBody_43 swigDelegate43;
      private SwigDelegateOdDbAssocMLeaderActionBody_44 swigDelegate44;
      private SwigDelegateOdDbAssocMLeaderActionBody_45 swigDelegate45;
      private SwigDelegateOdDbAssocMLeaderActionBody_46 swigDelegate46;
      private SwigDelegateOdDbAssocMLeaderActionBody_47 swigDelegate47;
      private SwigDelegateOdDbAssocMLeaderActionBody_48 swigDelegate48;
      private SwigDelegateOdDbAssocMLeaderActionBody_49 swigDelegate49;
      private SwigDelegateOdDbAssocMLeaderActionBody_50 swigDelegate50;
      private SwigDelegateOdDbAssocMLeaderActionBody_51 swigDelegate51;
      private SwigDelegateOdDbAssocMLeaderActionBody_52 swigDelegate52;
      private SwigDelegateOdDbAssocMLeaderActionBody_53 swigDelegate53;
      private SwigDelegateOdDbAssocMLeaderActionBody_54 swigDelegate54;
      private SwigDelegateOdDbAssocMLeaderActionBody_55 swigDelegate55;
      private SwigDelegateOdDbAssocMLeaderActionBody_56 swigDelegate56;
      private SwigDelegateOdDbAssocMLeaderActionBody_57 swigDelegate57;
      private SwigDelegateOdDbAssocMLeaderActionBody_58 swigDelegate58;
      private SwigDelegateOdDbAssocMLeaderActionBody_59 swigDelegate59;
      private SwigDelegateOdDbAssocMLeaderActionBody_60 swigDelegate60;
      private SwigDelegateOdDbAssocMLeaderActionBody_61 swigDelegate61;
      private SwigDelegateOdDbAssocMLeaderActionBody_62 swigDelegate62;
      private SwigDelegateOdDbAssocMLeaderActionBody_63 swigDelegate63;
      private SwigDelegateOdDbAssocMLeaderActionBody_64 swigDelegate64;
      private SwigDelegateOdDbAssocMLeaderActionBody_65 swigDelegate65;
      private SwigDelegateOdDbAssocMLeaderActionBody_66 swigDelegate66;
      private SwigDelegateOdDbAssocMLeaderActionBody_67 swigDelegate67;
      private SwigDelegateOdDbAssocMLeaderActionBody_68 swigDelegate68;
      private SwigDelegateOdDbAssocMLeaderActionBody_69 swigDelegate69;
      private SwigDelegateOdDbAssocMLeaderActionBody_70 swigDelegate70;
      private SwigDelegateOdDbAssocMLeaderActionBody_71 swigDelegate71;
      private SwigDelegateOdDbAssocMLeaderActionBody_72 swigDelegate72;
      private SwigDelegateOdDbAssocMLeaderActionBody_73 swigDelegate73;
      private SwigDelegateOdDbAssocMLeaderActionBody_74 swigDelegate74;
      private SwigDelegateOdDbAssocMLeaderActionBody_75 swigDelegate75;
      private SwigDelegateOdDbAssocMLeaderActionBody_76 swigDelegate76;
      private SwigDelegateOdDbAssocMLeaderActionBody_77 swigDelegate77;
      private SwigDelegateOdDbAssocMLeaderActionBody_78 swigDelegate78;
      private SwigDelegateOdDbAssocMLeaderActionBody_79 swigDelegate79;
      private SwigDelegateOdDbAssocMLeaderActionBody_80 swigDelegate80;
      private SwigDelegateOdDbAssocMLeaderActionBody_81 swigDelegate81;
      private SwigDelegateOdDbAssocMLeaderActionBody_82 swigDelegate82;
      private SwigDelegateOdDbAssocMLeaderActionBody_83 swigDelegate83;
    
      public delegate System.IntPtr SwigDelegateOdDbAssocMLeaderActionBody_0(System.IntPtr protocolClass);
      public delegate System.IntPtr SwigDelegateOdDbAssocMLeaderActionBody_1();
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_2(System.IntPtr pSource);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_3();
      public delegate bool SwigDelegateOdDbAssocMLeaderActionBody_4();
      public delegate System.IntPtr SwigDelegateOdDbAssocMLeaderActionBody_5();
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_6(System.IntPtr pNode);
      public delegate System.IntPtr SwigDelegateOdDbAssocMLeaderActionBody_7();
      public delegate uint SwigDelegateOdDbAssocMLeaderActionBody_8(System.IntPtr vd);
      public delegate uint SwigDelegateOdDbAssocMLeaderActionBody_9();
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_10(System.IntPtr ownerId);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_11(int mode);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_12();
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_13(bool erasing);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_14(System.IntPtr pNewObject);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_15(System.IntPtr otherId, bool swapXdata, bool swapExtDict);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_16(System.IntPtr otherId, bool swapXdata);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_17(System.IntPtr otherId);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_18(System.IntPtr pAuditInfo);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_19(System.IntPtr pFiler);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_20(System.IntPtr pFiler);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_21(System.IntPtr pFiler);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_22(System.IntPtr pFiler);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_23(System.IntPtr pFiler);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_24(System.IntPtr pFiler);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_25(System.IntPtr pFiler);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_26(System.IntPtr pFiler);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_27();
      public delegate System.IntPtr SwigDelegateOdDbAssocMLeaderActionBody_28([Runtime.MarshalAs(Runtime.UnmanagedType.LPWStr)] string regappName);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_29(System.IntPtr pRb);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_30(System.IntPtr pUndoFiler, System.IntPtr pClassObj);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_31(System.IntPtr objId);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_32(System.IntPtr objId);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_33(System.IntPtr pSubObj);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_34();
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_35(System.IntPtr idPair, System.IntPtr pOwnerObject, System.IntPtr idMap);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_36(System.IntPtr pObject, System.IntPtr pNewObject);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_37(System.IntPtr pObject, bool erasing);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_38(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_39(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_40(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_41(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_42(System.IntPtr pObject, System.IntPtr pSubObj);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_43(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_44(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_45(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_46(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_47(System.IntPtr objectId);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_48(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_49(System.IntPtr pSource);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_50(System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_51(System.IntPtr pFiler);
      public delegate System.IntPtr SwigDelegateOdDbAssocMLeaderActionBody_52(int ver, System.IntPtr replaceId, bool exchangeXData);
      public delegate System.IntPtr SwigDelegateOdDbAssocMLeaderActionBody_53(int format, int ver, System.IntPtr replaceId, bool exchangeXData);
      public delegate System.IntPtr SwigDelegateOdDbAssocMLeaderActionBody_54();
      public delegate System.IntPtr SwigDelegateOdDbAssocMLeaderActionBody_55([Runtime.MarshalAs(Runtime.UnmanagedType.LPWStr)] string fieldName, System.IntPtr pField);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_56(System.IntPtr fieldId);
      public delegate System.IntPtr SwigDelegateOdDbAssocMLeaderActionBody_57([Runtime.MarshalAs(Runtime.UnmanagedType.LPWStr)] string fieldName);
      public delegate System.IntPtr SwigDelegateOdDbAssocMLeaderActionBody_58(System.IntPtr pClass);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_59(System.IntPtr pClsid);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_60();
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_61(bool alsoEraseThem);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_62(System.IntPtr pDependency, bool isOwnedDependency);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_63(System.IntPtr pDependency, bool isExternalDependency);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_64(System.IntPtr pDependency, bool hasDepCachedValue);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_65(System.IntPtr pDependency, bool isRelevantDepChange);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_66(System.IntPtr pDependency1, System.IntPtr pDependency2, bool areDependentOnSameThing);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_67(System.IntPtr pDependency1, System.IntPtr pDependency2, bool areEqual);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_68(System.IntPtr pDependency);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_69(System.IntPtr pDependency, System.IntPtr pDbObj, System.IntPtr pNewObj);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_70(System.IntPtr idMap, System.IntPtr additionalObjectsToClone);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_71(System.IntPtr idMap);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_72(System.IntPtr idMap);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_73(System.IntPtr pOwnedDependency, int previousStatus);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_74(System.IntPtr pOtherAction, bool isEqual);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_75(OdDbAssocEvaluationPriority priority);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_76(System.IntPtr pActionsToEvaluateCallback);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_77(System.IntPtr arg0);
      public delegate int SwigDelegateOdDbAssocMLeaderActionBody_78(int status);
      public delegate System.IntPtr SwigDelegateOdDbAssocMLeaderActionBody_79(System.IntPtr bodyIDToCompare, int filerVersion);
      public delegate System.IntPtr SwigDelegateOdDbAssocMLeaderActionBody_80(System.IntPtr bodyIDToCompare);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_81(OdDbAssocStatus parentActionHandling);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_82(System.IntPtr stepIds, System.IntPtr persSubentIds);
      public delegate void SwigDelegateOdDbAssocMLeaderActionBody_83(System.IntPtr apsmc);
      
      private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
      private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
      private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
      private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
      private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
      private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
      private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };
      private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
      private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
      private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
      private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
      private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
      private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
      private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
      private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
      private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
      private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
      private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
      private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
      private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
      private static System.Type[] swigMethodTypes27 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
      private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
      private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
      private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
      private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
      private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
      private static System.Type[] swigMethodTypes34 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
      private static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
      private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
      private static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
      private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
      private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
      private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
      private static System.Type[] swigMethodTypes42 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
      private static System.Type[] swigMethodTypes43 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
      private static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
      private static System.Type[] swigMethodTypes45 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
      private static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
      private static System.Type[] swigMethodTypes47 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
      private static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
      private static System.Type[] swigMethodTypes49 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
      private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
      private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
      private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
      private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
      private static System.Type[] swigMethodTypes54 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes55 = new System.Type[] { typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
      private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
      private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(string) };
      private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
      private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(System.IntPtr) };
      private static System.Type[] swigMethodTypes60 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes61 = new System.Type[] { typeof(bool) };
      private static System.Type[] swigMethodTypes62 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
      private static System.Type[] swigMethodTypes63 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
      private static System.Type[] swigMethodTypes64 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
      private static System.Type[] swigMethodTypes65 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
      private static System.Type[] swigMethodTypes66 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
      private static System.Type[] swigMethodTypes67 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
      private static System.Type[] swigMethodTypes68 = new System.Type[] { typeof(OdDbAssocDependency) };
      private static System.Type[] swigMethodTypes69 = new System.Type[] { typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
      private static System.Type[] swigMethodTypes70 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
      private static System.Type[] swigMethodTypes71 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
      private static System.Type[] swigMethodTypes72 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
      private static System.Type[] swigMethodTypes73 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
      private static System.Type[] swigMethodTypes74 = new System.Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
      private static System.Type[] swigMethodTypes75 = new System.Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
      private static System.Type[] swigMethodTypes76 = new System.Type[] { typeof(OdDbActionsToEvaluateCallback) };
      private static System.Type[] swigMethodTypes77 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
      private static System.Type[] swigMethodTypes78 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat) };
      private static System.Type[] swigMethodTypes79 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
      private static System.Type[] swigMethodTypes80 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
      private static System.Type[] swigMethodTypes81 = new System.Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
      private static System.Type[] swigMethodTypes82 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
      private static System.Type[] swigMethodTypes83 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
    }
}
#pragma warning restore 1591
