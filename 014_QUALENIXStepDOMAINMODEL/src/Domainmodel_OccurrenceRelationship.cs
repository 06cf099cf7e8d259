/*
 * Wraps a native occurrence-relationship object in a managed class and lets managed subclasses
 * override its virtual methods. For calls from managed code, each wrapper sends swigCPtr to an
 * entry point in DOMAINMODEL_GlobalsPINVOKE and wraps the pointer that comes back. It then checks
 * SWIGPendingException, so an error recorded by native code is thrown as a managed exception. For
 * calls from native code, the public constructor uses reflection to find which virtual methods a
 * subclass overrides, builds one delegate per override and registers all 29 slots with the native
 * object. The private SwigDirectorMethod handlers then turn raw pointers into wrappers and back.
 * The swigMethodTypes arrays, the delegate fields and the delegate types are linked by their
 * shared index.
 */
namespace QUALENIX.Step.DOMAINMODEL {
public class Domainmodel_OccurrenceRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer used by this class's own native entry points. Dispose sets it to zero; after that
  /// getCPtr hands out a zero handle, and later calls pass a null pointer to native code.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless SwigDirectorConnect finds an override of the matching
  /// method. A field that is set holds the delegate whose function pointer native code calls back
  /// through, and storing it here keeps it reachable by the garbage collector while this wrapper
  /// lives.
  /// </summary>
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_0 swigDelegate0;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_1 swigDelegate1;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_2 swigDelegate2;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_3 swigDelegate3;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_4 swigDelegate4;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_5 swigDelegate5;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_6 swigDelegate6;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_7 swigDelegate7;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_8 swigDelegate8;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_9 swigDelegate9;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_10 swigDelegate10;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_11 swigDelegate11;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_12 swigDelegate12;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_13 swigDelegate13;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_14 swigDelegate14;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_15 swigDelegate15;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_16 swigDelegate16;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_17 swigDelegate17;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_18 swigDelegate18;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_19 swigDelegate19;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_20 swigDelegate20;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_21 swigDelegate21;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_22 swigDelegate22;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_23 swigDelegate23;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_24 swigDelegate24;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_25 swigDelegate25;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_26 swigDelegate26;
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_27 swigDelegate27;
  /// <summary>
  /// Slot 28 is the last of the 29 slots. It must line up with swigMethodTypes28,
  /// SwigDirectorMethodgetDynamicAttributesKeyData and the last argument of director_connect.
  /// </summary>
  private Domainmodel_OccurrenceRelationship.SwigDelegateDomainmodel_OccurrenceRelationship_28 swigDelegate28;
  private object locker = new object();
  
