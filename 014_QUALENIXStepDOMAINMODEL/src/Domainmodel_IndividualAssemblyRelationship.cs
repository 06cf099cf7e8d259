/*
 * Wraps a native domain-model relationship object so C# code can create it, read and set its
 * attributes and test its type; each call passes swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry
 * point, checks for a pending native exception and wraps any returned pointer. Calls also run the
 * other way: the parameterless constructor builds a native object, then registers delegates for
 * each virtual method a C# subclass overrides, so native code reaches those overrides through the
 * SwigDirectorMethod handlers. SwigDerivedClassHasMethod, fed by the static parameter-type arrays,
 * chooses those delegates and the native entry point each overridable wrapper uses. Dispose
 * deletes the native object at most once, and only when it is owned.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// Derives from Domainmodel_OdDOMAINMODELInstance; the base keeps the upcast pointer from the
  /// constructor and the inherited swigCMemOwn flag, which Dispose here reads and clears.
  /// </summary>
  public class Domainmodel_IndividualAssemblyRelationship : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// Native pointer for this class's view of the object, held in a HandleRef so the wrapper stays
    /// reachable while a P/Invoke call that receives it is running. Every instance method passes
    /// it; Dispose replaces it with a zero handle, after which getCPtr returns that zero handle.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// Each of the 29 delegate fields holds the callback for one overridable method, indexed the
    /// same as swigMethodTypes0 to swigMethodTypes28. A field stays null unless SwigDirectorConnect
    /// finds an override; keeping the delegate in a field means this object references it, since
    /// the garbage collector does not track references held by native code.
    /// </summary>
    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_0 swigDelegate0;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_1 swigDelegate1;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_2 swigDelegate2;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_3 swigDelegate3;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_4 swigDelegate4;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_5 swigDelegate5;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_6 swigDelegate6;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_7 swigDelegate7;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_8 swigDelegate8;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_9 swigDelegate9;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_10 swigDelegate10;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_11 swigDelegate11;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_12 swigDelegate12;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_13 swigDelegate13;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_14 swigDelegate14;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_15 swigDelegate15;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_16 swigDelegate16;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_17 swigDelegate17;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_18 swigDelegate18;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_19 swigDelegate19;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_20 swigDelegate20;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_21 swigDelegate21;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_22 swigDelegate22;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_23 swigDelegate23;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_24 swigDelegate24;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_25 swigDelegate25;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_26 swigDelegate26;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_27 swigDelegate27;

    private Domainmodel_IndividualAssemblyRelationship.SwigDelegateDomainmodel_IndividualAssemblyRelationship_28 swigDelegate28;

    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it. The base
    /// constructor gets the pointer converted by the upcast call, while swigCPtr keeps the pointer
    /// as given, so each level of the hierarchy holds the address it expects.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_IndividualAssemblyRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the handle to pass to native calls; a null wrapper yields a HandleRef around
    /// IntPtr.Zero, so native code receives a null pointer instead of C# throwing
    /// NullReferenceException.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_IndividualAssemblyRelationship obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object while holding a lock on this wrapper. On a second call the handle
    /// is already zero, so nothing is deleted again, but base.Dispose still runs each time.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // The ownership flag is cleared before the delete call, so even if the delete throws, a
          // later Dispose finds the flag false and does not delete the same pointer again.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_IndividualAssemblyRelationship(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
          // wrapper also stops passing the pointer after Dispose.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base then releases its own upcast pointer while this lock is still held.
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// Returns the runtime class descriptor for this type without needing an instance; new hides the
  /// inherited desc. The result is wrapped with false as GetRXObject's second argument, unlike
  /// createObject and cast, which pass true.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_desc(), false, true);
    // A native failure is recorded as a pending exception instead of being thrown through the
    // call, so each wrapper checks the flag right after its native call and throws the retrieved
    // exception, discarding ret. The same check follows every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a C# subclass overrides isA and calls base.isA(), the explicit entry point runs the
  /// native class's own implementation; the plain entry point dispatches virtually and, through the
  /// director, would reach the C# override again and recurse without end. Without an override the
  /// plain virtual call is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_isASwigExplicitDomainmodel_IndividualAssemblyRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as isA, keyed by swigMethodTypes0 so only an override taking an OdRxClass
  /// counts; the result is wrapped with false as GetRXObject's second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_queryXSwigExplicitDomainmodel_IndividualAssemblyRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that hands an OdDAI_Entity to the native initEntity for this class; it touches no
  /// instance state, so it needs no object of this type.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance for the given model and wraps it with true as GetRXObject's
  /// second argument, the same value the parameterless createObject and cast pass. The two
  /// createObject overloads map to different native entry points, __SWIG_0 and __SWIG_1.
  /// </summary>
  public static Domainmodel_IndividualAssemblyRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_IndividualAssemblyRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IndividualAssemblyRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject to this type through the native cast entry point and wraps it
  /// with true as the second GetRXObject argument; new hides the inherited cast with the same
  /// signature.
  /// </summary>
  public static new Domainmodel_IndividualAssemblyRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_IndividualAssemblyRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IndividualAssemblyRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the identifier as a select wrapper built directly with its constructor and true as the
  /// ownership argument, so each call yields a new wrapper object around the pointer the native
  /// call returned.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built the same way as Id, with true passed as the ownership argument of the new
  /// Domainmodel_DescriptorSelect.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the caller's OdDAIObjectIds as a raw IntPtr taken from its HandleRef, not as the
  /// HandleRef itself, and returns no value of its own.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getClassifiedAs, this returns a set wrapper instead of taking one from the caller.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // This wrapper does not own the set it returns.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the relating side as an object id wrapper constructed with false as its ownership
  /// argument, whereas getInvIsRealizationOf passes true for its id.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the given id's handle to native code; it pairs with getRelating, and the pending check
  /// turns any native failure into a C# exception.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The related side is exposed only through this select wrapper, built with true as its ownership
  /// argument; there is no matching setter here.
  /// </summary>
  public Domainmodel_IndividualOrPartViewSelect Related() {
    Domainmodel_IndividualOrPartViewSelect ret = new Domainmodel_IndividualOrPartViewSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_Related(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the inverse link as an OdDAIObjectId built with true as its ownership argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getInvIsRealizationOf() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_getInvIsRealizationOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper and then wires up the director. Order matters:
  /// the native object must exist, and any pending exception must already be thrown, before
  /// SwigDirectorConnect hands swigCPtr and the delegates to native code.
  /// </summary>
  public Domainmodel_IndividualAssemblyRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_IndividualAssemblyRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // Registration runs inside the constructor but uses GetType() of the object being built, so a
    // subclass instance registers its own overrides even though only this constructor's code
    // performs the check.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_IndividualAssemblyRelationship>(this);
  
  var mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
  var tr = mm.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name, choosing the explicit native entry when a subclass overrides
  /// getAttr(string), so a base call from that override does not loop back into it. The returned
  /// OdRxValue wrapper is constructed with false as its ownership argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_getAttrSwigExplicitDomainmodel_IndividualAssemblyRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, using the same override test
  /// keyed by swigMethodTypes16, the empty parameter list.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_getInstanceTypeSwigExplicitDomainmodel_IndividualAssemblyRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name and returns the native bool. swigMethodTypes22 is {string,
  /// OdRxValue}, so only an override of this string overload switches to the explicit entry; an
  /// override of the OdDAI_ExplicitAttribute overload does not.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_putAttrSwigExplicitDomainmodel_IndividualAssemblyRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for whether the named attribute is set. The override test uses the
  /// string signature in swigMethodTypes18, not the OdDAI_Attribute overload in swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_testAttrSwigExplicitDomainmodel_IndividualAssemblyRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute; since nothing is returned, the if/else just picks one entry point
  /// and the pending check is the only way a failure is reported.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_unsetAttrSwigExplicitDomainmodel_IndividualAssemblyRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected; takes a raw pointer instead of a wrapper, so it can be asked about a
  /// native object that has no C# wrapper.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject, calling a different native entry point from the model
  /// overload and wrapping the result with the same true second argument.
  /// </summary>
  public static Domainmodel_IndividualAssemblyRelationship createObject() {
    Domainmodel_IndividualAssemblyRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IndividualAssemblyRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate for each overridable method that the runtime type overrides and hands all 29
  /// slots to native code in one call. A slot for a method that is not overridden stays null and is
  /// passed as null. Each delegate points at a private SwigDirectorMethod handler that turns native
  /// pointers into wrappers and calls the virtual method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart only by their parameter arrays: swigMethodTypes12
    // is {string} and swigMethodTypes13 is {OdDAI_Entity}, so overriding one registers just its
    // own delegate. isKindOf, testAttr and putAttr follow the same pattern below.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_IndividualAssemblyRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments must stay in index order 0 to 28, since native code receives the delegates by
    // position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualAssemblyRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the most-derived instance method with this exact name and parameter list, public or
  /// not, and reports whether it is declared below this class. Example: a subclass overriding isA()
  /// gets a MethodInfo whose DeclaringType is that subclass, so IsSubclassOf returns true; without
  /// the override the declaring type is this class or an ancestor, and IsSubclassOf returns false
  /// for both, since a type is not a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_IndividualAssemblyRelationship));
      return hasDerivedMethod;
    }

  /// <summary>
  /// Callback for native queryX calls: wraps the raw class pointer with false as the second
  /// GetRXObject argument, calls the virtual queryX, which reaches the override, and returns the
  /// raw handle of the result. There is no try block, so an exception from the override is not
  /// converted here.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks like this one report C# exceptions to native code instead of letting them leave
  /// the callback. The OdEdEmptyInput and OdEdOtherInput clauses come before OdError, and C# takes
  /// the first matching clause.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      // Exceptions outside the OdError family reach native code only as their ToString() text, so
      // their type and fields are not kept.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casting this to OdGiDrawable does not change which implementation runs, since the call still
  /// dispatches virtually to the override; the result is converted to int for delegate 3's
  /// signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks report the exception to native code and then throw e again, so this
  /// path never returns a handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

  /// <summary>
  /// Wraps the incoming cache pointer with false as the second GetRXObject argument and forwards it
  /// to setGsNode, reporting failures as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache from gsNode; there is no try block, so exceptions are not
  /// converted here.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Viewport draw callback; the draw context pointer is wrapped as OdGiViewportDraw before
  /// subViewportDraw runs, with exceptions reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport pointer the same way and converts the returned flags to uint to match
  /// delegate 9's return type.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI view of this and returns the model's raw
  /// handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload; the string goes straight through, while the entity overloads first wrap
  /// an IntPtr as OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// Same split as isInstanceOf: this overload takes the name, the next one an entity pointer.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// Returns the raw handle of the OdDAI_Entity from getInstanceType, the same virtual that the
  /// public getInstanceType wrapper overrides.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue from getAttr; on failure it reports and then throws e
  /// again, as in id.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

  /// <summary>
  /// Both testAttr callbacks return the bool directly, with no try block.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with true as the second GetRXObject argument, where the
  /// entity overloads pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true));
  }

  /// <summary>
  /// Callback for setInverseCounterParts, which takes no arguments; failures are reported to native
  /// code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of the setInverseCounterParts callback, with the same exception reporting.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped in a new OdRxValue with false as its ownership argument, then
  /// passed to the string overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload keyed by swigMethodTypes23; the attribute pointer is wrapped with true as the second
  /// GetRXObject argument and the value as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback, so unsetAttr failures are reported to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for delegate 25; there is no try block.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Copies from another instance whose pointer is wrapped as OdDAI_ApplicationInstance; failures
  /// are reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns copyFromEarlyImpl's bool directly; unlike copyFromLateImpl it has no try block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Returns the raw handle of the attribute key collection; exceptions are reported and thrown
  /// again as in id.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Delegate types for the 29 callbacks, in index order. Object arguments and results travel as
    /// IntPtr, names as string, and drawable type or flag results as int or uint, matching the
    /// casts in the SwigDirectorMethod handlers.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualAssemblyRelationship_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualAssemblyRelationship_1();
    public delegate void SwigDelegateDomainmodel_IndividualAssemblyRelationship_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_IndividualAssemblyRelationship_3();
    public delegate bool SwigDelegateDomainmodel_IndividualAssemblyRelationship_4();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualAssemblyRelationship_5();
    public delegate void SwigDelegateDomainmodel_IndividualAssemblyRelationship_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualAssemblyRelationship_7();
    public delegate void SwigDelegateDomainmodel_IndividualAssemblyRelationship_8(global::System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_IndividualAssemblyRelationship_9(global::System.IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_IndividualAssemblyRelationship_10();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualAssemblyRelationship_11();
    public delegate bool SwigDelegateDomainmodel_IndividualAssemblyRelationship_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_IndividualAssemblyRelationship_13(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_IndividualAssemblyRelationship_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_IndividualAssemblyRelationship_15(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualAssemblyRelationship_16();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualAssemblyRelationship_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_IndividualAssemblyRelationship_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_IndividualAssemblyRelationship_19(global::System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_IndividualAssemblyRelationship_20();
    public delegate void SwigDelegateDomainmodel_IndividualAssemblyRelationship_21();
    public delegate bool SwigDelegateDomainmodel_IndividualAssemblyRelationship_22(string explicitAttrName, global::System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_IndividualAssemblyRelationship_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_IndividualAssemblyRelationship_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_IndividualAssemblyRelationship_25(global::System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_IndividualAssemblyRelationship_26(global::System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_IndividualAssemblyRelationship_27(global::System.IntPtr otherInstance);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualAssemblyRelationship_28();

    /// <summary>
    /// Parameter-type arrays for SwigDerivedClassHasMethod, one per delegate index; each must list
    /// the exact parameter types of the C# overload it identifies, or the reflection lookup will
    /// select a different overload.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array selects the parameterless overload, here isA().
    /// </summary>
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
    /// <summary>
    /// The two putAttr arrays differ only in the first type, string versus OdDAI_ExplicitAttribute,
    /// which is how the overloads at indices 22 and 23 are told apart.
    /// </summary>
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    /// <summary>
    /// Index 28 pairs with getDynamicAttributesKeyData, the last delegate passed to native code.
    /// </summary>
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  }
}
