/*
 * Wraps a native domain-model "modify element" object behind a handle and forwards each public
 * call to a native entry point in DOMAINMODEL_GlobalsPINVOKE. After every native call that checks
 * for it, any error the native side recorded as pending is rethrown as a managed exception. Calls
 * also run the other way: when an instance is built with the parameterless constructor,
 * SwigDirectorConnect uses reflection to find which virtual methods a managed subclass overrides
 * and registers a callback delegate for each one with the native object. Native virtual calls then
 * reach those managed overrides through the SwigDirectorMethod wrappers, which convert pointers to
 * wrappers and back. Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  public class Domainmodel_ModifyElement : Domainmodel_DeltaChangeActivity {
    /// <summary>
    /// Handle to the native object as this class sees it, separate from the upcast pointer handed
    /// to the base class. It is reset to a zero handle in Dispose, and getCPtr returns it to other
    /// wrappers that need the raw native pointer.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// Callback delegates handed to native code by SwigDirectorConnect, one per overridable method;
    /// a field stays null when no subclass overrides that method. Keeping them in instance fields
    /// keeps each delegate reachable by the garbage collector for as long as this wrapper lives.
    /// </summary>
    private SwigDelegateDomainmodel_ModifyElement_0 swigDelegate0;
    private SwigDelegateDomainmodel_ModifyElement_1 swigDelegate1;
    private SwigDelegateDomainmodel_ModifyElement_2 swigDelegate2;
    private SwigDelegateDomainmodel_ModifyElement_3 swigDelegate3;
    private SwigDelegateDomainmodel_ModifyElement_4 swigDelegate4;
    private SwigDelegateDomainmodel_ModifyElement_5 swigDelegate5;
    private SwigDelegateDomainmodel_ModifyElement_6 swigDelegate6;
    private SwigDelegateDomainmodel_ModifyElement_7 swigDelegate7;
    private SwigDelegateDomainmodel_ModifyElement_8 swigDelegate8;
    private SwigDelegateDomainmodel_ModifyElement_9 swigDelegate9;
    private SwigDelegateDomainmodel_ModifyElement_10 swigDelegate10;
    private SwigDelegateDomainmodel_ModifyElement_11 swigDelegate11;
    private SwigDelegateDomainmodel_ModifyElement_12 swigDelegate12;
    private SwigDelegateDomainmodel_ModifyElement_13 swigDelegate13;
    private SwigDelegateDomainmodel_ModifyElement_14 swigDelegate14;
    private SwigDelegateDomainmodel_ModifyElement_15 swigDelegate15;
    private SwigDelegateDomainmodel_ModifyElement_16 swigDelegate16;
    private SwigDelegateDomainmodel_ModifyElement_17 swigDelegate17;
    private SwigDelegateDomainmodel_ModifyElement_18 swigDelegate18;
    private SwigDelegateDomainmodel_ModifyElement_19 swigDelegate19;
    private SwigDelegateDomainmodel_ModifyElement_20 swigDelegate20;
    private SwigDelegateDomainmodel_ModifyElement_21 swigDelegate21;
    private SwigDelegateDomainmodel_ModifyElement_22 swigDelegate22;
    private SwigDelegateDomainmodel_ModifyElement_23 swigDelegate23;
    private SwigDelegateDomainmodel_ModifyElement_24 swigDelegate24;
    private SwigDelegateDomainmodel_ModifyElement_25 swigDelegate25;
    private SwigDelegateDomainmodel_ModifyElement_26 swigDelegate26;
    private SwigDelegateDomainmodel_ModifyElement_27 swigDelegate27;
    private SwigDelegateDomainmodel_ModifyElement_28 swigDelegate28;

    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ModifyElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ModifyElement obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on this instance so two threads cannot both delete the native object.
    /// swigCMemOwn is cleared before the delete call, so a second Dispose skips the delete. The
    /// handle is zeroed whether or not it was owned, and base.Dispose always runs, also when the
    /// handle was already zero.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ModifyElement(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// Returns the native class descriptor without needing an instance. Like every wrapper here, it
  /// checks SWIGPendingException right after the native call and throws the recorded error, so
  /// native failures surface as managed exceptions on the calling thread.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the SwigExplicit entry point is used so the native side
  /// runs this class's own implementation instead of routing the call back through the director to
  /// the managed override. Otherwise the ordinary native call dispatches as usual. queryX, getAttr,
  /// getInstanceType, putAttr, testAttr and unsetAttr below pick their entry point the same way.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_isASwigExplicitDomainmodel_ModifyElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_isA(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_queryXSwigExplicitDomainmodel_ModifyElement(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static entry point that passes the entity's native pointer to the native initialisation for
  /// this type; a null entity is passed as a null pointer.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object inside the given model and wraps it. The result is cast to this type,
  /// so an unexpected wrapper type from GetRXObject surfaces as an InvalidCastException.
  /// </summary>
  public static Domainmodel_ModifyElement createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ModifyElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_ModifyElement)ret;
  }

  /// <summary>
  /// Converts a general object to this type on the native side and wraps the result; a null pObj
  /// reaches native code as a zero pointer.
  /// </summary>
  public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ModifyElement cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_ModifyElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Step.DOMAINMODEL.Domainmodel_ModifyElement)ret;
  }

  /// <summary>
  /// Fills the caller-supplied array with the current design object values; the array is passed to
  /// native code as a raw pointer, not a HandleRef.
  /// </summary>
  public void getCurrentDesignObject(global::QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator CurrentDesignObject) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_getCurrentDesignObject(swigCPtr, global::QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(CurrentDesignObject).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set with ownership false, so disposing the returned set does not free the
  /// native memory, which stays with this object.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect currentDesignObject() {
    global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_currentDesignObject(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Builds a new native object that this wrapper owns, then connects the director callbacks. The
  /// order matters: SwigDirectorConnect needs swigCPtr, which the chained constructor has already
  /// set, and the pending-exception check runs first so no callbacks are registered against a
  /// failed construction. The instance is then passed to DelegateHolder, and the current
  /// transaction of the memory manager is requested.
  /// </summary>
  public Domainmodel_ModifyElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ModifyElement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// The returned value wraps native memory with ownership false, so disposing it does not free the
  /// value.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_getAttrSwigExplicitDomainmodel_ModifyElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, chosen between the explicit and
  /// the virtual native call as isA does.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_getInstanceTypeSwigExplicitDomainmodel_ModifyElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_getInstanceType(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the attribute name and the value's native pointer; the returned bool comes from native
  /// code.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_putAttrSwigExplicitDomainmodel_ModifyElement(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native result for the named attribute, with the explicit entry point used when a
  /// subclass overrides testAttr(string).
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_testAttrSwigExplicitDomainmodel_ModifyElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_testAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No return value; a native failure is reported only through the pending-exception check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_unsetAttrSwigExplicitDomainmodel_ModifyElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can query the native class name of an object before any
  /// wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the inherited static createObject with the `new` modifier and creates the object without
  /// a model, using the second native overload.
  /// </summary>
  public static new Domainmodel_ModifyElement createObject() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ModifyElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_ModifyElement)ret;
  }

  /// <summary>
  /// Callback signatures matching the native director slots. Objects cross the boundary as IntPtr
  /// and are rewrapped by the SwigDirectorMethod wrappers. Delegate type n, field swigDelegaten and
  /// parameter list swigMethodTypesn all describe the same virtual method.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ModifyElement_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ModifyElement_1();
  public delegate void SwigDelegateDomainmodel_ModifyElement_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ModifyElement_3();
  public delegate bool SwigDelegateDomainmodel_ModifyElement_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ModifyElement_5();
  public delegate void SwigDelegateDomainmodel_ModifyElement_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ModifyElement_7();
  public delegate void SwigDelegateDomainmodel_ModifyElement_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ModifyElement_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ModifyElement_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ModifyElement_11();
  public delegate bool SwigDelegateDomainmodel_ModifyElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ModifyElement_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ModifyElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ModifyElement_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ModifyElement_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ModifyElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ModifyElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ModifyElement_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ModifyElement_20();
  public delegate void SwigDelegateDomainmodel_ModifyElement_21();
  public delegate bool SwigDelegateDomainmodel_ModifyElement_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ModifyElement_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ModifyElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ModifyElement_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ModifyElement_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ModifyElement_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ModifyElement_28();

  /// <summary>
  /// Checks each overridable method and creates a delegate only for those a subclass overrides;
  /// slots without an override are passed as null. Overloads are told apart by their parameter
  /// lists: isInstanceOf(string) is checked with swigMethodTypes12, isInstanceOf(OdDAI_Entity) with
  /// swigMethodTypes13. All 29 delegates go to the native object in one call, in slot order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ModifyElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ModifyElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ModifyElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ModifyElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ModifyElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ModifyElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ModifyElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ModifyElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ModifyElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ModifyElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ModifyElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ModifyElement_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ModifyElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ModifyElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ModifyElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ModifyElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ModifyElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ModifyElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ModifyElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ModifyElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ModifyElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ModifyElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ModifyElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ModifyElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ModifyElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ModifyElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ModifyElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ModifyElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ModifyElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifyElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, public or not,
  /// instance only. It returns true only when the declaring type is a strict subclass of this
  /// class, because IsSubclassOf is false for the type itself. Example: a subclass Foo overriding
  /// putAttr(string, OdRxValue) makes GetMethod return Foo.putAttr, DeclaringType is Foo, and the
  /// result is true; for a plain instance, the declaring type is this class or a base, and the
  /// result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ModifyElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming class pointer, calls the virtual queryX so the
  /// managed override runs, and hands back the raw pointer of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw native pointer of the descriptor the managed isA override produces.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Catches every exception so none crosses into native code. The three library error types are
  /// passed on as native errors and any other exception as its ToString text. The more specific
  /// handlers come first, so each exception is reported once.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// Calls drawableType through the OdGiDrawable view of this object and converts the result to int
  /// for the native caller.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).drawableType();
  }

  /// <summary>
  /// Returns isPersistent from the OdGiDrawable view of this object to the native caller.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).isPersistent();
  }

  /// <summary>
  /// The work runs in a lambda so that each catch can report the error to native code and then
  /// rethrow it, which gives the Func a result or an exception on every path. On success the native
  /// pointer of the returned id is passed back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    System.Func<global::System.IntPtr> invoker = (() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).id());
        return ret.Handle;
      }
      catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      }
      catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      }
      catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      }
      catch(System.Exception _e) {
        DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
        throw _e;
      }
    });
    global::System.IntPtr ret = invoker();
    return ret;
  }

  /// <summary>
  /// Wraps the incoming cache pointer and calls setGsNode through the OdGiDrawable view; failures
  /// are reported to native code as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// Returns the native pointer of the cache object the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls subViewportDraw; exceptions are turned into native
  /// errors instead of escaping.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// Passes the wrapped viewport-draw object to subViewportDrawLogicalFlags and returns the flags
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the flags reported by subRegenSupportFlags through the OdGiDrawable view.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the native pointer of the model reported by the OdDAI_OdDAIObjectSDAI view of this
  /// object.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
  }

  /// <summary>
  /// Overload taking an entity name; the next wrapper handles the overload taking an entity
  /// definition pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer before calling the managed isInstanceOf overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Overload taking an entity name, matched with swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
  }

  /// <summary>
  /// Overload taking an entity definition, matched with swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the native pointer of the entity definition from the managed getInstanceType.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow shape as SwigDirectorMethodid, so a failing getAttr override
  /// is reported to native code before the exception is rethrown.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    System.Func<global::System.IntPtr> invoker = (() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getAttr(attrName));
        return ret.Handle;
      }
      catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      }
      catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      }
      catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      }
      catch(System.Exception _e) {
        DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
        throw _e;
      }
    });
    global::System.IntPtr ret = invoker();
    return ret;
  }

  /// <summary>
  /// Forwards the attribute name to testAttr(string) through the OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer and calls the testAttr overload that takes an OdDAI_Attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Lets native code run the managed setInverseCounterParts; errors are converted as in the other
  /// void wrappers.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// Lets native code run the managed resetInverseCounterParts; errors are converted as in the
  /// other void wrappers.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value with ownership false, so the temporary wrapper never frees the native
  /// value it was given.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the explicit-attribute pointer and the value, then calls the putAttr overload taking an
  /// OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Lets native code run the managed unsetAttr override; errors are converted to native errors.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance, calls comparedToLateImpl and returns the result as int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl; exceptions are reported to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    }
    catch(System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the bool from copyFromEarlyImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda-and-rethrow shape as SwigDirectorMethodid; on success the native pointer of the
  /// returned key collection is passed back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    System.Func<global::System.IntPtr> invoker = (() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return ret.Handle;
      }
      catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      }
      catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      }
      catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      }
      catch(System.Exception _e) {
        DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
        throw _e;
      }
    });
    global::System.IntPtr ret = invoker();
    return ret;
  }

  /// <summary>
  /// Static parameter-type lists used by SwigDerivedClassHasMethod to find the exact overload; an
  /// empty array matches the parameterless method. Index n matches delegate type n and field
  /// swigDelegaten.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string),typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute),typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}

}
