/*
 * Wraps a native product-design association record in a managed class, so .NET code can read and
 * set its associated configuration and design, read its description and classification, and work
 * with generic attributes by name. Each wrapper method passes the stored native pointer through
 * DOMAINMODEL_GlobalsPINVOKE and then checks SWIGPendingException, so an error the native call
 * recorded is thrown in managed code. When a subclass redeclares one of the overridable methods,
 * SwigDirectorConnect finds it by reflection and passes the native object a delegate for it, so
 * native code can call back into the override. The overridable wrappers use the same reflection
 * test to choose between two native entry points. Dispose deletes the native object only if this
 * wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
 using System;
 using System.Runtime.InteropServices;

public class Domainmodel_ProductDesignAssociation : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Holds the pointer to this class's own native object. The base class is given the upcast
  /// pointer instead. Wrapping the pointer in a HandleRef keeps this wrapper reachable for the
  /// length of each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate field for each callback slot, 0 through 28. A slot stays null unless
  /// SwigDirectorConnect finds the matching method redeclared in a subclass. Keeping the delegates
  /// in fields ties their lifetime to the wrapper while native code holds them.
  /// </summary>
  SwigDelegateDomainmodel_ProductDesignAssociation_0 swigDelegate0;
  SwigDelegateDomainmodel_ProductDesignAssociation_1 swigDelegate1;
  SwigDelegateDomainmodel_ProductDesignAssociation_2 swigDelegate2;
  SwigDelegateDomainmodel_ProductDesignAssociation_3 swigDelegate3;
  SwigDelegateDomainmodel_ProductDesignAssociation_4 swigDelegate4;
  SwigDelegateDomainmodel_ProductDesignAssociation_5 swigDelegate5;
  SwigDelegateDomainmodel_ProductDesignAssociation_6 swigDelegate6;
  SwigDelegateDomainmodel_ProductDesignAssociation_7 swigDelegate7;
  SwigDelegateDomainmodel_ProductDesignAssociation_8 swigDelegate8;
  SwigDelegateDomainmodel_ProductDesignAssociation_9 swigDelegate9;
  SwigDelegateDomainmodel_ProductDesignAssociation_10 swigDelegate10;
  SwigDelegateDomainmodel_ProductDesignAssociation_11 swigDelegate11;
  SwigDelegateDomainmodel_ProductDesignAssociation_12 swigDelegate12;
  SwigDelegateDomainmodel_ProductDesignAssociation_13 swigDelegate13;
  SwigDelegateDomainmodel_ProductDesignAssociation_14 swigDelegate14;
  SwigDelegateDomainmodel_ProductDesignAssociation_15 swigDelegate15;
  SwigDelegateDomainmodel_ProductDesignAssociation_16 swigDelegate16;
  SwigDelegateDomainmodel_ProductDesignAssociation_17 swigDelegate17;
  SwigDelegateDomainmodel_ProductDesignAssociation_18 swigDelegate18;
  SwigDelegateDomainmodel_ProductDesignAssociation_19 swigDelegate19;
  SwigDelegateDomainmodel_ProductDesignAssociation_20 swigDelegate20;
  SwigDelegateDomainmodel_ProductDesignAssociation_21 swigDelegate21;
  SwigDelegateDomainmodel_ProductDesignAssociation_22 swigDelegate22;
  SwigDelegateDomainmodel_ProductDesignAssociation_23 swigDelegate23;
  SwigDelegateDomainmodel_ProductDesignAssociation_24 swigDelegate24;
  SwigDelegateDomainmodel_ProductDesignAssociation_25 swigDelegate25;
  SwigDelegateDomainmodel_ProductDesignAssociation_26 swigDelegate26;
  SwigDelegateDomainmodel_ProductDesignAssociation_27 swigDelegate27;
  SwigDelegateDomainmodel_ProductDesignAssociation_28 swigDelegate28;
  object locker = new object();

  /// <summary>
  /// Takes an existing native pointer. The base constructor receives the pointer converted by the
  /// native upcast function, and cMemoryOwn decides whether Dispose later deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ProductDesignAssociation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the unconverted pointer, because this class's own native entry points take the
    // derived pointer and not the base view of it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle. Every method that forwards an argument through getCPtr
  /// therefore passes a null native pointer for null, and does not throw in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ProductDesignAssociation obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the wrapper so that two threads disposing it at once cannot both delete the native
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clears ownership before calling delete. A second Dispose, or a nested one, then finds
          // the flag false and does not delete again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProductDesignAssociation(swigCPtr);
        }
        // Zeroing the handle turns any later Dispose at this level into a no-op. Any method called
        // after this passes a null pointer to native code.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Base disposal runs on every call, including calls where this level had already been
      // cleared.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Returns the native class descriptor for this record type. It needs no instance and can be
  /// called before any object exists.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_desc(), false, true);
    // An error raised during the native call is recorded rather than thrown, and is thrown here
    // after the call returns. The value in ret is then discarded. Every wrapper in this class
    // follows the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs a reflection lookup on every call. If a subclass redeclares isA(), the explicit native
  /// entry point is used; otherwise the ordinary one is used. Either way the returned pointer is
  /// wrapped by GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_isASwigExplicitDomainmodel_ProductDesignAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass is forwarded as a zero handle. The entry point is chosen as in isA, using
  /// the parameter list in swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_queryXSwigExplicitDomainmodel_ProductDesignAssociation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and tied to no instance. It forwards the entity definition, and a null entity becomes a
  /// zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native record inside the given model. The overload at the end of the class takes
  /// no model and calls a different native entry point.
  /// </summary>
  public static Domainmodel_ProductDesignAssociation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ProductDesignAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductDesignAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives a wrapper of this type for any wrapped object. The object's pointer is forwarded through
  /// its own getCPtr, so a null pObj is passed on as a zero pointer.
  /// </summary>
  public static Domainmodel_ProductDesignAssociation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ProductDesignAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductDesignAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The select wrapper is built with true as its ownership argument, unlike classifiedAs and the
  /// id getters, which pass false.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the caller's collection as a raw IntPtr rather than a HandleRef. The method returns
  /// nothing, so any result can only come back through that collection.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set does not own its memory and depends on this record staying alive.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Shares the native set with this record and returns no copy, so disposing this record must
    // wait until the caller is done with the set.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id wrapper is built with false as its second argument, as classifiedAs is. Disposing the
  /// returned id therefore follows the same no-ownership rule.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedConfiguration() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_getAssociatedConfiguration(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the id's native pointer. A null id is sent as a zero pointer, so the native side
  /// receives an empty reference rather than a managed exception.
  /// </summary>
  public void setAssociatedConfiguration(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedConfiguration) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_setAssociatedConfiguration(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedConfiguration));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the design reference. Like getAssociatedConfiguration, it wraps the result with false as
  /// the second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedDesign() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_getAssociatedDesign(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors setAssociatedConfiguration for the design reference, including passing a null id as a
  /// zero pointer.
  /// </summary>
  public void setAssociatedDesign(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedDesign) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_setAssociatedDesign(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedDesign));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper. The chained constructor stores swigCPtr
  /// before this body runs, so the connect step below receives a valid pointer.
  /// </summary>
  public Domainmodel_ProductDesignAssociation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProductDesignAssociation(), true) {
    // Checks for a failed native creation before any callbacks are wired, so a failure throws
    // before delegates are handed to native code.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // Runs after every constructor in the chain has returned. GetType() therefore already reports
    // the most-derived subclass, which the reflection checks depend on.
    SwigDirectorConnect();

    // Passes the wrapper to DelegateHolder after the delegate fields are filled, so it receives
    // them in their final state.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();;
  }

  /// <summary>
  /// Looks up an attribute value by name. The result is wrapped with false as the OdRxValue's
  /// second argument, and the entry point is chosen by the swigMethodTypes17 check.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_getAttrSwigExplicitDomainmodel_ProductDesignAssociation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this record. The entry point is chosen by the
  /// swigMethodTypes16 check.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_getInstanceTypeSwigExplicitDomainmodel_ProductDesignAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the value's native pointer, so a null val arrives as a zero pointer. The returned bool
  /// comes straight from the native call.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_putAttrSwigExplicitDomainmodel_ProductDesignAssociation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value. A recorded native error is the only way a failure shows up here.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_setInverseCounterPartsSwigExplicitDomainmodel_ProductDesignAssociation(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_setInverseCounterParts(swigCPtr);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the attribute name and returns the native bool unchanged. The entry point is chosen
  /// by the swigMethodTypes18 check.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_testAttrSwigExplicitDomainmodel_ProductDesignAssociation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like setInverseCounterParts, it returns nothing, so a failure shows up only as a recorded
  /// native error.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_unsetAttrSwigExplicitDomainmodel_ProductDesignAssociation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native class of an object before
  /// any managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload. It uses a separate native entry point from the model-taking one and
  /// wraps the result the same way.
  /// </summary>
  public static Domainmodel_ProductDesignAssociation createObject() {
    Domainmodel_ProductDesignAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductDesignAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the callback slots one by one. Each slot is set only if the subclass redeclares the
  /// method with exactly the parameter types in the matching swigMethodTypes array. Overloads that
  /// share a name, such as isInstanceOf, isKindOf, testAttr and putAttr, are told apart only by
  /// those arrays.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ProductDesignAssociation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ProductDesignAssociation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ProductDesignAssociation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ProductDesignAssociation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ProductDesignAssociation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ProductDesignAssociation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ProductDesignAssociation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ProductDesignAssociation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ProductDesignAssociation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ProductDesignAssociation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ProductDesignAssociation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ProductDesignAssociation_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ProductDesignAssociation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ProductDesignAssociation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ProductDesignAssociation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ProductDesignAssociation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ProductDesignAssociation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ProductDesignAssociation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ProductDesignAssociation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ProductDesignAssociation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ProductDesignAssociation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ProductDesignAssociation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ProductDesignAssociation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ProductDesignAssociation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ProductDesignAssociation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ProductDesignAssociation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ProductDesignAssociation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ProductDesignAssociation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ProductDesignAssociation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 slots positionally, null ones included. Argument n must stay swigDelegate n,
    // because the native side tells the callbacks apart only by their position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductDesignAssociation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method with exactly the given parameter types, public or not, on the runtime type.
  /// It reports true only when the declaring type lies strictly below this class. For a plain
  /// instance, isA resolves to this class, and a type is not its own subclass, so the result is
  /// false. A subclass that overrides isA gets true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // If no method matches the name and types, GetMethod returns null, and reading DeclaringType
    // throws NullReferenceException. Every name and type pair checked must therefore resolve on
    // the runtime type.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProductDesignAssociation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entered from native code only through slot 0. It wraps the incoming pointer, calls the virtual
  /// queryX so the subclass override runs, and returns the result's raw handle, which is zero if
  /// the override returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class descriptor as a raw handle. A null result becomes IntPtr.Zero
  /// through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every managed exception is caught here instead of unwinding into the native caller. The three
  /// error types are passed whole to throw_native_OdError, while any other exception is reduced to
  /// its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
try {
 this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (global::System.Exception e) {
 DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// Calls drawableType through the OdGiDrawable view of this object and casts the result to int to
  /// fit the delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the bool result of isPersistent directly. This callback has no catch.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside an immediately invoked Func because the method must return a handle.
  /// Each catch reports the error to native code and then rethrows, which satisfies the rule that
  /// every path returns a value or throws.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new System.Func<System.IntPtr>(() => {
try
{
global::System.Runtime.InteropServices.HandleRef swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
return swig_r.Handle;
}
catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
{
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
}
catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
{
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
}
catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
{
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
}
catch(global::System.Exception e)
{
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
}
}).Invoke();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and passes it to setGsNode. Exceptions are reported in the
  /// same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
try {
 ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (global::System.Exception e) {
 DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// Returns the raw handle of gsNode's result. A null cache becomes IntPtr.Zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls the virtual subViewportDraw. Exceptions are reported
  /// in the same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
try {
 this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (global::System.Exception e) {
 DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// Wraps vd and returns the override's flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's regeneration flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI view and returns the model's raw handle,
  /// or zero if the result is null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Slot 12, the name-based overload, which is matched by swigMethodTypes12 (string).
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Slot 13, the overload taking an entity definition. It wraps the pointer before calling, and is
  /// matched by swigMethodTypes13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slot 14, the same name-versus-definition split as isInstanceOf, here for the name.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Slot 15. It wraps the entity pointer and returns the override's bool.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the entity definition from getInstanceType as a raw handle, so a null result reaches
  /// native code as zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func pattern as the id callback, so it can report an error to native code and
  /// still satisfy the need to return a handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<System.IntPtr>(() => {
try
{
global::System.Runtime.InteropServices.HandleRef swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
return swig_r.Handle;
}
catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
{
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
}
catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
{
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
}
catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
{
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
}
catch(global::System.Exception e)
{
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
}
}).Invoke();
  }

  /// <summary>
  /// Slot 18, the overload keyed by name.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Slot 19. The attribute pointer is wrapped with true as GetRXObject's first flag, as is the
  /// explicit attribute in slot 23, while the other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual setInverseCounterParts. This slot is connected only when a subclass
  /// redeclares the method, so the call reaches that override.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
try {
 setInverseCounterParts();
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (global::System.Exception e) {
 DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// Paired with slot 20 and reaches the subclass's resetInverseCounterParts. Exceptions are
  /// reported in the same way.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
try {
 resetInverseCounterParts();
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (global::System.Exception e) {
 DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// The incoming value is wrapped with false, so, as with classifiedAs, the wrapper does not own
  /// the native value it was given.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23. It takes the attribute as a definition rather than a name and is matched by
  /// swigMethodTypes23.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr with the name. A thrown exception is reported to native code and
  /// not rethrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
try {
 unsetAttr(explicitAttrName);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (global::System.Exception e) {
 DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// The override's comparison result is cast to int for the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl. Exceptions are reported in the same way
  /// as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
try {
 copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
 DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (global::System.Exception e) {
 DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// Returns the override's bool directly. Unlike the late-copy callback, it has no catch.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the Func wrapper so the key collection's handle can be returned, or the error reported
  /// and rethrown.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<System.IntPtr>(() => {
try
{
global::System.Runtime.InteropServices.HandleRef swig_r = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
return swig_r.Handle;
}
catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
{
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
}
catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
{
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
}
catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
{
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
}
catch(global::System.Exception e)
{
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
}
}).Invoke();
  }

  /// <summary>
  /// Each array is the exact parameter list that GetMethod must match for slot n. The arrays are
  /// static, so every instance shares them. An empty array matches only a parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Slots 12 and 13 share the name isInstanceOf. The string type here versus OdDAI_Entity in the
  /// next array is what keeps the two checks apart.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Slots 22 and 23 are both putAttr. They differ only in their first parameter, string here and
  /// OdDAI_ExplicitAttribute in the next array.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Delegate type n is the native-facing signature for slot n. Object arguments and results cross
  /// the boundary as IntPtr, while names cross as string.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProductDesignAssociation_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProductDesignAssociation_1();
  public delegate void SwigDelegateDomainmodel_ProductDesignAssociation_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ProductDesignAssociation_3();
  public delegate bool SwigDelegateDomainmodel_ProductDesignAssociation_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProductDesignAssociation_5();
  public delegate void SwigDelegateDomainmodel_ProductDesignAssociation_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProductDesignAssociation_7();
  public delegate void SwigDelegateDomainmodel_ProductDesignAssociation_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ProductDesignAssociation_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ProductDesignAssociation_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProductDesignAssociation_11();
  public delegate bool SwigDelegateDomainmodel_ProductDesignAssociation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProductDesignAssociation_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ProductDesignAssociation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProductDesignAssociation_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProductDesignAssociation_16();
  /// <summary>
  /// Returns the attribute value as a raw pointer, which is the shape SwigDirectorMethodgetAttr
  /// hands back to native code.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProductDesignAssociation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ProductDesignAssociation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ProductDesignAssociation_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ProductDesignAssociation_20();
  public delegate void SwigDelegateDomainmodel_ProductDesignAssociation_21();
  public delegate bool SwigDelegateDomainmodel_ProductDesignAssociation_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ProductDesignAssociation_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ProductDesignAssociation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ProductDesignAssociation_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ProductDesignAssociation_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ProductDesignAssociation_27(global::System.IntPtr otherInstance);
  /// <summary>
  /// Slot 28 takes nothing and returns the key collection's handle, matching
  /// SwigDirectorMethodgetDynamicAttributesKeyData.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProductDesignAssociation_28();
}
}
