/*
 * Wraps a native individual-part-relationship instance so managed code can use it. Most public
 * methods forward to DOMAINMODEL_GlobalsPINVOKE using the native pointer held in swigCPtr, then
 * throw any exception the native side left pending. Attributes are reached through typed accessors
 * (Id, Description, RelationType, the relating and related ids, the classified-as set) or by name
 * through getAttr, putAttr, testAttr and unsetAttr. When a managed subclass overrides any of 29
 * virtual methods, the parameterless constructor registers callback delegates so native code calls
 * into those overrides. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
    public class Domainmodel_IndividualPartRelationship : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Raw native pointer for this class's own type, used for every native call made here;
        /// Dispose replaces it with a zero handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the
        /// native object. The base class gets the pointer after the upcast call converts it to the
        /// base type, while swigCPtr keeps the unconverted one, because with native inheritance the
        /// two addresses need not be equal. Unlike the parameterless constructor, this one connects
        /// no callbacks, so overrides in a subclass built through it are not called from native
        /// code.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_IndividualPartRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
            // HandleRef ties the pointer to this wrapper, which keeps the wrapper reachable for
            // the length of each platform-invoke call that receives it.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the handle to pass to native calls. A null wrapper yields a zero handle, so
        /// native code receives a null pointer instead of the call failing in managed code.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_IndividualPartRelationship obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on this wrapper so that two concurrent Dispose calls cannot both
        /// delete the native object. The ownership flag is cleared before the delete, so a repeated
        /// Dispose skips the delete and only reaches base.Dispose, which runs on every path.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_IndividualPartRelationship(swigCPtr);
                    }
                    // Zeroed whether or not the wrapper owned the object, so any later native call
                    // through this wrapper receives a null pointer.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

  /// <summary>
  /// Static, so it needs no instance, unlike isA. It returns the native class descriptor for this
  /// type.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The pending-exception check after the native call turns an error recorded during that call
    // into a managed exception thrown here, before any result is returned; every forwarding method
    // below repeats it.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_desc(),false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reflection picks the route on every call. If a managed subclass overrides isA, the explicit
  /// native entry runs this class's native implementation directly, because the ordinary virtual
  /// entry would dispatch back through the connected callback into that override and recurse.
  /// Otherwise the ordinary entry is used. queryX, getAttr, getInstanceType, putAttr, testAttr and
  /// unsetAttr make the same choice.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1))?DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_isASwigExplicitDomainmodel_IndividualPartRelationship(swigCPtr):DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_isA(swigCPtr),false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes protocolClass as its native handle and wraps the returned object. The override check
  /// follows the same rule as isA, using swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0))?DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_queryXSwigExplicitDomainmodel_IndividualPartRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)):DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)),false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the given entity definition to this type's native initialisation and returns
  /// nothing.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance for the given model and wraps it. It passes true as the first
  /// GetRXObject flag, as cast does, where desc and isA pass false. The parameterless createObject
  /// further down calls a different native entry.
  /// </summary>
  public static Domainmodel_IndividualPartRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_IndividualPartRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IndividualPartRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)),true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object into this wrapper type through the native cast entry, wrapping the
  /// result with the same flags as createObject.
  /// </summary>
  public static Domainmodel_IndividualPartRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_IndividualPartRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IndividualPartRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh wrapper on each call, with true as the ownership argument, so that wrapper is
  /// marked as owning the returned native value. Description and RelationType follow the same
  /// pattern.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_Id(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_Description(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection the caller must create beforehand instead of returning one, and passes only
  /// the raw pointer of ClassifiedAs to native code.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This accessor returns a non-owning view of the native set.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_RelationType(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the relating end as an object-id wrapper built with ownership false, so disposing it
  /// does not release the native id. setRelating writes a new one by passing the given id's handle.
  /// getRelated and setRelated do the same for the related end.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_getRelating(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_getRelated(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Creates a new native object that this wrapper owns. The pending check runs first, so a
    /// failed creation throws before any callbacks are connected.
    /// </summary>
    public Domainmodel_IndividualPartRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_IndividualPartRelationship(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Connecting needs swigCPtr, which the chained constructor has already set by this point.
      SwigDirectorConnect();
      // The wrapper is handed over after connecting, so the delegate fields are already filled
      // when the holder receives it.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      var transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

  /// <summary>
  /// Reads an attribute by name and wraps the returned value with ownership false. The route is
  /// chosen the same way as in isA, using swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))?DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_getAttrSwigExplicitDomainmodel_IndividualPartRelationship(swigCPtr, attrName):DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance, using the same override rule as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))?DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_getInstanceTypeSwigExplicitDomainmodel_IndividualPartRelationship(swigCPtr):DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_getInstanceType(swigCPtr),false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes val by handle to the native setter for the named attribute and returns the native
  /// result.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_putAttrSwigExplicitDomainmodel_IndividualPartRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val))); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native test result for the named attribute. The name-based overload is matched by
  /// swigMethodTypes18, not 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_testAttrSwigExplicitDomainmodel_IndividualPartRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_testAttr(swigCPtr, explicitAttrName)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses if/else instead of a conditional expression because neither native entry returns a value.
  /// The pending check runs after whichever branch ran.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_unsetAttrSwigExplicitDomainmodel_IndividualPartRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it needs no wrapper instance. It returns the class-name
  /// string produced by native code.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload: reaches a separate native creation entry that takes no model argument.
  /// </summary>
  public static Domainmodel_IndividualPartRelationship createObject() {
    Domainmodel_IndividualPartRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IndividualPartRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_createObject__SWIG_1(),true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
    /// <summary>
    /// One field per overridable method, each holding the delegate passed to native code. Keeping
    /// the delegates in fields keeps them reachable as long as this wrapper is reachable, which
    /// matters because the garbage collector does not track references held by native code. Fields
    /// for methods the subclass does not override stay null.
    /// </summary>
    private SwigDelegateDomainmodel_IndividualPartRelationship_0 swigDelegate0;
    private SwigDelegateDomainmodel_IndividualPartRelationship_1 swigDelegate1;
    private SwigDelegateDomainmodel_IndividualPartRelationship_2 swigDelegate2;
    private SwigDelegateDomainmodel_IndividualPartRelationship_3 swigDelegate3;
    private SwigDelegateDomainmodel_IndividualPartRelationship_4 swigDelegate4;
    private SwigDelegateDomainmodel_IndividualPartRelationship_5 swigDelegate5;
    private SwigDelegateDomainmodel_IndividualPartRelationship_6 swigDelegate6;
    private SwigDelegateDomainmodel_IndividualPartRelationship_7 swigDelegate7;
    private SwigDelegateDomainmodel_IndividualPartRelationship_8 swigDelegate8;
    private SwigDelegateDomainmodel_IndividualPartRelationship_9 swigDelegate9;
    private SwigDelegateDomainmodel_IndividualPartRelationship_10 swigDelegate10;
    private SwigDelegateDomainmodel_IndividualPartRelationship_11 swigDelegate11;
    private SwigDelegateDomainmodel_IndividualPartRelationship_12 swigDelegate12;
    private SwigDelegateDomainmodel_IndividualPartRelationship_13 swigDelegate13;
    private SwigDelegateDomainmodel_IndividualPartRelationship_14 swigDelegate14;
    private SwigDelegateDomainmodel_IndividualPartRelationship_15 swigDelegate15;
    private SwigDelegateDomainmodel_IndividualPartRelationship_16 swigDelegate16;
    private SwigDelegateDomainmodel_IndividualPartRelationship_17 swigDelegate17;
    private SwigDelegateDomainmodel_IndividualPartRelationship_18 swigDelegate18;
    private SwigDelegateDomainmodel_IndividualPartRelationship_19 swigDelegate19;
    private SwigDelegateDomainmodel_IndividualPartRelationship_20 swigDelegate20;
    private SwigDelegateDomainmodel_IndividualPartRelationship_21 swigDelegate21;
    private SwigDelegateDomainmodel_IndividualPartRelationship_22 swigDelegate22;
    private SwigDelegateDomainmodel_IndividualPartRelationship_23 swigDelegate23;
    private SwigDelegateDomainmodel_IndividualPartRelationship_24 swigDelegate24;
    private SwigDelegateDomainmodel_IndividualPartRelationship_25 swigDelegate25;
    private SwigDelegateDomainmodel_IndividualPartRelationship_26 swigDelegate26;
    private SwigDelegateDomainmodel_IndividualPartRelationship_27 swigDelegate27;
    private SwigDelegateDomainmodel_IndividualPartRelationship_28 swigDelegate28;
    
    /// <summary>
    /// Callback signatures seen by native code: object arguments and results travel as IntPtr and
    /// are converted in the matching SwigDirectorMethod. The number in each type name matches the
    /// delegate field and the swigMethodTypes array with the same index.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_IndividualPartRelationship_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_IndividualPartRelationship_1();
    public delegate void SwigDelegateDomainmodel_IndividualPartRelationship_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_IndividualPartRelationship_3();
    public delegate bool SwigDelegateDomainmodel_IndividualPartRelationship_4();
    public delegate IntPtr SwigDelegateDomainmodel_IndividualPartRelationship_5();
    public delegate void SwigDelegateDomainmodel_IndividualPartRelationship_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_IndividualPartRelationship_7();
    public delegate void SwigDelegateDomainmodel_IndividualPartRelationship_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_IndividualPartRelationship_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_IndividualPartRelationship_10();
    public delegate IntPtr SwigDelegateDomainmodel_IndividualPartRelationship_11();
    public delegate bool SwigDelegateDomainmodel_IndividualPartRelationship_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_IndividualPartRelationship_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_IndividualPartRelationship_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_IndividualPartRelationship_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_IndividualPartRelationship_16();
    public delegate IntPtr SwigDelegateDomainmodel_IndividualPartRelationship_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_IndividualPartRelationship_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_IndividualPartRelationship_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_IndividualPartRelationship_20();
    public delegate void SwigDelegateDomainmodel_IndividualPartRelationship_21();
    public delegate bool SwigDelegateDomainmodel_IndividualPartRelationship_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_IndividualPartRelationship_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_IndividualPartRelationship_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_IndividualPartRelationship_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_IndividualPartRelationship_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_IndividualPartRelationship_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_IndividualPartRelationship_28();

    /// <summary>
    /// Creates a delegate only for the methods a managed subclass overrides and leaves the rest
    /// null, then passes all 29 to native code. For a plain instance of this class every check
    /// fails, because each method is declared here or in a base class, so all 29 arguments are
    /// null.
    /// </summary>
    private void SwigDirectorConnect() {
      // Each check uses the same type array as the wrapper method's own runtime check (isA uses
      // swigMethodTypes1 in both places), so the connected callbacks and the choice of explicit
      // entry agree.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_IndividualPartRelationship_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_IndividualPartRelationship_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_IndividualPartRelationship_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_IndividualPartRelationship_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_IndividualPartRelationship_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_IndividualPartRelationship_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_IndividualPartRelationship_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_IndividualPartRelationship_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_IndividualPartRelationship_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_IndividualPartRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_IndividualPartRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_IndividualPartRelationship_11(SwigDirectorMethodowningModel);
      // isInstanceOf and isKindOf each have two overloads, told apart only by their type arrays:
      // string at 12 and 14, OdDAI_Entity at 13 and 15.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_IndividualPartRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_IndividualPartRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_IndividualPartRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_IndividualPartRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_IndividualPartRelationship_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_IndividualPartRelationship_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_IndividualPartRelationship_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_IndividualPartRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_IndividualPartRelationship_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_IndividualPartRelationship_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_IndividualPartRelationship_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_IndividualPartRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_IndividualPartRelationship_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_IndividualPartRelationship_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_IndividualPartRelationship_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_IndividualPartRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_IndividualPartRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Argument order must follow indices 0 to 28. Swapping two delegates with the same
      // signature, such as 20 and 21 (both parameterless and void), would still compile but call
      // the wrong override.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }
    
    /// <summary>
    /// Finds the instance method, public or not, that takes exactly the given parameter types on
    /// the runtime type, and reports whether the class declaring it derives from this one. A type
    /// is not a subclass of itself, so a method declared here or in a base class gives false and
    /// only a subclass override gives true. Example: for Foo deriving from this class and
    /// overriding isA, DeclaringType is Foo and the result is true. This reflection lookup runs
    /// again on every wrapper call that uses it.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_IndividualPartRelationship));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Callback entry for native code: wraps the incoming class pointer, calls the managed queryX
    /// override, and returns the raw handle of the result. Unlike copyFrom, it has no try/catch, so
    /// exceptions from the override are not routed to the DOMAINMODEL_Globals helpers.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Native code receives only the descriptor's raw pointer, taken from the managed override's
    /// result.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void callbacks catch every exception and pass it to the DOMAINMODEL_Globals helpers instead
    /// of letting it leave this method directly. setGsNode, subViewportDraw,
    /// setInverseCounterParts, resetInverseCounterParts, unsetAttr and copyFromLateImpl follow the
    /// same pattern.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch(Exception e) {
        // Any other exception type is passed on only as its ToString text, which includes the type
        // name, message and stack trace.
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The enum result is cast to int because the native callback signature uses a plain integer.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)(drawableType());
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Callbacks that must return a pointer use the same catches but rethrow after calling the
    /// helper. A non-void method cannot leave a catch block without returning or throwing, and
    /// there is no valid pointer to return. getAttr and getDynamicAttributesKeyData do the same.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the viewport-draw pointer, calls the override, and casts its result to uint for the
    /// native signature.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return (uint)(subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false)));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return (uint)(subRegenSupportFlags());
    }

    /// <summary>
    /// Returns the raw handle of the model that the managed override reports.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
    }

    /// <summary>
    /// Forwards the entity name unchanged. The next callback serves the OdDAI_Entity overload by
    /// wrapping the definition pointer first, and isKindOf is split the same way.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return isInstanceOf(entityName);
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    private IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    }

    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return testAttr(explicitAttrName);
    }

    /// <summary>
    /// Unlike the other callbacks, this one and putAttr__SWIG_1 pass true as the second GetRXObject
    /// flag when wrapping the attribute pointer.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The incoming value pointer is wrapped with ownership false, so the managed wrapper never
    /// deletes the native caller's val.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's comparison result cast to int for the native side.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)(comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
    }

    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's bool directly and, unlike copyFromLateImpl, has no try/catch around
    /// the call.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the raw handle of the key collection the override produces. On an exception it
    /// rethrows after the helper call, as id does.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Parameter-type arrays that SwigDerivedClassHasMethod uses to select one exact overload,
    /// matched by index with the delegates; an empty array selects the parameterless overload. For
    /// example, index 22 ({string, OdRxValue}) and index 23 ({OdDAI_ExplicitAttribute, OdRxValue})
    /// select different putAttr overloads. A subclass that overrides only the name-based putAttr
    /// therefore connects delegate 22 but not 23.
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
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[] {  };
  }
}