  /// <summary>
  /// The base class gets the pointer after Domainmodel_OccurrenceRelationship_SWIGUpcast has
  /// converted it, while swigCPtr keeps the pointer exactly as given. Each level therefore holds a
  /// handle in the form its own native calls expect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used whenever this object is passed to native code. A null wrapper becomes a HandleRef to
  /// IntPtr.Zero, so native code receives a null pointer instead of the managed call throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_OccurrenceRelationship obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The zero-handle check makes a repeated call skip the
  /// delete, and swigCMemOwn is cleared before delete_Domainmodel_OccurrenceRelationship runs, so
  /// no later path can delete the same object again. A wrapper that never owned the object only
  /// forgets its pointer. base.Dispose runs on every call, repeats included, while the lock on this
  /// is still held.
  /// </summary>
  protected override void Dispose(bool disposing) {
  lock(this) {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceRelationship(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    base.Dispose(disposing);
  }
  }

  /// <summary>
  /// Static, so no instance is needed: it returns the class descriptor that native code reports for
  /// this type. The new modifier hides the base class's desc, so the descriptor you get depends on
  /// the static type you call it through.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, this base version is reached only through base.isA() from inside
  /// that override. In that case it calls the explicit native entry, which runs this class's own
  /// implementation. Calling the ordinary virtual entry instead would let native dispatch route
  /// back into the managed override and recurse without end. Without an override, the ordinary
  /// entry is used. queryX, getAttr, getInstanceType, putAttr, testAttr and unsetAttr make the same
  /// choice.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_isASwigExplicitDomainmodel_OccurrenceRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass goes through OdRxClass.getCPtr, so a null argument reaches native code as a null
  /// pointer. The result is wrapped with OdRxObject as its static type, whatever protocol was asked
  /// for.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_queryXSwigExplicitDomainmodel_OccurrenceRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and returns nothing. It only forwards the entity's handle, so the caller learns of
  /// failure only through the pending exception thrown here. A null entity is passed on as a null
  /// pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object through the overload that takes a model, then wraps the returned
  /// pointer. A null model reaches native code as a null pointer. The parameterless createObject
  /// further down uses a separate native entry, __SWIG_1.
  /// </summary>
  public new static Domainmodel_OccurrenceRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model));
    Domainmodel_OccurrenceRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OccurrenceRelationship>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion itself happens in the native Domainmodel_OccurrenceRelationship_cast; this
  /// wrapper adds no type check of its own. A null pObj is forwarded as a null pointer, and
  /// whatever pointer comes back, including a zero one, is handed to GetRXObject.
  /// </summary>
  public new static Domainmodel_OccurrenceRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    Domainmodel_OccurrenceRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OccurrenceRelationship>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every call builds a new Domainmodel_IdentifierSelect around the returned pointer, passing true
  /// as the second constructor argument. getRelating and getRelated pass false instead. Two calls
  /// therefore give two distinct wrapper objects, not one shared one.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_Id(swigCPtr);
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(cPtr, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built the same way as Id: a new Domainmodel_DescriptorSelect each call, with true as the
  /// second constructor argument.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_Description(swigCPtr);
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(cPtr, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller creates ClassifiedAs, and the native call receives its raw Handle rather than a
  /// HandleRef. The method returns void, so results reach the caller only through that collection.
  /// classifiedAs below returns a set instead.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set is a non-owning view into native storage and is only valid while this instance
    // lives.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built the same way as Id and Description, producing a new Domainmodel_ClassSelect on each
  /// call.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_RelationType(swigCPtr);
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(cPtr, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the relating id from native code and wraps it as an OdDAIObjectId, with false as the
  /// second constructor argument. The native getter takes only swigCPtr.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Relating goes through getCPtr, so a null id is forwarded as a null pointer. Whether native
  /// code accepts that is decided there; any error it records is thrown here after the call
  /// returns.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors getRelating for the related side, again wrapping with false as the second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors setRelating. A null Related becomes a null pointer, and native errors are thrown after
  /// the call.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Public constructor for managed use and for subclasses, and its steps must run in this order.
  /// First, the this(...) chain creates the native object and stores swigCPtr with true as
  /// cMemoryOwn. Next, the pending check stops construction if creation failed. Only then can
  /// SwigDirectorConnect run, because it passes swigCPtr to native code. Finally the delegates are
  /// handed to DelegateHolder, and MemoryManager's GetCurrentTransaction is called.
  /// </summary>
  public Domainmodel_OccurrenceRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_OccurrenceRelationship>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The native call runs inside the OdRxValue constructor call, so the wrapper exists before the
  /// pending-exception check. If native code recorded an error, that wrapper is dropped and the
  /// exception thrown instead.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The OdRxValue wrapper is built with ownership false, so disposing it never frees the native
    // value.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_getAttrSwigExplicitDomainmodel_OccurrenceRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override test uses swigMethodTypes16, an empty array, so only a parameterless
  /// getInstanceType in a subclass counts as an override.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_getInstanceTypeSwigExplicitDomainmodel_OccurrenceRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_getInstanceType(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool unchanged, and val travels by handle, so a null val reaches native
  /// code as a null pointer. This class overrides only the string-keyed overload. Native code
  /// reaches the OdDAI_ExplicitAttribute overload through delegate slot 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_putAttrSwigExplicitDomainmodel_OccurrenceRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Covers only the string-keyed form and returns the native bool. The OdDAI_Attribute overload is
  /// reached from native code through slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_testAttrSwigExplicitDomainmodel_OccurrenceRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The method is void, so the explicit-or-virtual choice is written as an if/else statement
  /// rather than a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_unsetAttrSwigExplicitDomainmodel_OccurrenceRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected. It takes a raw pointer instead of a wrapper, so asking for the native
  /// class name needs no managed object.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that calls the separate native entry __SWIG_1. Like the model-taking
  /// overload, it wraps the result with GetRXObject and checks for a pending error before
  /// returning.
  /// </summary>
  public new static Domainmodel_OccurrenceRelationship createObject() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_createObject__SWIG_1();
    Domainmodel_OccurrenceRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OccurrenceRelationship>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for methods whose override test succeeds and leaves every other slot
  /// null, then registers all 29 slots in one native call. Slot n uses swigMethodTypes n, delegate
  /// type n and argument position n of director_connect, so adding or reordering a slot means
  /// changing all of them together. Example: a subclass that overrides only isA ends up with
  /// swigDelegate1 set and 28 null slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_OccurrenceRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_OccurrenceRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_OccurrenceRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_OccurrenceRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_OccurrenceRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_OccurrenceRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_OccurrenceRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_OccurrenceRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_OccurrenceRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_OccurrenceRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_OccurrenceRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_OccurrenceRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads, so each takes two slots. The string
    // overloads use 12 and 14, and the OdDAI_Entity overloads use 13 and 15, so each test checks
    // only its own overload.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_OccurrenceRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_OccurrenceRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_OccurrenceRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_OccurrenceRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_OccurrenceRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_OccurrenceRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_OccurrenceRelationship_18(SwigDirectorMethodtestAttr);
    // The two testAttr overloads use separate slots: 18 for the string name and 19 for
    // OdDAI_Attribute.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_OccurrenceRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_OccurrenceRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_OccurrenceRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_OccurrenceRelationship_22(SwigDirectorMethodputAttr);
    // The two putAttr overloads also use separate slots: 22 for the string name and 23 for
    // OdDAI_ExplicitAttribute.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_OccurrenceRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_OccurrenceRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_OccurrenceRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_OccurrenceRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_OccurrenceRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_OccurrenceRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates are passed positionally, null ones included. Native code receives a null
    // callback for every method the subclass does not override.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method, public or not, with exactly these parameter types on the runtime
  /// type, and reports whether the class declaring it is a subclass of this one. It runs reflection
  /// on every call, including each call to the overridden wrappers above.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // Example: on a plain Domainmodel_OccurrenceRelationship, isA resolves to this class, and
    // IsSubclassOf is false for the same type, so the result is false. If a subclass overrides
    // isA, DeclaringType is that subclass and the result is true. A method such as copyFrom that
    // is declared only in an ancestor gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_OccurrenceRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls these handlers through the delegates. Each one wraps the incoming pointers
  /// and calls the virtual method, so the subclass override runs, then returns the raw handle of
  /// the result. A null managed result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// this.isA() dispatches to the subclass override, and the returned class's handle goes back to
  /// native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// For void handlers, an exception from the override is caught and passed to native code.
  /// OdError-family exceptions go through throw_native_OdError, and any other exception goes
  /// through throw_native_exception_string as its ToString() text. The handler then returns
  /// normally. Each exception lands in the first catch clause whose type it matches, and Exception
  /// comes last.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// drawableType's result is cast to int to match delegate 3's int return.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// For handlers that return a value, the exception is forwarded to native code and then rethrown.
  /// C# requires every path either to return a value or to throw. getAttr and
  /// getDynamicAttributesKeyData follow the same pattern.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// pGsNode is wrapped as OdGsCache before setGsNode is called. Exceptions are forwarded as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// arg0 is wrapped as OdGiViewportDraw, and the override's exceptions are forwarded to native
  /// code as in the other void handlers.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the override's uint result straight back. The viewport pointer is wrapped the same way
  /// as in subViewportDraw.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// A null model from the override turns into IntPtr.Zero on its way back to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload for an entity description: entityDef is wrapped as OdDAI_Entity, while the __SWIG_0
  /// handler above passes the name string through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue produced by the override. A null value becomes
  /// IntPtr.Zero, and exceptions are forwarded and then rethrown.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// This handler and putAttr__SWIG_1 are the only director handlers that pass true as
  /// GetRXObject's second argument; here it wraps the attribute description.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// This handler and resetInverseCounterParts take no arguments. They only run the override and
  /// forward its exceptions.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false, the same form getAttr uses for its result, and the
  /// override's bool is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Unlike the string overload above, the attribute is wrapped through GetRXObject as an
  /// OdDAI_ExplicitAttribute. The value is wrapped exactly as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's result is cast to int to fit delegate 25's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The bool from the override goes back to native code unchanged, and no exception handling is
  /// added here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from the override. A null collection becomes
  /// IntPtr.Zero, and exceptions are forwarded and then rethrown.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// These arrays are the exact parameter lists SwigDerivedClassHasMethod passes to GetMethod, and
  /// index n serves slot n. Empty arrays select the parameterless overload. Static initializers run
  /// before the first instance constructor, so the arrays are ready when SwigDirectorConnect reads
  /// them.
  /// </summary>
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
  /// <summary>
  /// Arrays 12 through 15 tell the name overloads (string) apart from the entity overloads
  /// (OdDAI_Entity) for isInstanceOf and isKindOf.
  /// </summary>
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

  /// <summary>
  /// These are the native-facing callback signatures: objects cross the boundary as IntPtr and
  /// names as string. The return types match the handlers (IntPtr, bool, int, uint or void). They
  /// are listed in text order of their names, so _10 follows _1; the numeric suffix, not the
  /// position, ties each type to its field, type array and handler.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OccurrenceRelationship_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OccurrenceRelationship_1();
  public delegate uint SwigDelegateDomainmodel_OccurrenceRelationship_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OccurrenceRelationship_11();
  public delegate bool SwigDelegateDomainmodel_OccurrenceRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceRelationship_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_OccurrenceRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceRelationship_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OccurrenceRelationship_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OccurrenceRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceRelationship_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_OccurrenceRelationship_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_OccurrenceRelationship_20();
  public delegate void SwigDelegateDomainmodel_OccurrenceRelationship_21();
  public delegate bool SwigDelegateDomainmodel_OccurrenceRelationship_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_OccurrenceRelationship_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_OccurrenceRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_OccurrenceRelationship_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_OccurrenceRelationship_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_OccurrenceRelationship_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OccurrenceRelationship_28();
  public delegate int SwigDelegateDomainmodel_OccurrenceRelationship_3();
  public delegate bool SwigDelegateDomainmodel_OccurrenceRelationship_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OccurrenceRelationship_5();
  public delegate void SwigDelegateDomainmodel_OccurrenceRelationship_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OccurrenceRelationship_7();
  public delegate void SwigDelegateDomainmodel_OccurrenceRelationship_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_OccurrenceRelationship_9(global::System.IntPtr vd);

}
}
