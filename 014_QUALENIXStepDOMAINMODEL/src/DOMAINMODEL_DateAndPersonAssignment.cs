/*
 * Wraps a native date-and-person assignment record for managed code. Each public member passes the
 * stored native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point, wraps any returned pointer in
 * a managed object, and rethrows any exception the native side left pending. Managed subclasses
 * can also override native virtual methods. The public constructor calls SwigDirectorConnect,
 * which uses reflection to find those overrides and gives native code one delegate per overridden
 * method. The SwigDirectorMethod callbacks then turn native pointers back into managed objects
 * before calling the override. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
/// <summary>
/// Holds its own handle to the native object next to the base class's handle. The base receives a
/// pointer converted by the upcast call, so the two values may differ while naming the same object.
/// </summary>
public class Domainmodel_DateAndPersonAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this class's view of the object. It is paired with this wrapper in a
  /// HandleRef, which keeps the wrapper reachable for the length of any native call that receives
  /// it. Dispose sets it to IntPtr.Zero, and a later Dispose uses that to skip the release.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// One delegate per overridable native method, numbered the same as the swigMethodTypes arrays
  /// and the delegate types. A field stays null unless a subclass overrides that method. Native
  /// code holds only a function pointer to each delegate, so these fields keep the delegates
  /// reachable as long as this object lives; a collected delegate would leave that pointer
  /// dangling. The new modifier hides the same-named base fields, so each class level keeps its own
  /// set.
  /// </summary>
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_0 swigDelegate0;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_1 swigDelegate1;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_2 swigDelegate2;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_3 swigDelegate3;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_4 swigDelegate4;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_5 swigDelegate5;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_6 swigDelegate6;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_7 swigDelegate7;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_8 swigDelegate8;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_9 swigDelegate9;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_10 swigDelegate10;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_11 swigDelegate11;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_12 swigDelegate12;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_13 swigDelegate13;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_14 swigDelegate14;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_15 swigDelegate15;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_16 swigDelegate16;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_17 swigDelegate17;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_18 swigDelegate18;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_19 swigDelegate19;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_20 swigDelegate20;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_21 swigDelegate21;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_22 swigDelegate22;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_23 swigDelegate23;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_24 swigDelegate24;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_25 swigDelegate25;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_26 swigDelegate26;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_27 swigDelegate27;
  new private SwigDelegateDomainmodel_DateAndPersonAssignment_28 swigDelegate28;
    private object locker = new object();

  /// <summary>
  /// Wraps an existing native object. The base constructor gets the pointer after the upcast
  /// conversion, while this class stores the original in swigCPtr. cMemoryOwn decides whether
  /// Dispose deletes the native object. The attribute hides this constructor from editor
  /// completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DateAndPersonAssignment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the native handle of obj. When obj is null it returns a HandleRef holding IntPtr.Zero,
  /// so native calls receive a null pointer rather than the managed side throwing a
  /// NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_DateAndPersonAssignment obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so that two threads cannot both pass the handle check and
  /// delete the native object twice. A wrapper that does not own its object only drops the pointer,
  /// and the native object stays alive.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // swigCMemOwn is inherited, so clearing it before the delete is also seen by
          // base.Dispose. A second Dispose finds the handle already zero and goes straight to the
          // base call.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DateAndPersonAssignment(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so later calls pass a null pointer
        // instead of a stale one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: returns the class descriptor of the native type without needing an instance. Every
  /// native call in this class is followed by the same pending check, which turns an error recorded
  /// during that call into a managed exception thrown at this point.
  /// </summary>
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// When a subclass overrides isA, that override's base call lands here and takes the explicit
    /// entry point, which runs this class's native implementation directly. Taking the virtual
    /// entry instead could dispatch back through the connected delegate to the override and
    /// recurse. An instance of this exact class always takes the virtual entry.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_isASwigExplicitDomainmodel_DateAndPersonAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_isA(swigCPtr))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks the native object for the object matching protocolClass; a null protocolClass reaches
    /// native code as a zero pointer. The entry point is chosen by the same override test as in
    /// isA.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_queryXSwigExplicitDomainmodel_DateAndPersonAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Static: passes the entity definition for this type to native code. It needs no instance and
  /// changes no managed state.
  /// </summary>
  new public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside model and wraps it with both GetRXObject flags true. The
  /// parameterless overload further down creates one without a model argument.
  /// </summary>
  new public static Domainmodel_DateAndPersonAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_DateAndPersonAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DateAndPersonAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a wrapper of this type for the native object behind pObj. A null pObj is passed on as
  /// a zero pointer.
  /// </summary>
  new public static Domainmodel_DateAndPersonAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_DateAndPersonAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DateAndPersonAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Each call builds a new Domainmodel_IdentifierSelect with the ownership flag true, unlike
    /// classifiedAs, which passes false. Two calls therefore give two separate wrapper objects.
    /// </summary>
    public Domainmodel_IdentifierSelect Id() {
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_Id(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same pattern as Id: a new wrapper with the ownership flag true around the native descriptor
    /// select, built on each call.
    /// </summary>
    public Domainmodel_DescriptorSelect Description() {
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Passes the raw pointer of the caller-supplied ClassifiedAs collection, so any change the
  /// native call makes lands in that caller's object. Nothing is returned, and a null argument
  /// becomes IntPtr.Zero.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapper created with ownership false. The set stays owned by the native record and must not be
  /// used after this record is released.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Returns a new Domainmodel_ClassSelect with the ownership flag true, built the same way as
    /// Id.
    /// </summary>
    public Domainmodel_ClassSelect Role() {
      Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_Role(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned object id is wrapped with the ownership flag false, so the new wrapper does not
    /// take over the native id it points at.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedDateAndPerson() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_getAssignedDateAndPerson(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Stores the given id on the native record and is the counterpart of getAssignedDateAndPerson. A
  /// null argument is passed as a zero pointer.
  /// </summary>
  public void setAssignedDateAndPerson(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedDateAndPerson) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_setAssignedDateAndPerson(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedDateAndPerson));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Returns a new select wrapper with the ownership flag true over the element the record is
    /// assigned to, one wrapper per call.
    /// </summary>
    public Domainmodel_DateTimePersonOrganizationElementSelect AssignedTo() {
      Domainmodel_DateTimePersonOrganizationElementSelect ret = new Domainmodel_DateTimePersonOrganizationElementSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_AssignedTo(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Creates a native object owned by this wrapper and then wires up overrides. The pending check
  /// comes before SwigDirectorConnect, so a failed creation throws before any delegate reaches
  /// native code. Inside a constructor, GetType already reports the most-derived class, so the
  /// overrides of a subclass under construction are found. The object is then handed to
  /// DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public Domainmodel_DateAndPersonAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DateAndPersonAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      bool upcast = this.GetType() != typeof(Domainmodel_DateAndPersonAssignment);
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager _memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
       _memoryManager.GetCurrentTransaction();
  }

    /// <summary>
    /// Reads the attribute named attrName; the value comes back wrapped with the ownership flag
    /// false. The entry point is chosen as in isA, so a subclass override of getAttr can call
    /// base.getAttr without looping back into itself.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_getAttrSwigExplicitDomainmodel_DateAndPersonAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition of this instance, choosing the explicit or virtual entry as in
    /// isA.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_getInstanceTypeSwigExplicitDomainmodel_DateAndPersonAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_getInstanceType(swigCPtr))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes val to the explicit attribute named explicitAttrName and returns the native result.
    /// Only this string overload is overridden here. The overload taking an OdDAI_ExplicitAttribute
    /// is reached from native code through SwigDirectorMethodputAttr__SWIG_1.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_putAttrSwigExplicitDomainmodel_DateAndPersonAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native answer for the attribute named explicitAttrName, choosing the entry point
    /// as in isA. The overload taking an OdDAI_Attribute is not overridden in this class.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_testAttrSwigExplicitDomainmodel_DateAndPersonAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears the named attribute on the native record. It uses the same explicit-or-virtual choice
    /// as the other overrides, written as if/else because nothing is returned.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_unsetAttrSwigExplicitDomainmodel_DateAndPersonAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// Static and takes a raw native pointer instead of an instance. It returns the class name that
  /// native code reports for that pointer.
  /// </summary>
  protected new static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless counterpart of createObject(model): creates a native instance with no model
  /// argument and wraps it with the same two GetRXObject flags.
  /// </summary>
  new public static Domainmodel_DateAndPersonAssignment createObject() {
    Domainmodel_DateAndPersonAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DateAndPersonAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    // Director, overridden method connection from native code.
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_DateAndPersonAssignment_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_DateAndPersonAssignment_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_DateAndPersonAssignment_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_DateAndPersonAssignment_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_DateAndPersonAssignment_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_DateAndPersonAssignment_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_DateAndPersonAssignment_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_DateAndPersonAssignment_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_DateAndPersonAssignment_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_DateAndPersonAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_DateAndPersonAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_DateAndPersonAssignment_11(SwigDirectorMethodowningModel);
      // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The string form and the
      // object form are told apart only by their swigMethodTypes arrays, so overriding one
      // overload connects only that overload's slot.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_DateAndPersonAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_DateAndPersonAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_DateAndPersonAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_DateAndPersonAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_DateAndPersonAssignment_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_DateAndPersonAssignment_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_DateAndPersonAssignment_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_DateAndPersonAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_DateAndPersonAssignment_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_DateAndPersonAssignment_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_DateAndPersonAssignment_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_DateAndPersonAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_DateAndPersonAssignment_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_DateAndPersonAssignment_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_DateAndPersonAssignment_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_DateAndPersonAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_DateAndPersonAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Must run after every field above is assigned, because each delegate is turned into a
      // function pointer for native code at this call. Assigning a field later would not reach the
      // native side. The argument order must follow the slot numbers.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateAndPersonAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up the instance method with exactly the given parameter types on the runtime type,
    /// public or not, and reports whether its declaring type lies below this class. IsSubclassOf
    /// returns false for the class itself. Example: if class Custom derives from this class and
    /// overrides getAttr(string), GetMethod returns Custom.getAttr, whose DeclaringType Custom is a
    /// subclass, so the result is true. Without that override, DeclaringType is this class and the
    /// result is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DateAndPersonAssignment));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native callback signatures, one per slot, all using the StdCall convention. Managed wrapper
    /// types cross as IntPtr and are rebuilt inside the matching SwigDirectorMethod. The
    /// declarations are ordered by name as text, so slot 10 follows slot 1 and slot 2 follows slot
    /// 19.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DateAndPersonAssignment_0(global::System.IntPtr protocolClass);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DateAndPersonAssignment_1();
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate uint SwigDelegateDomainmodel_DateAndPersonAssignment_10();
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DateAndPersonAssignment_11();
    /// <summary>
    /// Slots 12 and 14 take the entity name as a string; slots 13 and 15 take a native entity
    /// pointer. These match the two overloads each of isInstanceOf and isKindOf.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate bool SwigDelegateDomainmodel_DateAndPersonAssignment_12(string entityName);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate bool SwigDelegateDomainmodel_DateAndPersonAssignment_13(global::System.IntPtr entityDef);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate bool SwigDelegateDomainmodel_DateAndPersonAssignment_14(string entityName);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate bool SwigDelegateDomainmodel_DateAndPersonAssignment_15(global::System.IntPtr entityDef);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DateAndPersonAssignment_16();
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DateAndPersonAssignment_17(string attrName);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate bool SwigDelegateDomainmodel_DateAndPersonAssignment_18(string explicitAttrName);
    /// <summary>
    /// Slot 19 receives the attribute as a pointer, matching the testAttr overload that takes an
    /// OdDAI_Attribute; slot 18 takes the name as a string.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate bool SwigDelegateDomainmodel_DateAndPersonAssignment_19(global::System.IntPtr attribute);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate void SwigDelegateDomainmodel_DateAndPersonAssignment_2(global::System.IntPtr pSource);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate void SwigDelegateDomainmodel_DateAndPersonAssignment_20();
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate void SwigDelegateDomainmodel_DateAndPersonAssignment_21();
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate bool SwigDelegateDomainmodel_DateAndPersonAssignment_22(string explicitAttrName, global::System.IntPtr val);
    /// <summary>
    /// Slot 23 receives both the attribute and the value as pointers, unlike slot 22, which takes
    /// the attribute name as a string.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate bool SwigDelegateDomainmodel_DateAndPersonAssignment_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate void SwigDelegateDomainmodel_DateAndPersonAssignment_24(string explicitAttrName);
    /// <summary>
    /// Returns int, so the result of comparedToLateImpl is cast to int before it crosses to native
    /// code.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate int SwigDelegateDomainmodel_DateAndPersonAssignment_25(global::System.IntPtr otherInstance);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate void SwigDelegateDomainmodel_DateAndPersonAssignment_26(global::System.IntPtr otherInstance);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate bool SwigDelegateDomainmodel_DateAndPersonAssignment_27(global::System.IntPtr otherInstance);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DateAndPersonAssignment_28();
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate int SwigDelegateDomainmodel_DateAndPersonAssignment_3();
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate bool SwigDelegateDomainmodel_DateAndPersonAssignment_4();
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DateAndPersonAssignment_5();
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate void SwigDelegateDomainmodel_DateAndPersonAssignment_6(global::System.IntPtr pGsNode);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DateAndPersonAssignment_7();
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate void SwigDelegateDomainmodel_DateAndPersonAssignment_8(global::System.IntPtr arg0);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate uint SwigDelegateDomainmodel_DateAndPersonAssignment_9(global::System.IntPtr vd);

    #region swig overriden methods

      /// <summary>
      /// Parameter lists used by SwigDerivedClassHasMethod for an exact-signature lookup, where
      /// index n belongs to delegate slot n. An empty array selects the parameterless overload. A
      /// wrong entry here would leave an override undetected or match the wrong overload.
      /// </summary>
      private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    private static Type[] swigMethodTypes1 = new Type[]{};
    private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    private static Type[] swigMethodTypes3 = new Type[]{};
    private static Type[] swigMethodTypes4 = new Type[]{};
    private static Type[] swigMethodTypes5 = new Type[]{};
    private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
    private static Type[] swigMethodTypes7 = new Type[]{};
    private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    private static Type[] swigMethodTypes10 = new Type[]{};
    private static Type[] swigMethodTypes11 = new Type[]{};
    private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
    private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
    private static Type[] swigMethodTypes16 = new Type[]{};
    private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
    private static Type[] swigMethodTypes20 = new Type[]{};
    private static Type[] swigMethodTypes21 = new Type[]{};
    private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
    private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
    private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
    private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
    private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
    private static Type[] swigMethodTypes28 = new Type[]{};

    /// <summary>
    /// Called by native code when it dispatches queryX to managed code. The protocol-class pointer
    /// is wrapped with both flags false, the virtual queryX runs and reaches the override, and the
    /// native pointer of the result is returned.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmpprotocolClass = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false);
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(tmpprotocolClass)).Handle;
    }

    /// <summary>
    /// Returns the native pointer of the class descriptor that the overriding isA reports.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Wraps the source pointer and calls the managed copyFrom. Exceptions are caught so they do
    /// not propagate into the native caller, and each is reported to the native side instead. The
    /// three Od error types are passed as the error object itself. Anything else is passed as its
    /// ToString text, which holds the exception type, message and stack trace. The handlers are
    /// tried top to bottom.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxObject tmppSource = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false);
      copyFrom(tmppSource);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Calls drawableType through the OdGiDrawable view of this object and converts the result to
    /// int for native code.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
    }

    /// <summary>
    /// Returns the override's answer directly, with no exception handling around the call.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Wrapped in an immediately invoked lambda so that a value-returning callback can use the same
    /// try/catch reporting as the void ones. Every path through the lambda must return or throw, so
    /// each handler reports the error to native code and then rethrows.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
          return new Func<global::System.IntPtr>(() => {
            try {
              HandleRef ptr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
              return ptr.Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
              throw ex;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
              throw ex;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
              throw ex;
            } catch (Exception ex) {
              DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
              throw ex;
            }
          })();
    }

    /// <summary>
    /// Wraps the cache pointer with both flags false and passes it to setGsNode through the
    /// OdGiDrawable view. Errors are reported the same way as in SwigDirectorMethodcopyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdGsCache tmppGsNode = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false);
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(tmppGsNode);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the native pointer of the cache object that gsNode reports, with no exception
    /// handling.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport-draw pointer with both flags false and calls subViewportDraw. Errors are
    /// reported the same way as in SwigDirectorMethodcopyFrom.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw tmparg0 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false);
      this.subViewportDraw(tmparg0);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Wraps vd the same way and returns the flags computed by the override. Unlike the void
    /// callbacks, there is no catch here.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw tmpvd = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false);
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(tmpvd);
    }

    /// <summary>
    /// Returns the override's flags unchanged, with no exception handling.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the native pointer of the model that owningModel reports, read through the
    /// OdDAI_OdDAIObjectSDAI view.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// String overload, slot 12: the entity name crosses as a string, so no wrapping is needed.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// Entity overload, slot 13: the definition pointer is wrapped with both flags false before the
    /// call.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      QUALENIX.Sdai.sdai.OdDAI_Entity tmpentityDef = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false);
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(tmpentityDef);
    }

    /// <summary>
    /// String overload of isKindOf, slot 14, forwarded unchanged.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    /// <summary>
    /// Entity overload of isKindOf, slot 15, wrapping the definition pointer the same way as
    /// isInstanceOf does.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      QUALENIX.Sdai.sdai.OdDAI_Entity tmpentityDef = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false);
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(tmpentityDef);
    }

    /// <summary>
    /// Returns the native pointer of the entity definition that getInstanceType reports.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Uses the same lambda with report-then-rethrow as SwigDirectorMethodid and returns the native
    /// pointer of the attribute value that getAttr produces.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
          return new Func<global::System.IntPtr>(() => {
            try {
              HandleRef ptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
              return ptr.Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
              throw ex;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
              throw ex;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
              throw ex;
            } catch (Exception ex) {
              DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
              throw ex;
            }
          })();
    }

    /// <summary>
    /// Forwards the attribute name unchanged and returns the result, with no exception handling.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// The attribute pointer is wrapped with true as the second GetRXObject flag, unlike most
    /// callbacks here, which pass false.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      QUALENIX.Sdai.sdai.OdDAI_Attribute tmpattribute = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false);
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(tmpattribute);
    }

    /// <summary>
    /// Takes no arguments and returns nothing. It only forwards the call and reports any exception
    /// to native code, the same way as SwigDirectorMethodcopyFrom.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
      setInverseCounterParts();
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Mirror of SwigDirectorMethodsetInverseCounterParts for the reset call, with the same error
    /// reporting.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
      resetInverseCounterParts();
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The value is wrapped with the ownership flag false, so the temporary wrapper does not take
    /// over the caller's native value. The string overload of putAttr is called and its result
    /// returned with no catch.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue tmpval = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false);
      return putAttr(explicitAttrName, tmpval);
    }

    /// <summary>
    /// Wraps the attribute with the second flag true, as in SwigDirectorMethodtestAttr__SWIG_1, and
    /// the value without ownership. It then calls the putAttr overload that takes an
    /// OdDAI_ExplicitAttribute.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute tmpexplicitAttr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue tmpval = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false);
      return putAttr(tmpexplicitAttr, tmpval);
    }

    /// <summary>
    /// Forwards the name to unsetAttr and reports any exception to native code instead of letting
    /// it propagate.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
      unsetAttr(explicitAttrName);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Wraps the other instance with both flags false and casts the comparison result to int,
    /// matching the int return of slot 25.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance tmpotherInstance = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false);
      return (int)(comparedToLateImpl(tmpotherInstance));
    }

    /// <summary>
    /// Wraps the other instance and calls copyFromLateImpl, reporting any exception to native code
    /// the same way as SwigDirectorMethodcopyFrom.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
      try {
        QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance tmpotherInstance = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false);
      copyFromLateImpl(tmpotherInstance);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the override's bool directly. Unlike SwigDirectorMethodcopyFromLateImpl, it has no
    /// catch around the call.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance tmpotherInstance = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false);
      return copyFromEarlyImpl(tmpotherInstance);
    }

    /// <summary>
    /// Returns the native pointer of the key collection from getDynamicAttributesKeyData. It uses
    /// the same lambda with report-then-rethrow as SwigDirectorMethodid, so an error is reported to
    /// native code before the rethrow.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
          return new Func<global::System.IntPtr>(() => {
            try {
              HandleRef ptr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
              return ptr.Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
              throw ex;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
              throw ex;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
              throw ex;
            } catch (Exception ex) {
              DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
              throw ex;
            }
          })();
    }

    #endregion

}
}
