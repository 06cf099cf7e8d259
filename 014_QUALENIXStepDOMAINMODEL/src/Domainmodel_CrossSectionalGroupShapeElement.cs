/*
 * Wraps a native cross-sectional group shape element behind a managed class. Every call goes
 * through DOMAINMODEL_GlobalsPINVOKE using the native pointer in swigCPtr, and the
 * pending-exception slot is checked afterwards so native errors surface as managed exceptions.
 * Objects built with the public parameterless constructor also register callback delegates with
 * the native object, so native virtual calls reach overrides declared in managed subclasses. A
 * reflection check, run per method, decides which delegates are registered and also which native
 * entry point each overridable wrapper calls. Disposal deletes the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
///  This interface class is a specialisation of the CrossSectionalPartShapeElement interface class.
/// 
/// </summary>
public class Domainmodel_CrossSectionalGroupShapeElement : Domainmodel_CrossSectionalPartShapeElement {
  /// <summary>
  /// Pointer to the native object as this class sees it, while the base class receives the upcast
  /// pointer. It is cleared to zero on dispose and is what getCPtr hands to other wrappers.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  private object locker = new object();
  /// <summary>
  /// Delegates 0 to 28 each stay null unless a subclass declares the matching method. Keeping them
  /// in fields keeps them referenced by this object for as long as native code may call through
  /// them.
  /// </summary>
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_28 swigDelegate28;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CrossSectionalGroupShapeElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer as given, before any upcast, because this class's own native calls expect
    // the derived type. The base constructor got the upcast pointer and the ownership flag.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null wrapper straight into a native call.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_CrossSectionalGroupShapeElement obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // a managed exception being thrown here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two concurrent disposals cannot both delete the native
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier call already released this wrapper, so later calls skip
      // straight to the base disposal.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call. If Dispose runs again it then
          // cannot delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CrossSectionalGroupShapeElement(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops pointing at native memory it never controlled.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Base disposal always runs, even when this level had nothing to release, so the base class
      // handles its own upcast pointer.
      base.Dispose(disposing);
    }
  }

/// <summary>
/// The class descriptor.
/// 
/// </summary>
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so it needs no instance. It asks the native side for the descriptor shared by every
    // object of this class.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_desc(), false, true);
    // Native calls cannot throw across the boundary. They record an error in the pending slot
    // instead, and it is rethrown here before the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// The class descriptor.
/// 
/// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass declares isA, the SwigExplicit entry point is used. That runs this
    // class's native implementation directly, so a subclass calling base.isA() does not get
    // dispatched back into its own override through the registered callback.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_isASwigExplicitDomainmodel_CrossSectionalGroupShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, keyed on queryX taking one OdRxClass. A null protocolClass
  /// reaches native code as a null pointer because of getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_queryXSwigExplicitDomainmodel_CrossSectionalGroupShapeElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Initialisation function for Domainmodel_CrossSectionalGroupShapeElement
/// 
/// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static. It hands the entity definition's native pointer to the native initialiser for this
    // class and then checks for a pending error.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// \internal
/// 
/// </summary>
  public static Domainmodel_CrossSectionalGroupShapeElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates the native object inside the given model through the model-taking native overload,
    // then wraps the returned pointer as this class.
    Domainmodel_CrossSectionalGroupShapeElement ret = Helpers.GetRXObject<Domainmodel_CrossSectionalGroupShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The type check and conversion happen on the native side. The returned pointer is then wrapped
  /// as this class.
  /// </summary>
  public static Domainmodel_CrossSectionalGroupShapeElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_CrossSectionalGroupShapeElement ret = Helpers.GetRXObject<Domainmodel_CrossSectionalGroupShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Get method for the attribute Items. This attribute contains all topology elements which are part of this group.
/// 
/// </summary>
/// <param name="Items">The attribute</param>
  public void getItems(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Items) {
    // Fills the caller's array rather than returning one, so the caller must pass a constructed
    // array. Only the raw handle is passed, not the HandleRef.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_getItems(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Items).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Get method for the attribute Items. This attribute contains all topology elements which are part of this group.
/// 
/// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect items() {
    // The set is wrapped with ownership false, so disposing the returned object does not delete
    // the native set. Unlike most methods here, no pending-exception check follows the call.
    QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_items(swigCPtr), false);
    return ret;
  }

/// <summary>
/// Constructor for the class.
/// 
/// </summary>
  public Domainmodel_CrossSectionalGroupShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CrossSectionalGroupShapeElement(), true) {
    // The native object was created and marked owned by the chained constructor. Its error is
    // checked before the callbacks are wired.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, because the connect call passes
    // that pointer to native code. Instances built from an existing pointer never reach this line
    // and so never register callbacks.
    SwigDirectorConnect();
  	// Runs after SwigDirectorConnect, so the delegate fields it may use have already been
  	// assigned.
  	DelegateHolder.OnHoldSwigDirectorDelegates(this);
  	MemoryTransaction trans = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

/// <summary>
/// \internal
/// 
/// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Same dispatch choice as isA, keyed on getAttr(string). The returned value is wrapped without
    // ownership, so disposing it does not free native memory.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_getAttrSwigExplicitDomainmodel_CrossSectionalGroupShapeElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// \internal
/// 
/// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Same dispatch choice as isA, keyed on the parameterless getInstanceType.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_getInstanceTypeSwigExplicitDomainmodel_CrossSectionalGroupShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// \internal
/// 
/// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // The reflection lookup uses the string-and-OdRxValue signature, so overriding only the
    // OdDAI_ExplicitAttribute overload does not switch this call to the explicit entry point.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_putAttrSwigExplicitDomainmodel_CrossSectionalGroupShapeElement(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// \internal
/// 
/// </summary>
  public override bool testAttr(string explicitAttrName) {
    // Keyed on the string overload only; the OdDAI_Attribute overload is checked separately during
    // connection.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_testAttrSwigExplicitDomainmodel_CrossSectionalGroupShapeElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// \internal
/// 
/// </summary>
  public override void unsetAttr(string explicitAttrName) {
    // Same dispatch choice as isA, written as an if/else statement because nothing is returned.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_unsetAttrSwigExplicitDomainmodel_CrossSectionalGroupShapeElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// \internal
/// 
/// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Static and takes a raw pointer, so it can name the native class of an object that has no
    // managed wrapper yet.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the model-taking createObject but calls the parameterless native overload.
  /// </summary>
  public static Domainmodel_CrossSectionalGroupShapeElement createObject() {
    Domainmodel_CrossSectionalGroupShapeElement ret = Helpers.GetRXObject<Domainmodel_CrossSectionalGroupShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate for each overridable method a subclass declares and leaves the rest null.
  /// All 29 slots, 0 to 28, are then passed in fixed order to the native connect call. The native
  /// side can therefore route each virtual call to managed code or keep its own implementation.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads, told apart only by their parameter-type
    // arrays, string or OdDAI_Entity. A subclass may override one without the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_18(SwigDirectorMethodtestAttr);
    // Same pattern for testAttr: slot 18 takes a name string and slot 19 an OdDAI_Attribute.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the numbering of the delegate types, because the native side tells
    // callbacks apart by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Called from the constructor path and again on every overridable wrapper call; the result is
  /// not cached.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches public and non-public instance methods with exactly the given parameter types,
    // which picks one overload. The lookup must find a method, since its result is used without a
    // check.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // GetMethod returns the most-derived declaration. For a plain instance, isA is declared by
    // this class, and IsSubclassOf of the same type is false. For a subclass that overrides isA,
    // the declaring type is that subclass, which gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CrossSectionalGroupShapeElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for native code: wraps the incoming pointer without ownership and calls the
  /// virtual queryX, so the subclass override runs. A null result goes back as a zero handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever descriptor the managed isA override produces.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are not let out into the native caller. Each is handed to
  /// DOMAINMODEL_Globals so the error is raised on the native side, and the method then returns
  /// normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      DOMAINMODEL_Globals.throw_native_OdError(e3);
    } catch (System.Exception e4) {
      // Exceptions outside the OdError family reach native code only as their ToString text.
      DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
    }
  }

  /// <summary>
  /// The cast selects the OdGiDrawable member, and the returned enum is passed to native code as
  /// its underlying int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks wrap the body in an immediately invoked Func. Each catch then ends
  /// with a throw, so every path either returns a handle or throws, and the exception continues in
  /// managed code after native code has been told.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return (new global::System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
        DOMAINMODEL_Globals.throw_native_OdError(e1);
        throw e1;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
        DOMAINMODEL_Globals.throw_native_OdError(e2);
        throw e2;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
        DOMAINMODEL_Globals.throw_native_OdError(e3);
        throw e3;
      } catch (System.Exception e4) {
        DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
        throw e4;
      }
    }))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer without ownership, so the managed wrapper does not delete the
  /// native cache.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      DOMAINMODEL_Globals.throw_native_OdError(e3);
    } catch (System.Exception e4) {
      DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
    }
  }

  /// <summary>
  /// A null cache from the managed side goes back as a zero handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer without ownership and reports failures to native code the same
  /// way copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      DOMAINMODEL_Globals.throw_native_OdError(e3);
    } catch (System.Exception e4) {
      DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
    }
  }

  /// <summary>
  /// Unlike subViewportDraw, there is no exception translation around this call.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The cast selects the OdDAI_OdDAIObjectSDAI member. A null model goes back as a zero handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Serves the string overload of isInstanceOf, slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Serves the OdDAI_Entity overload, slot 13. The pointer is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Serves the string overload of isKindOf, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Serves the OdDAI_Entity overload of isKindOf, slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity type the managed override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func-and-rethrow wrapping as id. The returned value's handle is given to native
  /// code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new global::System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
        DOMAINMODEL_Globals.throw_native_OdError(e1);
        throw e1;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
        DOMAINMODEL_Globals.throw_native_OdError(e2);
        throw e2;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
        DOMAINMODEL_Globals.throw_native_OdError(e3);
        throw e3;
      } catch (System.Exception e4) {
        DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
        throw e4;
      }
    }))();
  }

  /// <summary>
  /// Serves the string overload of testAttr, slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other incoming pointers here, the attribute is wrapped with true as the second
  /// argument to GetRXObject.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual method so a subclass override runs. Failures are reported to native code and
  /// not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      DOMAINMODEL_Globals.throw_native_OdError(e3);
    } catch (System.Exception e4) {
      DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
    }
  }

  /// <summary>
  /// Same wrapping as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      DOMAINMODEL_Globals.throw_native_OdError(e3);
    } catch (System.Exception e4) {
      DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped without ownership, so the native value stays with the native
  /// caller after the call.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Serves the OdDAI_ExplicitAttribute overload, slot 23. The attribute is wrapped with true as
  /// the second argument, as in testAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr. Because the connect step only registered this delegate for a
  /// subclass override, that call runs the subclass method.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      DOMAINMODEL_Globals.throw_native_OdError(e3);
    } catch (System.Exception e4) {
      DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int before it crosses back to native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without ownership and reports failures to native code instead of
  /// letting them propagate.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      DOMAINMODEL_Globals.throw_native_OdError(e3);
    } catch (System.Exception e4) {
      DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
    }
  }

  /// <summary>
  /// Returns the managed override's bool directly, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func-and-rethrow wrapping as id. The collection's handle is returned, and a null
  /// collection goes back as a zero handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new global::System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
        DOMAINMODEL_Globals.throw_native_OdError(e1);
        throw e1;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
        DOMAINMODEL_Globals.throw_native_OdError(e2);
        throw e2;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
        DOMAINMODEL_Globals.throw_native_OdError(e3);
        throw e3;
      } catch (System.Exception e4) {
        DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
        throw e4;
      }
    }))();
  }

  /// <summary>
  /// Parameter-type arrays used by SwigDerivedClassHasMethod. Index N matches delegate slot N.
  /// Empty arrays select the parameterless overload, and pairs such as 12 and 13 tell apart
  /// overloads that share a name.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };

  /// <summary>
  /// Callback signatures as native code sees them. Objects cross as IntPtr, names as string, and
  /// enum results as int. The numbering must stay aligned with swigMethodTypesN and with the
  /// argument order of the connect call.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_1();
  public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_3();
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_5();
  public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_7();
  public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_11();
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_20();
  public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_21();
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElement_28();
}
}
