namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_AssemblyShapeJoint : Domainmodel_PartShapeElement {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AssemblyShapeJoint obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssemblyShapeJoint(
        swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  
public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_isASwigExplicitDomainmodel_AssemblyShapeJoint(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_queryXSwigExplicitDomainmodel_AssemblyShapeJoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
public static Domainmodel_AssemblyShapeJoint createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_AssemblyShapeJoint ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyShapeJoint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
public static Domainmodel_AssemblyShapeJoint cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_AssemblyShapeJoint ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyShapeJoint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
public Domainmodel_AssemblyJointTypeEnum getJointType() {
    Domainmodel_AssemblyJointTypeEnum ret = (Domainmodel_AssemblyJointTypeEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_getJointType(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
public void setJointType(Domainmodel_AssemblyJointTypeEnum JointType) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_setJointType(swigCPtr, (int)JointType);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
public Domainmodel_AssemblyDefinitionOrAssemblyShapeJointSelect ElementOf() {
    Domainmodel_AssemblyDefinitionOrAssemblyShapeJointSelect ret = new Domainmodel_AssemblyDefinitionOrAssemblyShapeJointSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_ElementOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
public Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect PartDefinition() {
    Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect ret = new Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_PartDefinition(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_AssemblyShapeJoint() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssemblyShapeJoint(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  
public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_getAttrSwigExplicitDomainmodel_AssemblyShapeJoint(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_getInstanceTypeSwigExplicitDomainmodel_AssemblyShapeJoint(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_putAttrSwigExplicitDomainmodel_AssemblyShapeJoint(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_testAttrSwigExplicitDomainmodel_AssemblyShapeJoint(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_unsetAttrSwigExplicitDomainmodel_AssemblyShapeJoint(swigCPtr, explicitAttrName);
    else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
protected static
#if WINDOWS
    new
#endif // WINDOWS
    
string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
public static Domainmodel_AssemblyShapeJoint createObject() {
    Domainmodel_AssemblyShapeJoint ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyShapeJoint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  
public Domainmodel_AssemblyShapeJoint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AssemblyShapeJoint_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AssemblyShapeJoint_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AssemblyShapeJoint_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AssemblyShapeJoint_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AssemblyShapeJoint_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AssemblyShapeJoint_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AssemblyShapeJoint_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AssemblyShapeJoint_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AssemblyShapeJoint_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AssemblyShapeJoint_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AssemblyShapeJoint_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AssemblyShapeJoint_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AssemblyShapeJoint_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AssemblyShapeJoint_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AssemblyShapeJoint_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AssemblyShapeJoint_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AssemblyShapeJoint_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AssemblyShapeJoint_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AssemblyShapeJoint_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AssemblyShapeJoint_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AssemblyShapeJoint_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AssemblyShapeJoint_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AssemblyShapeJoint_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AssemblyShapeJoint_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AssemblyShapeJoint_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AssemblyShapeJoint_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AssemblyShapeJoint_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AssemblyShapeJoint_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AssemblyShapeJoint_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJoint_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AssemblyShapeJoint));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private global::System.IntPtr SwigDirectorMethodid() {
    Func<global::System.IntPtr>ret_lambda = () => {
    try {
      global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      return ret; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    } };

    return ret_lambda();
  }

  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<global::System.IntPtr>ret_lambda = () => {
    try {
      global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      return ret; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    } };

    return ret_lambda();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<global::System.IntPtr>ret_lambda = () => {
    try {
      global::System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      return ret; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    } };

    return ret_lambda();
  }

  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeJoint_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeJoint_1();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeJoint_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AssemblyShapeJoint_3();
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJoint_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeJoint_5();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeJoint_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeJoint_7();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeJoint_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AssemblyShapeJoint_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AssemblyShapeJoint_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeJoint_11();
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJoint_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJoint_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJoint_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJoint_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeJoint_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeJoint_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJoint_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJoint_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AssemblyShapeJoint_20();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeJoint_21();
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJoint_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJoint_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_AssemblyShapeJoint_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AssemblyShapeJoint_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AssemblyShapeJoint_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJoint_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeJoint_28();

  private SwigDelegateDomainmodel_AssemblyShapeJoint_0 swigDelegate0;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_1 swigDelegate1;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_2 swigDelegate2;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_3 swigDelegate3;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_4 swigDelegate4;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_5 swigDelegate5;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_6 swigDelegate6;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_7 swigDelegate7;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_8 swigDelegate8;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_9 swigDelegate9;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_10 swigDelegate10;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_11 swigDelegate11;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_12 swigDelegate12;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_13 swigDelegate13;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_14 swigDelegate14;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_15 swigDelegate15;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_16 swigDelegate16;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_17 swigDelegate17;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_18 swigDelegate18;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_19 swigDelegate19;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_20 swigDelegate20;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_21 swigDelegate21;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_22 swigDelegate22;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_23 swigDelegate23;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_24 swigDelegate24;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_25 swigDelegate25;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_26 swigDelegate26;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_27 swigDelegate27;
  private SwigDelegateDomainmodel_AssemblyShapeJoint_28 swigDelegate28;

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}
}
