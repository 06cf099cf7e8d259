/*
 * Wraps one native domain-model association object so managed code can read and set its
 * attributes, create or cast instances, and override its virtual behaviour. The wrapper keeps the
 * native pointer in swigCPtr and passes it to the DOMAINMODEL_GlobalsPINVOKE entry points; after a
 * native call it checks for a pending native exception and throws it in managed code. When a
 * managed subclass overrides one of the 29 virtual methods listed in the swigMethodTypes arrays,
 * SwigDirectorConnect registers a delegate for it with the native object. Native code can then
 * call back into the override through the SwigDirectorMethod* adapters, which turn raw pointers
 * into wrappers and back.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each instance pairs a managed object with one native object. The constructor that takes a raw
/// pointer only wraps it. The parameterless constructor creates a fresh native object and also
/// wires up director callbacks.
/// </summary>
public class Domainmodel_PartVersionToIndividualPartVersionAssociation : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this exact type. It is reset to a zero handle once disposed, and every
  /// instance wrapper call passes it to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The fields swigDelegate0 to swigDelegate28 hold the callback delegates handed to native code
  /// in SwigDirectorConnect, one per overridable method with matching index. Holding them in fields
  /// keeps them reachable as long as this wrapper is. Entries for methods that no subclass
  /// overrides stay null.
  /// </summary>
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_0 swigDelegate0;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_1 swigDelegate1;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_2 swigDelegate2;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_3 swigDelegate3;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_4 swigDelegate4;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_5 swigDelegate5;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_6 swigDelegate6;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_7 swigDelegate7;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_8 swigDelegate8;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_9 swigDelegate9;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_10 swigDelegate10;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_11 swigDelegate11;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_12 swigDelegate12;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_13 swigDelegate13;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_14 swigDelegate14;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_15 swigDelegate15;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_16 swigDelegate16;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_17 swigDelegate17;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_18 swigDelegate18;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_19 swigDelegate19;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_20 swigDelegate20;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_21 swigDelegate21;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_22 swigDelegate22;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_23 swigDelegate23;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_24 swigDelegate24;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_25 swigDelegate25;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_26 swigDelegate26;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_27 swigDelegate27;
  private SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_28 swigDelegate28;
  private object locker = new object();
  

  /// <summary>
  /// Wraps an existing native pointer without creating anything. The base class receives the
  /// pointer after the native upcast, while this class keeps the original pointer. cMemoryOwn
  /// decides whether Dispose deletes the native object. This constructor does not call
  /// SwigDirectorConnect, so wrappers obtained from cast or createObject get no managed callbacks
  /// registered.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartVersionToIndividualPartVersionAssociation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stored unconverted, because the native calls of this class expect the pointer to this exact
    // type, not to the base.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass into native calls that take this type as an argument.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PartVersionToIndividualPartVersionAssociation obj) {
    // A null wrapper maps to a zero handle rather than throwing, so native code receives a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object only if this wrapper owns it, then forgets the pointer and lets the
  /// base class release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance makes the check-and-clear sequence below atomic, so two threads
    // disposing together cannot both pass the non-zero check and delete the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call. Even if the handle reset below
          // were skipped, a later Dispose would not delete the object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartVersionToIndividualPartVersionAssociation(swigCPtr);
        }
        // Once the handle is zero, a repeated Dispose skips the whole block, and instance calls
        // would pass a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this wrapper owned or still held a native object, so the base class
      // always gets its chance to clean up.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type from the native registry. It is static, so
  /// it needs no instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_desc(), false, true); 
    // Native failures are not thrown across the boundary. They are recorded as pending, and this
    // check turns them into a managed exception, discarding any result already obtained. The same
    // check follows the native calls throughout this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class of this object. If a subclass overrides isA, the explicit native
  /// entry is called instead of the virtual one. Through the delegate from SwigDirectorConnect, the
  /// virtual one would route back into the managed override and could loop.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_isASwigExplicitDomainmodel_PartVersionToIndividualPartVersionAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for an implementation of the given protocol class. The argument is
  /// passed as its raw handle. The explicit-versus-virtual choice follows the same rule as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_queryXSwigExplicitDomainmodel_PartVersionToIndividualPartVersionAssociation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native setup keyed by an entity definition, passed by handle. It returns nothing, and
  /// failures surface only through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model. Unlike desc and isA, it passes true as the
  /// second GetRXObject flag, the same value cast uses. The overload without a model is
  /// createObject() further down.
  /// </summary>
  public static Domainmodel_PartVersionToIndividualPartVersionAssociation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PartVersionToIndividualPartVersionAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartVersionToIndividualPartVersionAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic runtime object into this type through the native cast. The input is passed
  /// by its handle, so a null pObj reaches the native side as a null pointer.
  /// </summary>
  public static Domainmodel_PartVersionToIndividualPartVersionAssociation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PartVersionToIndividualPartVersionAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartVersionToIndividualPartVersionAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the description attribute as a select value. It is constructed with true, unlike the
  /// set returned by classifiedAs, so by the ownership convention used in this file the returned
  /// wrapper owns its native value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the caller's collection to the native call by its raw pointer and returns nothing. Any
  /// result therefore reaches the caller only through that collection. classifiedAs below returns a
  /// set instead.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set is not owned, so disposing it never frees the native storage. It must not be
  /// used after this instance is disposed.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the role attribute as a class select. Like Description, it is constructed with true.
  /// </summary>
  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the object id of the associated individual part. It is wrapped with false, so the
  /// returned wrapper does not own the native id.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedIndividualPart() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_getAssociatedIndividualPart(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given object id as the associated individual part. The id is passed by handle, so a
  /// null argument reaches the native side as a null pointer.
  /// </summary>
  public void setAssociatedIndividualPart(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedIndividualPart) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_setAssociatedIndividualPart(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedIndividualPart)); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the associated part as a select that can hold either a part version or a product
  /// configuration. It is constructed with true, like the other select getters.
  /// </summary>
  public Domainmodel_PartVersionOrProductConfigurationSelect AssociatedPart() {
    Domainmodel_PartVersionOrProductConfigurationSelect ret = new Domainmodel_PartVersionOrProductConfigurationSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_AssociatedPart(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new owned native object, then connects director callbacks so the native side can
  /// reach any overrides in a managed subclass. The steps must run in this order:
  /// SwigDirectorConnect needs swigCPtr, which the chained constructor sets.
  /// </summary>
  public Domainmodel_PartVersionToIndividualPartVersionAssociation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartVersionToIndividualPartVersionAssociation(), true) {
    // Checked before connecting, so a failed native construction is reported before any callbacks
    // are registered on it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Hands the fully constructed instance, with its delegates already created, to the shared
    // DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_PartVersionToIndividualPartVersionAssociation>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Like the other overrides, this picks the explicit native call when a subclass overrides it.
  /// The returned value is not owned.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_getAttrSwigExplicitDomainmodel_PartVersionToIndividualPartVersionAssociation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_getAttr(swigCPtr, attrName)), false); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance. The explicit native entry is used when a
  /// subclass overrides getInstanceType, as with isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_getInstanceTypeSwigExplicitDomainmodel_PartVersionToIndividualPartVersionAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a value into the attribute named explicitAttrName and returns the native success flag.
  /// The value is passed by handle. The explicit entry is used when a subclass overrides this
  /// two-argument overload, which swigMethodTypes22 identifies.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_putAttrSwigExplicitDomainmodel_PartVersionToIndividualPartVersionAssociation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native result for the attribute named explicitAttrName. The reflection lookup uses
  /// swigMethodTypes18, so only the string overload counts here. The attribute-object overload
  /// matched by swigMethodTypes19 is separate.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_testAttrSwigExplicitDomainmodel_PartVersionToIndividualPartVersionAssociation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. The explicit-versus-virtual choice is written as an if/else
  /// statement instead of a conditional expression, because there is no return value.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_unsetAttrSwigExplicitDomainmodel_PartVersionToIndividualPartVersionAssociation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_unsetAttr(swigCPtr, explicitAttrName); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of the object at a raw pointer. It is static and takes
  /// an IntPtr rather than a wrapper, so it can be used before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_getRealClassName(ptr); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new instance without a model argument, through the second native overload. The
  /// result is wrapped with the same flags as createObject(model).
  /// </summary>
  public static Domainmodel_PartVersionToIndividualPartVersionAssociation createObject() {
    Domainmodel_PartVersionToIndividualPartVersionAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartVersionToIndividualPartVersionAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_createObject__SWIG_1(), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The delegate types 0 to 28 mirror the native callback signatures. Wrapper arguments and
  /// results appear as IntPtr, enum-like results as int or uint, and names as string. The index of
  /// each type matches its swigDelegate field, its swigMethodTypes array and its place in the
  /// director_connect argument list.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_1();
  public delegate void SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_3();
  public delegate bool SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_4();
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_5();
  public delegate void SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_7();
  public delegate void SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_10();
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_11();
  /// <summary>
  /// Indexes 12 and 14 take an entity name, while 13 and 15 take an entity definition pointer.
  /// These are the two overloads each of isInstanceOf and isKindOf.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_16();
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_20();
  public delegate void SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_21();
  public delegate bool SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_28();

  /// <summary>
  /// For each of the 29 overridable methods, creates a callback delegate only when the runtime type
  /// is a subclass that declares an override. It then registers all 29 slots with the native object
  /// in one call. For a plain instance of this class, no delegate is created and every slot passed
  /// is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf checks share a method name. Only the parameter-type arrays 12 (string)
    // and 13 (entity) tell the overloads apart, so each overload is detected independently.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PartVersionToIndividualPartVersionAssociation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order is positional and must follow the index numbering. Swapping two slots
    // would make native code call the wrong adapter with a mismatched signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionToIndividualPartVersionAssociation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method with exactly the given parameter types on the runtime type, public or not. It
  /// reports true only when that method is declared in a strict subclass of this class. For
  /// example, if class Sub overrides getAttr(string), the lookup returns Sub.getAttr and
  /// Sub.IsSubclassOf(this class) is true. For a plain instance, the declaring type is this class
  /// or a base, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, which is why methods declared in this class do
    // not count as overrides.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PartVersionToIndividualPartVersionAssociation));
  }


  /// <summary>
  /// Callback from native code. It wraps the incoming class pointer, calls the managed queryX
  /// (which dispatches to the override), and returns the raw handle of the result. A null result
  /// becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Calls the managed copyFrom with a wrapper around the source pointer. Managed exceptions are
  /// not left to escape into native code: each catch hands the exception to a DOMAINMODEL_Globals
  /// helper instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      // Input and general library errors go through throw_native_OdError with the exception
      // object. Any other exception type is passed on as its ToString text only.
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is cast to int to match the native callback signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Unlike the void adapters, this one must return an IntPtr. Every catch therefore ends in a
  /// throw, so no branch reaches the end of the method without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      // The stub returned by the managed id() is converted to its raw handle. A null stub yields a
      // zero pointer.
      HandleRef resultHandle =  QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return resultHandle.Handle;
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
  }

  /// <summary>
  /// Wraps the incoming cache pointer and passes it to the managed setGsNode. It catches exceptions
  /// the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache from the managed gsNode, or zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw pointer and passes it to the managed subViewportDraw, with the same
  /// exception handling as the other void adapters.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Passes the same wrapped viewport draw object to the managed flag query and returns its uint
  /// result unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model reported by the managed owningModel, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The entity-name overload passes the string through unchanged. The pointer overload below wraps
  /// the entity definition first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Same split as isInstanceOf: string name here, wrapped entity pointer in the next adapter.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Converts the entity returned by the managed getInstanceType back to its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the value from the managed getAttr, with the same catch-then-throw
  /// pattern as id, because a pointer must be returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef resultHandle =  QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return resultHandle.Handle;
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
  }

  /// <summary>
  /// The string overload of testAttr, registered only when swigMethodTypes18 finds an override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most adapters, this wraps the attribute pointer with true as the second GetRXObject
  /// flag, the same value putAttr__SWIG_1 uses for its attribute argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the managed setInverseCounterParts, which takes no arguments. Failures are handed to the
  /// DOMAINMODEL_Globals helpers.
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
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Same handling as setInverseCounterParts, but for the reset operation.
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
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped with false, so the managed override sees the native
  /// value without taking ownership of it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the attribute with true and the value with false, then calls the managed putAttr
  /// overload that takes an attribute object.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the managed unsetAttr by name. It has the same exception handling as the other void
  /// adapters, because there is no result to return.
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
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance, calls the managed comparison, and casts its enum result to int for
  /// the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and passes it to the managed copyFromLateImpl, with the same
  /// exception handling as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the bool result of the managed copyFromEarlyImpl
  /// directly. It has no exception handling, unlike the void adapters.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the key collection from the managed override. Every catch ends in a
  /// throw so that all paths leave with either a value or an exception.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef resultHandle =  QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return resultHandle.Handle;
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
  }

  /// <summary>
  /// The parameter-type arrays used by SwigDerivedClassHasMethod select the exact overload to
  /// check. Index i belongs to the method whose delegate is swigDelegatei. They are static because
  /// the signatures do not depend on the instance.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array makes the reflection lookup match only the parameterless overload of the
  /// method.
  /// </summary>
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
  /// <summary>
  /// Arrays 22 and 23 both describe putAttr. One takes a name string and the other an explicit
  /// attribute object, so each overload is detected separately.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
