/*
 * Wraps a native component-placement entity instance so managed code can create one, read and set
 * its placed and reference components, and read its placement. The wrapper holds a handle to the
 * native object and forwards each call through DOMAINMODEL_GlobalsPINVOKE. After most native calls
 * it checks SWIGPendingException and rethrows any error the native side recorded. The
 * parameterless constructor creates a native object and then connects director delegates, one for
 * each overridable method that a managed subclass overrides, so that native virtual calls reach
 * those overrides. The overridable wrappers themselves call an explicit entry point instead of the
 * virtual one when a subclass overrides the method. Dispose deletes the native object only when
 * this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// Keeps its own swigCPtr to the native object of this exact type, while the base class keeps a
  /// pointer upcast to its own type. Dispose clears both levels in turn.
  /// </summary>
  public class Domainmodel_ComponentPlacement : Domainmodel_OdDOMAINMODELInstance {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ComponentPlacement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ComponentPlacement obj) {
      // A null wrapper becomes a zero handle, so callers can pass null and the native side
      // receives a null pointer instead of managed code throwing a NullReferenceException.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under lock(this), so two concurrent Dispose calls cannot both see a live handle and
    /// delete the native object twice.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the native delete. A repeated Dispose that
            // reaches this point therefore skips the delete even if the handle were somehow still
            // set.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ComponentPlacement(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so later calls
          // through this wrapper pass a null pointer instead of one to memory that may be freed.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Called inside the lock after this level is cleared, so the base class releases its
        // upcast handle afterwards.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static and declared new, so it hides the base class's desc and returns the class descriptor
    /// for this type, not for the base type.
    /// </summary>
    public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_desc(), false, true);
      // If the native call recorded an error, it is rethrown here as a managed exception and the
      // wrapper built in ret is dropped.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// If a subclass overrides isA, the explicit entry point runs the native implementation for
    /// this class directly. Otherwise the ordinary virtual native call is made. This lets a
    /// base.isA() call from an override reach native code without being dispatched back to the
    /// override.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_isASwigExplicitDomainmodel_ComponentPlacement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null protocolClass is passed to native code as a zero handle through OdRxClass.getCPtr. It
    /// uses the same override check as isA, with swigMethodTypes0 selecting the queryX(OdRxClass)
    /// overload.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_queryXSwigExplicitDomainmodel_ComponentPlacement(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static hook that passes an entity definition to native initialization for this type. A null
    /// entity reaches native code as a zero pointer.
    /// </summary>
    public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native instance through the overload that takes a model. Unlike desc, isA and
    /// queryX, it passes true as the second GetRXObject flag, the same flag that cast and the
    /// parameterless createObject use.
    /// </summary>
    public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ComponentPlacement createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ComponentPlacement ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ComponentPlacement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a general object wrapper to this type through a native cast call, and passes the
    /// result to GetRXObject with the same flags as createObject.
    /// </summary>
    public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ComponentPlacement cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ComponentPlacement ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ComponentPlacement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned id is wrapped with ownership false, so disposing it never deletes the native id
    /// it points to.
    /// </summary>
    public global::QUALENIX.Sdai.sdai.OdDAIObjectId getPlacedComponent() {
      global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_getPlacedComponent(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the id's native pointer to the native setter. A null id becomes a zero handle through
    /// getCPtr.
    /// </summary>
    public void setPlacedComponent(global::QUALENIX.Sdai.sdai.OdDAIObjectId PlacedComponent) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_setPlacedComponent(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(PlacedComponent));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike the id getters, the returned select wrapper is created with ownership true, so
    /// disposing it deletes the native value it was given.
    /// </summary>
    public global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TransformationSelect Placement() {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TransformationSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TransformationSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_Placement(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public global::QUALENIX.Sdai.sdai.OdDAIObjectId getReferenceComponent() {
      // Built the same way as getPlacedComponent, wrapped without ownership.
      global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_getReferenceComponent(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setReferenceComponent(global::QUALENIX.Sdai.sdai.OdDAIObjectId ReferenceComponent) {
      // Mirrors setPlacedComponent for the reference component.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_setReferenceComponent(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ReferenceComponent));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The steps run in a fixed order. The native object is created and owned, pending errors are
    /// rethrown, the director delegates are connected, and then the instance is handed to
    /// DelegateHolder. Connecting needs swigCPtr, which the chained constructor sets before this
    /// body runs.
    /// </summary>
    public Domainmodel_ComponentPlacement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ComponentPlacement(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      // Registers this instance with DelegateHolder right after its delegates are created in
      // SwigDirectorConnect.
      global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      global::QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction trans = memMgr.GetCurrentTransaction();
    }

    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // As in the other wrappers, an error raised inside the native getAttr is rethrown here, and
      // the returned value is wrapped without ownership.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_getAttrSwigExplicitDomainmodel_ComponentPlacement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition describing this instance's type. It uses the same override
    /// check as isA, with swigMethodTypes16 selecting the parameterless overload.
    /// </summary>
    public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_getInstanceTypeSwigExplicitDomainmodel_ComponentPlacement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The Boolean result comes straight from native code. The value is passed by its native
    /// pointer, so a null val reaches native code as a zero handle.
    /// </summary>
    public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_putAttrSwigExplicitDomainmodel_ComponentPlacement(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native answer for the named attribute. The string overload is chosen through
    /// swigMethodTypes18, not the attribute-object overload described by swigMethodTypes19.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_testAttrSwigExplicitDomainmodel_ComponentPlacement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A void wrapper, so there is only the dispatch choice and the pending-error check.
    /// swigMethodTypes24 selects the string overload.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_unsetAttrSwigExplicitDomainmodel_ComponentPlacement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a raw native pointer rather than a wrapper, so it can be called before any managed
    /// object exists for that pointer.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload without a model; apart from the native entry point, it works like
    /// createObject(model).
    /// </summary>
    public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ComponentPlacement createObject() {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ComponentPlacement ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ComponentPlacement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a delegate only for methods whose override is declared in a subclass. The remaining
    /// delegate fields stay null and are passed to native code as null. Each pair of
    /// swigMethodTypesN and swigDelegateN shares an index, and overloads such as isInstanceOf,
    /// isKindOf, testAttr and putAttr are told apart only by their type arrays.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_ComponentPlacement_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_ComponentPlacement_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_ComponentPlacement_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_ComponentPlacement_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_ComponentPlacement_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_ComponentPlacement_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_ComponentPlacement_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_ComponentPlacement_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_ComponentPlacement_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_ComponentPlacement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_ComponentPlacement_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_ComponentPlacement_11(SwigDirectorMethodowningModel);
      // Two isInstanceOf overloads are checked separately. swigMethodTypes12 matches the string
      // version and swigMethodTypes13 matches the entity version, so a subclass may override just
      // one of them.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_ComponentPlacement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_ComponentPlacement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_ComponentPlacement_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_ComponentPlacement_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_ComponentPlacement_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_ComponentPlacement_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_ComponentPlacement_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_ComponentPlacement_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_ComponentPlacement_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_ComponentPlacement_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_ComponentPlacement_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_ComponentPlacement_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_ComponentPlacement_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_ComponentPlacement_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_ComponentPlacement_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_ComponentPlacement_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_ComponentPlacement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Hands all 29 delegates to native code in index order from 0 to 28. The position of each
      // argument must match the native connect function, and reordering them would send callbacks
      // to the wrong methods.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPlacement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Uses reflection to find the method with exactly these parameter types on the runtime type,
    /// whether public or not. It returns true only when the declaring type derives from this class.
    /// On a plain instance of this class, isA is declared here and IsSubclassOf returns false. On a
    /// subclass that overrides isA, the declaring type is that subclass and the result is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ComponentPlacement));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called from native code through swigDelegate0. It wraps the incoming pointer, calls the
    /// virtual queryX (which reaches the override), and returns the result's native handle. A null
    /// result becomes IntPtr.Zero through getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private global::System.IntPtr SwigDirectorMethodisA() {
      // Returns the override's class descriptor as a raw handle. A null descriptor becomes
      // IntPtr.Zero.
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// This callback returns nothing, so each caught exception is only passed to
    /// DOMAINMODEL_Globals to be raised on the native side and is not rethrown. The specific types
    /// are caught before OdError and Exception; a catch for a base type placed earlier would make
    /// the later clauses unreachable.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethoddrawableType() {
      // The enum returned by drawableType is passed to native code as its underlying int value.
      return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      // Passes the Boolean from isPersistent straight through, with no exception handling.
      return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Wrapped in a Func so that each catch clause can report the error to native code and then
    /// rethrow. A value-returning delegate needs every path to return or throw, and the rethrow
    /// covers that for the catch paths.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      global::System.Func<global::System.IntPtr> handler = delegate() {
        try {
          global::System.IntPtr __ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
          return __ret;
        }
        catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (global::System.Exception e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      };
      return handler();
    }

    /// <summary>
    /// Wraps the incoming cache pointer and forwards it to setGsNode. Exceptions are reported to
    /// native code, as in the copyFrom callback.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      try {
        ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private global::System.IntPtr SwigDirectorMethodgsNode() {
      // A null cache from gsNode becomes IntPtr.Zero through getCPtr.
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Forwards the native viewport-draw pointer, wrapped, to subViewportDraw. Errors are reported
    /// to native code and not rethrown, since the callback is void.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
      try {
        this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      // The uint flags returned by the override go back to native code unchanged. This callback
      // has no exception handling.
      return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Passes the uint from subRegenSupportFlags straight back to native code.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    private global::System.IntPtr SwigDirectorMethodowningModel() {
      // Returns the owning model's native handle, or IntPtr.Zero when the model wrapper is null.
      return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// The overload that takes an entity name. Its twin below takes an entity definition pointer
    /// and wraps it first.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      // The entity definition pointer is wrapped with the same flags as the other incoming object
      // pointers, false and false.
      bool __ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      return __ret;
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      // The overload that takes an entity name, matching swigMethodTypes14.
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      // Same wrapping as the isInstanceOf overload that takes an entity definition, matched by
      // swigMethodTypes15.
      bool __ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      return __ret;
    }

    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      // Returns the entity definition's native handle, or IntPtr.Zero when it is null.
      return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Uses the Func-and-rethrow pattern from the id callback because it must return a handle even
    /// on error paths. A null value from getAttr becomes IntPtr.Zero.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      global::System.Func<global::System.IntPtr> handler = delegate() {
        try {
          global::System.IntPtr __ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
          return __ret;
        }
        catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (global::System.Exception e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      };
      return handler();
    }

    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      // The string overload of testAttr, matched by swigMethodTypes18.
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      // Unlike most callbacks here, the attribute pointer is wrapped with true as the second
      // GetRXObject flag, as is the explicit attribute in the second putAttr callback.
      bool __ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
      return __ret;
    }

    /// <summary>
    /// Void callback. Errors from the override are reported to native code and not rethrown.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodresetInverseCounterParts() {
      // Same exception handling as setInverseCounterParts.
      try {
        resetInverseCounterParts();
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The native value is wrapped with ownership false, so the managed wrapper never deletes it.
    /// The Boolean from putAttr is returned unchanged.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      bool __ret = putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      return __ret;
    }

    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      // The explicit attribute is wrapped with true as the second flag and the value without
      // ownership. This overload is matched by swigMethodTypes23.
      bool __ret = putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      return __ret;
    }

    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      // Forwards the attribute name to unsetAttr. Errors are reported to native code and not
      // rethrown.
      try {
        unsetAttr(explicitAttrName);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      // The comparison result is returned to native code as its underlying int value. This
      // callback has no exception handling.
      return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
      try {
        // Wraps the other instance and forwards it to copyFromLateImpl. Errors are reported to
        // native code, since the callback returns nothing.
        copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      // The Boolean from the override is returned unchanged, with no exception handling.
      return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Uses the same Func-and-rethrow pattern as id and getAttr. A null collection becomes
    /// IntPtr.Zero.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      global::System.Func<global::System.IntPtr> handler = delegate() {
        try {
          global::System.IntPtr __ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
          return __ret;
        }
        catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (global::System.Exception e) {
          global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      };
      return handler();
    }

    /// <summary>
    /// Native pointer for this exact type. A HandleRef keeps this wrapper reachable until a
    /// platform call that uses it returns.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// These fields hold the director delegates for as long as this wrapper lives. Delegates passed
    /// to native code as function pointers must not be collected while native code can still call
    /// them.
    /// </summary>
    private SwigDelegateDomainmodel_ComponentPlacement_0 swigDelegate0;
    private SwigDelegateDomainmodel_ComponentPlacement_1 swigDelegate1;
    private SwigDelegateDomainmodel_ComponentPlacement_2 swigDelegate2;
    private SwigDelegateDomainmodel_ComponentPlacement_3 swigDelegate3;
    private SwigDelegateDomainmodel_ComponentPlacement_4 swigDelegate4;
    private SwigDelegateDomainmodel_ComponentPlacement_5 swigDelegate5;
    private SwigDelegateDomainmodel_ComponentPlacement_6 swigDelegate6;
    private SwigDelegateDomainmodel_ComponentPlacement_7 swigDelegate7;
    private SwigDelegateDomainmodel_ComponentPlacement_8 swigDelegate8;
    private SwigDelegateDomainmodel_ComponentPlacement_9 swigDelegate9;
    private SwigDelegateDomainmodel_ComponentPlacement_10 swigDelegate10;
    private SwigDelegateDomainmodel_ComponentPlacement_11 swigDelegate11;
    private SwigDelegateDomainmodel_ComponentPlacement_12 swigDelegate12;
    private SwigDelegateDomainmodel_ComponentPlacement_13 swigDelegate13;
    private SwigDelegateDomainmodel_ComponentPlacement_14 swigDelegate14;
    private SwigDelegateDomainmodel_ComponentPlacement_15 swigDelegate15;
    private SwigDelegateDomainmodel_ComponentPlacement_16 swigDelegate16;
    private SwigDelegateDomainmodel_ComponentPlacement_17 swigDelegate17;
    private SwigDelegateDomainmodel_ComponentPlacement_18 swigDelegate18;
    private SwigDelegateDomainmodel_ComponentPlacement_19 swigDelegate19;
    private SwigDelegateDomainmodel_ComponentPlacement_20 swigDelegate20;
    private SwigDelegateDomainmodel_ComponentPlacement_21 swigDelegate21;
    private SwigDelegateDomainmodel_ComponentPlacement_22 swigDelegate22;
    private SwigDelegateDomainmodel_ComponentPlacement_23 swigDelegate23;
    private SwigDelegateDomainmodel_ComponentPlacement_24 swigDelegate24;
    private SwigDelegateDomainmodel_ComponentPlacement_25 swigDelegate25;
    private SwigDelegateDomainmodel_ComponentPlacement_26 swigDelegate26;
    private SwigDelegateDomainmodel_ComponentPlacement_27 swigDelegate27;
    private SwigDelegateDomainmodel_ComponentPlacement_28 swigDelegate28;
    
    /// <summary>
    /// Each delegate type's signature must match the matching native callback slot. The numeric
    /// suffix is the same index used by swigDelegateN and swigMethodTypesN.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPlacement_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPlacement_1();
    public delegate void SwigDelegateDomainmodel_ComponentPlacement_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_ComponentPlacement_3();
    public delegate bool SwigDelegateDomainmodel_ComponentPlacement_4();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPlacement_5();
    public delegate void SwigDelegateDomainmodel_ComponentPlacement_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPlacement_7();
    public delegate void SwigDelegateDomainmodel_ComponentPlacement_8(global::System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_ComponentPlacement_9(global::System.IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_ComponentPlacement_10();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPlacement_11();
    public delegate bool SwigDelegateDomainmodel_ComponentPlacement_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_ComponentPlacement_13(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_ComponentPlacement_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_ComponentPlacement_15(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPlacement_16();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPlacement_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_ComponentPlacement_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_ComponentPlacement_19(global::System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_ComponentPlacement_20();
    public delegate void SwigDelegateDomainmodel_ComponentPlacement_21();
    public delegate bool SwigDelegateDomainmodel_ComponentPlacement_22(string explicitAttrName, global::System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_ComponentPlacement_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_ComponentPlacement_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_ComponentPlacement_25(global::System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_ComponentPlacement_26(global::System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_ComponentPlacement_27(global::System.IntPtr otherInstance);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPlacement_28();

    private object locker = new object();
    /// <summary>
    /// Parameter-type arrays that SwigDerivedClassHasMethod uses to pick one exact overload. An
    /// empty array means the parameterless overload, and overloads that share a name, such as 22
    /// and 23 for putAttr, differ only here.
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
    /// <summary>
    /// Indexes 18 and 19 separate the string and attribute-object overloads of testAttr.
    /// </summary>
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
    /// <summary>
    /// Indexes 22 and 23 separate the putAttr overload that takes a name from the one that takes an
    /// explicit attribute.
    /// </summary>
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
    /// <summary>
    /// Indexes 25 to 27 share the same single parameter type and are separated only by the method
    /// name.
    /// </summary>
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  }
}
