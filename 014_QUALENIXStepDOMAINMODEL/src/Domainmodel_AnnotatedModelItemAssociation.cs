/*
 * Wraps a native association object that links an identified item to a used model, and forwards
 * each call to DOMAINMODEL_GlobalsPINVOKE through the pointer held in swigCPtr. After every native
 * call the code checks SWIGPendingException and rethrows any error the native side recorded, so
 * native failures surface as managed exceptions at the call site. The overridable methods (isA,
 * queryX, getAttr, getInstanceType, putAttr, testAttr, unsetAttr) use reflection to choose between
 * an explicit native entry point, taken when a managed subclass overrides the method, and the
 * ordinary virtual entry point. The parameterless constructor builds one delegate per method a
 * subclass overrides and hands them to the native object, so native virtual calls run the managed
 * overrides through the private SwigDirectorMethod callbacks. Dispose deletes the native object
 * only while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;

  public class Domainmodel_AnnotatedModelItemAssociation : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// Native pointer as seen through this class. The base class gets the upcast pointer instead,
    /// so the two can differ. Dispose resets it to a zero handle, and getCPtr hands it to other
    /// wrappers for native calls.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// One callback delegate per overridable native method, numbered to match swigMethodTypes0 to
    /// swigMethodTypes28. A field stays null unless the runtime type overrides that method. The
    /// delegates are kept in fields, not locals, so the objects passed to native code stay
    /// reachable as long as this wrapper does.
    /// </summary>
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_0 swigDelegate0;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_1 swigDelegate1;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_2 swigDelegate2;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_3 swigDelegate3;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_4 swigDelegate4;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_5 swigDelegate5;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_6 swigDelegate6;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_7 swigDelegate7;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_8 swigDelegate8;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_9 swigDelegate9;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_10 swigDelegate10;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_11 swigDelegate11;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_12 swigDelegate12;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_13 swigDelegate13;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_14 swigDelegate14;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_15 swigDelegate15;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_16 swigDelegate16;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_17 swigDelegate17;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_18 swigDelegate18;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_19 swigDelegate19;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_20 swigDelegate20;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_21 swigDelegate21;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_22 swigDelegate22;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_23 swigDelegate23;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_24 swigDelegate24;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_25 swigDelegate25;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_26 swigDelegate26;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_27 swigDelegate27;
    SwigDelegateDomainmodel_AnnotatedModelItemAssociation_28 swigDelegate28;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer. When cMemoryOwn is true, Dispose deletes the native
    /// object. When it is false, the wrapper only borrows it. The pointer is upcast before it
    /// reaches the base constructor, because the base expects its own view of the object. swigCPtr
    /// keeps the original pointer for this class's own calls.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_AnnotatedModelItemAssociation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so passing null into any native call here passes a
    /// null native pointer rather than throwing.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_AnnotatedModelItemAssociation obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Holds a lock on the wrapper while it tears down. The ownership flag is cleared before the
    /// native delete, so a second Dispose, even one reached during the delete, cannot free the
    /// object twice. The handle is then zeroed whether or not this wrapper owned the object, so a
    /// later native call through this wrapper gets a null pointer instead of a stale one.
    /// base.Dispose runs last, still under the lock, so the base can release its own upcast
    /// reference.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnnotatedModelItemAssociation(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static and declared new, so it hides the base class descriptor. It returns the native class
    /// description for this entity type rather than for any one instance.
    /// </summary>
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
	    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_desc(), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass overrides isA, the explicit entry point runs the native implementation
    /// directly. This matters when the override calls base.isA(): the plain virtual entry point
    /// would dispatch back into the managed override and recurse. With no override, the plain
    /// virtual call is used. The same choice recurs in queryX, getAttr, getInstanceType, putAttr,
    /// testAttr and unsetAttr.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_isASwigExplicitDomainmodel_AnnotatedModelItemAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null protocolClass is passed as a zero pointer, by way of OdRxClass.getCPtr. The result is
    /// wrapped with the same flags isA uses.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_queryXSwigExplicitDomainmodel_AnnotatedModelItemAssociation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, and touches no instance. It passes the entity definition to native code for set-up
    /// of this entity type, and a null entity reaches native code as a null pointer.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native instance inside the given model. The second flag passed to GetRXObject
    /// is true here and in cast, but false in desc and isA.
    /// </summary>
    public static Domainmodel_AnnotatedModelItemAssociation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_AnnotatedModelItemAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnnotatedModelItemAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts any runtime object to this type on the native side and wraps the result. A null
    /// pObj is sent as a zero pointer.
    /// </summary>
    public static Domainmodel_AnnotatedModelItemAssociation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_AnnotatedModelItemAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnnotatedModelItemAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The select value comes back as a new wrapper built with ownership true, so disposing it
    /// frees its native copy.
    /// </summary>
    public Domainmodel_DescriptorSelect Name() {
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_Name(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Works like Name. The returned definition select owns its native value and is independent of
    /// this wrapper's lifetime.
    /// </summary>
    public Domainmodel_AnnotatedModelItemDefinitionSelect Definition() {
      Domainmodel_AnnotatedModelItemDefinitionSelect ret = new Domainmodel_AnnotatedModelItemDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_Definition(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The object id is wrapped with ownership false, so disposing the returned id leaves the
    /// native storage alone.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getIdentifiedItem() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_getIdentifiedItem(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores the id on the native object. A null argument is passed as a zero pointer, as getCPtr
    /// shows.
    /// </summary>
    public void setIdentifiedItem(QUALENIX.Sdai.sdai.OdDAIObjectId IdentifiedItem) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_setIdentifiedItem(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(IdentifiedItem));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Mirrors getIdentifiedItem. The returned id does not own its native storage.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getUsedModel() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_getUsedModel(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores the used-model id. As with setIdentifiedItem, a pending native error is rethrown once
    /// the call returns.
    /// </summary>
    public void setUsedModel(QUALENIX.Sdai.sdai.OdDAIObjectId UsedModel) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_setUsedModel(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(UsedModel));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The order matters. The this(...) chain first allocates the native object and sets swigCPtr.
    /// The pending-exception check comes next, so a failed allocation throws before any callbacks
    /// are attached. SwigDirectorConnect then needs the valid swigCPtr to register delegates.
    /// DelegateHolder receives the wrapper only after the delegates exist. Finally the memory
    /// manager's current transaction is queried.
    /// </summary>
    public Domainmodel_AnnotatedModelItemAssociation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnnotatedModelItemAssociation(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_AnnotatedModelItemAssociation>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Looked up with swigMethodTypes17, a single string parameter. Only a subclass override with
    /// exactly that signature switches to the explicit entry point.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(System.String attrName) {
      // The returned value is wrapped as not owned.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_getAttrSwigExplicitDomainmodel_AnnotatedModelItemAssociation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same override test as isA, keyed on a parameterless getInstanceType. The entity
    /// returned is wrapped with the flags used by isA.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_getInstanceTypeSwigExplicitDomainmodel_AnnotatedModelItemAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native success flag unchanged. The value is passed by pointer, so a null val
    /// reaches native code as a zero pointer. Only an override taking (string, OdRxValue), per
    /// swigMethodTypes22, selects the explicit path. An override of the other putAttr overload does
    /// not.
    /// </summary>
    public override bool putAttr(System.String explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_putAttrSwigExplicitDomainmodel_AnnotatedModelItemAssociation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Chooses its entry point with swigMethodTypes18, so only a string-typed testAttr override
    /// counts. The attribute-typed overload is checked separately when callbacks are connected.
    /// </summary>
    public override bool testAttr(System.String explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_testAttrSwigExplicitDomainmodel_AnnotatedModelItemAssociation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Has no return value, so the pending-exception check is the only way a native failure becomes
    /// visible to the caller.
    /// </summary>
    public override void unsetAttr(System.String explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_unsetAttrSwigExplicitDomainmodel_AnnotatedModelItemAssociation(swigCPtr, explicitAttrName);
      else
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static and takes a raw pointer, so it can report the native class name of an object before
    /// any wrapper for it exists.
    /// </summary>
    protected static string getRealClassName(System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as the model overload, but calls the native overload that takes no model. The two are
    /// told apart only by the __SWIG_0 and __SWIG_1 entry points.
    /// </summary>
    public static Domainmodel_AnnotatedModelItemAssociation createObject() {
      Domainmodel_AnnotatedModelItemAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnnotatedModelItemAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// For each overridable method, a delegate is created only if the runtime type overrides it.
    /// Every other slot is passed to director_connect as null, which leaves that method to the
    /// native implementation. For example, a subclass that overrides only getAttr(string) passes a
    /// non-null delegate in slot 17 alone. Overloads get separate slots checked by parameter types,
    /// such as isInstanceOf in slots 12 and 13 and putAttr in slots 22 and 23. The argument order
    /// of director_connect must match the delegate numbering.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_11(SwigDirectorMethodowningModel);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_AnnotatedModelItemAssociation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemAssociation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Finds the public or non-public instance method on the runtime type with exactly the given
    /// parameter types. It returns true only when that method is declared in a strict subclass of
    /// this class. If the runtime type is this class itself, the declaring type is this class or a
    /// base, so the result is false. If subclass Foo overrides isA, the method found is Foo.isA and
    /// the result is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AnnotatedModelItemAssociation));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called from native code. The incoming class pointer is wrapped without ownership so the
    /// native object is not freed, and the virtual queryX runs the managed override. The raw handle
    /// of the result goes back, which is zero when the override returns null.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns only the raw handle of the managed override's result. The native side receives a
    /// pointer, not a managed reference.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Exceptions must not cross back into native code as managed exceptions. Each one is therefore
    /// handed to throw_native_OdError, or, for any other exception type, to
    /// throw_native_exception_string with its ToString text. Since nothing is rethrown, the method
    /// returns normally once the error has been handed over.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(Exception e) { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Casting to OdGiDrawable calls that interface's drawableType. The enum result is returned to
    /// native code as its integer value.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    /// <summary>
    /// Passes the boolean from the OdGiDrawable view straight through, with no exception handling.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Unlike void callbacks, this one must produce a handle. So after reporting the exception to
    /// the native side, it rethrows instead of falling through without a return value.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      try {
        HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return result.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// The cache node pointer is wrapped without ownership before the OdGiDrawable setGsNode is
    /// called. Errors are reported to native code and not rethrown.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(Exception e) { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the raw handle of the current cache node, which is a zero handle if the drawable
    /// returns null.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Calls this.subViewportDraw directly rather than through an interface cast, so the override
    /// on this type is what runs. Exceptions are converted as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(Exception e) { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the viewport pointer without ownership and returns the flag bits from the OdGiDrawable
    /// view unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Passes the regeneration support flags through as an unsigned integer, with no error
    /// handling.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the owning model's raw handle, taken through the OdDAI_OdDAIObjectSDAI view.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// The overload that takes an entity name. Native code passes the name as a string, and it is
    /// registered in slot 12.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// The overload that takes an entity definition. The pointer is wrapped without ownership, and
    /// it is registered in slot 13.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Name-based kind test, registered in slot 14, with the string passed straight through.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    /// <summary>
    /// Definition-based kind test, registered in slot 15. The entity pointer is wrapped as in
    /// isInstanceOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the raw handle of the entity type reported by the OdDAI_OdDAIObjectSDAI view.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Must return a value handle, so each caught exception is reported to native code and then
    /// rethrown, as in id.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
        HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return result.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// The string overload, registered in slot 18, with its result passed through unchanged.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// The attribute overload, registered in slot 19. Its attribute pointer is wrapped with the
    /// second GetRXObject flag set to true, where the entity-typed callbacks pass false.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Runs the OdDAI_ApplicationInstance method. Failures are reported to native code and not
    /// rethrown, so the callback returns normally.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(Exception e) { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Counterpart of setInverseCounterParts, with the same error handling.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(Exception e) { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The native value is wrapped with ownership false, so the managed override can read it
    /// without disposing the native value it points to.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Overload keyed on an explicit attribute object rather than a name, registered in slot 23.
    /// Its value is wrapped without ownership, as in the string overload.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Void callback. Errors are converted to native errors and not rethrown.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(Exception e) { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The comparison result is cast to int for the native side. A managed exception here is not
    /// caught.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// The other instance is wrapped without ownership before the override runs. Errors are handed
    /// to native code as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch(Exception e) { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's boolean directly, with no exception conversion.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the key collection's raw handle. Errors are reported and then rethrown, because a
    /// handle must be produced.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
        HandleRef result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return result.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Parameter-type lists for SwigDerivedClassHasMethod, indexed like the delegate fields. An
    /// empty array matches only a parameterless overload. For example, swigMethodTypes22 (string,
    /// OdRxValue) and swigMethodTypes23 (OdDAI_ExplicitAttribute, OdRxValue) keep the two putAttr
    /// overloads apart.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[]{  };
    private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[]{  };
    private static Type[] swigMethodTypes4 = new Type[]{  };
    private static Type[] swigMethodTypes5 = new Type[]{  };
    private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[]{  };
    private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[]{  };
    private static Type[] swigMethodTypes11 = new Type[]{  };
    private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[]{  };
    private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[]{  };
    private static Type[] swigMethodTypes21 = new Type[]{  };
    private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[]{  };
  
    /// <summary>
    /// Callback signatures as native code calls them: object arguments and results are raw
    /// pointers, and strings and scalars pass as-is. Declaration order is by name, but the numeric
    /// suffix must match the delegate field and its position in the director_connect argument list.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelItemAssociation_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelItemAssociation_1();
    public delegate uint SwigDelegateDomainmodel_AnnotatedModelItemAssociation_10();
    public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelItemAssociation_11();
    public delegate bool SwigDelegateDomainmodel_AnnotatedModelItemAssociation_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_AnnotatedModelItemAssociation_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_AnnotatedModelItemAssociation_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_AnnotatedModelItemAssociation_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelItemAssociation_16();
    public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelItemAssociation_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_AnnotatedModelItemAssociation_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_AnnotatedModelItemAssociation_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_AnnotatedModelItemAssociation_2(IntPtr pSource);
    public delegate void SwigDelegateDomainmodel_AnnotatedModelItemAssociation_20();
    public delegate void SwigDelegateDomainmodel_AnnotatedModelItemAssociation_21();
    public delegate bool SwigDelegateDomainmodel_AnnotatedModelItemAssociation_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_AnnotatedModelItemAssociation_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_AnnotatedModelItemAssociation_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_AnnotatedModelItemAssociation_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_AnnotatedModelItemAssociation_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_AnnotatedModelItemAssociation_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelItemAssociation_28();
    public delegate int SwigDelegateDomainmodel_AnnotatedModelItemAssociation_3();
    public delegate bool SwigDelegateDomainmodel_AnnotatedModelItemAssociation_4();
    public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelItemAssociation_5();
    public delegate void SwigDelegateDomainmodel_AnnotatedModelItemAssociation_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_AnnotatedModelItemAssociation_7();
    public delegate void SwigDelegateDomainmodel_AnnotatedModelItemAssociation_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_AnnotatedModelItemAssociation_9(IntPtr vd);
  }

}
