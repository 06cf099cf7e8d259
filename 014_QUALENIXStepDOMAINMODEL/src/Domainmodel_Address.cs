/*
 * Wraps a native Address entity instance in a managed class. The native pointer is kept in
 * swigCPtr, and each accessor, factory and attribute method forwards to a matching
 * DOMAINMODEL_GlobalsPINVOKE entry point. After the call, each method checks SWIGPendingException
 * and rethrows any exception the native side recorded. The public parameterless constructor
 * creates a native object and calls SwigDirectorConnect, which uses reflection to find the virtual
 * methods a managed subclass overrides and registers a callback delegate for each one, so native
 * code can reach those overrides. The overridable wrappers use the same reflection test to choose
 * between the explicit and plain native entry points, and Dispose deletes the native object only
 * while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Sdai.sdai;
using System.Reflection;
/// <summary>
/// Instances come either from the pointer constructor or from the parameterless one; only the
/// parameterless constructor registers callbacks for subclass overrides.
/// </summary>
public class Domainmodel_Address : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer as this class sees it, paired with this wrapper so the wrapper stays alive for
  /// the length of each native call that receives it. Dispose resets it to a zero handle, and
  /// getCPtr hands it out.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The base class receives the pointer only after Domainmodel_Address_SWIGUpcast converts it to
  /// the base type, which need not be the same address, while this class keeps the unconverted
  /// pointer for its own calls. cMemoryOwn decides whether Dispose later deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_Address(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which native code receives as a null pointer; otherwise
  /// the stored handle is returned as is.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Address obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the instance keeps two threads that dispose at once from both deleting the native
  /// object. The ownership flag is cleared before the delete and the handle is zeroed afterwards,
  /// so a second Dispose finds a zero handle and goes straight to base.Dispose. A wrapper that does
  /// not own its object only forgets the pointer. base.Dispose runs in every case, so the base
  /// class releases its own state even when there is nothing to delete here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Address(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for the Address type; it is static and needs no instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_desc(), false, true);
    // The native side records an exception rather than throwing it across the boundary, and this
    // check turns a recorded one into a managed throw before the result is used. The native calls
    // below follow the same pattern.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit entry point runs the native implementation
  /// directly. If the override then calls base.isA(), the plain entry point would dispatch back
  /// through the callback into the same override again. Without an override, the plain entry point
  /// is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_isASwigExplicitDomainmodel_Address(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like isA, but the override test uses swigMethodTypes0, so only an override that takes a
  /// single OdRxClass counts; protocolClass is passed to native code as its raw handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_queryXSwigExplicitDomainmodel_Address(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; forwards the entity definition to native setup and then does only the
  /// pending-exception check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new Address in the given model and returns it wrapped; the parameterless overload
  /// near the end of the class takes no model.
  /// </summary>
  public static Domainmodel_Address createObject(OdDAI_Model model) {
    Domainmodel_Address ret = Helpers.GetRXObject<Domainmodel_Address>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any object to an Address through the native cast; the native side decides what an
  /// object of another type yields.
  /// </summary>
  public static Domainmodel_Address cast(OdRxObject pObj) {
    Domainmodel_Address ret = Helpers.GetRXObject<Domainmodel_Address>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh Domainmodel_IdentifierSelect on each call and passes true as its ownership
  /// argument, unlike classifiedAs and sameAs, which pass false.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Getters keep no cached copy, so each call reads the native value as it is at that moment.
  /// </summary>
  public string getName() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getName(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setters hand the managed string straight to native code; any check on its content happens
  /// there.
  /// </summary>
  public void setName(string Name) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_setName(swigCPtr, Name);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes into the caller's OdDAIObjectIds collection instead of returning a new one, passing
  /// only its raw handle; classifiedAs returns the same attribute as a set wrapper.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the attribute as a new set wrapper built with false as its ownership argument.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getCountry() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getCountry(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCountry(string Country) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_setCountry(swigCPtr, Country);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getElectronicMailAddress() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getElectronicMailAddress(swigCPtr) ;
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setElectronicMailAddress(string ElectronicMailAddress) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_setElectronicMailAddress(swigCPtr, ElectronicMailAddress);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getFacsimileNumber() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getFacsimileNumber(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFacsimileNumber(string FacsimileNumber) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_setFacsimileNumber(swigCPtr, FacsimileNumber);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getInternalLocation() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getInternalLocation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInternalLocation(string InternalLocation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_setInternalLocation(swigCPtr, InternalLocation);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPostalBox() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getPostalBox(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPostalBox(string PostalBox) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_setPostalBox(swigCPtr, PostalBox);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPostalCode() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getPostalCode(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPostalCode(string PostalCode) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_setPostalCode(swigCPtr, PostalCode);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getRegion() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getRegion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRegion(string Region) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_setRegion(swigCPtr, Region);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills a caller-supplied collection, in the same shape as getClassifiedAs.
  /// </summary>
  public void getSameAs(OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a set wrapper, in the same shape as classifiedAs, with false as the ownership
  /// argument.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId sameAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_sameAs(swigCPtr), false);
    return ret;
  }

  public string getStreet() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getStreet(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStreet(string Street) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_setStreet(swigCPtr, Street);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getStreetNumber() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getStreetNumber(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStreetNumber(string StreetNumber) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_setStreetNumber(swigCPtr, StreetNumber);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getTelephoneNumber() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getTelephoneNumber(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTelephoneNumber(string TelephoneNumber) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_setTelephoneNumber(swigCPtr, TelephoneNumber);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getTelexNumber() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getTelexNumber(swigCPtr) ;
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTelexNumber(string TelexNumber) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_setTelexNumber(swigCPtr, TelexNumber);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getTown() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getTown(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTown(string Town) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_setTown(swigCPtr, Town);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getUrl() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getUrl(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUrl(string Url) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_setUrl(swigCPtr, Url);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Creates a fresh native Address owned by this wrapper. The pending-exception check runs before
  /// SwigDirectorConnect, so callbacks are never registered for an object whose creation failed.
  /// The instance is then passed to DelegateHolder.OnHoldSwigDirectorDelegates, and the memory
  /// manager's current transaction is fetched.
  /// </summary>
  public Domainmodel_Address() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Address(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads a named attribute. The override test uses swigMethodTypes17 (one string), and the result
  /// is wrapped in a new OdRxValue with false as its second argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getAttrSwigExplicitDomainmodel_Address(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-plain choice as isA; swigMethodTypes16 is empty, so only a
  /// parameterless override counts.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getInstanceTypeSwigExplicitDomainmodel_Address(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override test uses swigMethodTypes22 (string, OdRxValue), so an override of the other
  /// putAttr overload does not switch this call. The native bool is returned unchanged.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_putAttrSwigExplicitDomainmodel_Address(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override test uses swigMethodTypes18, so only testAttr(string) is considered, not the
  /// OdDAI_Attribute overload.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_testAttrSwigExplicitDomainmodel_Address(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Being void, this method chooses between the two native calls with if/else instead of a
  /// conditional expression; the override test uses swigMethodTypes24.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_unsetAttrSwigExplicitDomainmodel_Address(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static; asks native code for the class name of whatever object sits at a raw pointer, with no
  /// wrapper needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model; the native __SWIG_1 entry point decides where the new object lives.
  /// </summary>
  public static Domainmodel_Address createObject() {
    Domainmodel_Address ret = Helpers.GetRXObject<Domainmodel_Address>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures, one per overridable virtual method, in slot order: delegate N goes with
  /// swigMethodTypesN and with the Nth delegate argument of director_connect. Native objects cross
  /// as IntPtr, while strings, bools and integers cross as themselves.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Address_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Address_1();
  public delegate void SwigDelegateDomainmodel_Address_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Address_3();
  public delegate bool SwigDelegateDomainmodel_Address_4();
  public delegate IntPtr SwigDelegateDomainmodel_Address_5();
  public delegate void SwigDelegateDomainmodel_Address_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Address_7();
  public delegate void SwigDelegateDomainmodel_Address_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Address_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Address_10();
  public delegate IntPtr SwigDelegateDomainmodel_Address_11();
  public delegate bool SwigDelegateDomainmodel_Address_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Address_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Address_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Address_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Address_16();
  public delegate IntPtr SwigDelegateDomainmodel_Address_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Address_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Address_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Address_20();
  public delegate void SwigDelegateDomainmodel_Address_21();
  public delegate bool SwigDelegateDomainmodel_Address_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Address_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Address_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Address_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Address_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Address_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Address_28();

  /// <summary>
  /// The delegates are kept in fields because native code holds only function pointers to them;
  /// without a managed reference, the garbage collector could reclaim a delegate that native code
  /// can still call. A slot whose method is not overridden stays null.
  /// </summary>
  private SwigDelegateDomainmodel_Address_0 swigDelegate0;
  private SwigDelegateDomainmodel_Address_1 swigDelegate1;
  private SwigDelegateDomainmodel_Address_2 swigDelegate2;
  private SwigDelegateDomainmodel_Address_3 swigDelegate3;
  private SwigDelegateDomainmodel_Address_4 swigDelegate4;
  private SwigDelegateDomainmodel_Address_5 swigDelegate5;
  private SwigDelegateDomainmodel_Address_6 swigDelegate6;
  private SwigDelegateDomainmodel_Address_7 swigDelegate7;
  private SwigDelegateDomainmodel_Address_8 swigDelegate8;
  private SwigDelegateDomainmodel_Address_9 swigDelegate9;
  private SwigDelegateDomainmodel_Address_10 swigDelegate10;
  private SwigDelegateDomainmodel_Address_11 swigDelegate11;
  private SwigDelegateDomainmodel_Address_12 swigDelegate12;
  private SwigDelegateDomainmodel_Address_13 swigDelegate13;
  private SwigDelegateDomainmodel_Address_14 swigDelegate14;
  private SwigDelegateDomainmodel_Address_15 swigDelegate15;
  private SwigDelegateDomainmodel_Address_16 swigDelegate16;
  private SwigDelegateDomainmodel_Address_17 swigDelegate17;
  private SwigDelegateDomainmodel_Address_18 swigDelegate18;
  private SwigDelegateDomainmodel_Address_19 swigDelegate19;
  private SwigDelegateDomainmodel_Address_20 swigDelegate20;
  private SwigDelegateDomainmodel_Address_21 swigDelegate21;
  private SwigDelegateDomainmodel_Address_22 swigDelegate22;
  private SwigDelegateDomainmodel_Address_23 swigDelegate23;
  private SwigDelegateDomainmodel_Address_24 swigDelegate24;
  private SwigDelegateDomainmodel_Address_25 swigDelegate25;
  private SwigDelegateDomainmodel_Address_26 swigDelegate26;
  private SwigDelegateDomainmodel_Address_27 swigDelegate27;
  private SwigDelegateDomainmodel_Address_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// For each of the 29 overridable methods, a delegate is created only when the runtime type
  /// overrides that method below Domainmodel_Address; the rest stay null. All 29 slots are then
  /// passed to director_connect in a fixed order, so the delegate type, field, swigMethodTypes
  /// array and argument position of every slot must stay aligned. Overloads that share a name are
  /// told apart by their type arrays; for example, testAttr(string) uses swigMethodTypes18 and
  /// testAttr(OdDAI_Attribute) uses swigMethodTypes19.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Address_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Address_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Address_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Address_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Address_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Address_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Address_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Address_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Address_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Address_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Address_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Address_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Address_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Address_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Address_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Address_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Address_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Address_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Address_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Address_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Address_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Address_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Address_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Address_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Address_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Address_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Address_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Address_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Address_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Address_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up, on the runtime type, the public or non-public instance method with this name and
  /// exactly these parameter types, then reports whether the class declaring it derives from
  /// Domainmodel_Address. For example, in a subclass whose getAttr(string) overrides this class's
  /// version, GetMethod returns that override, its declaring type is the subclass, and the result
  /// is true. For a plain Domainmodel_Address the declaring type is Domainmodel_Address itself, and
  /// IsSubclassOf returns false for a type tested against itself. The method must exist with that
  /// exact signature, or methodInfo is null.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Address));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX: wraps the raw protocolClass pointer, calls the virtual queryX so the
  /// subclass override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Catches every exception thrown by the override and reports it to native code. OdEdEmptyInput,
  /// OdEdOtherInput and OdError go through throw_native_OdError; anything else goes through
  /// throw_native_exception_string as its ToString() text, so nothing passes into native frames
  /// unreported.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int for the native side; calling through the OdGiDrawable cast
  /// still dispatches to the override.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Each catch reports the exception to native code and then rethrows, so no path ends without a
  /// return value; unlike in the void callbacks, the exception also continues in managed code.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (IntPtr) new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } )();
  }

  /// <summary>
  /// Wraps the raw node pointer as an OdGsCache before calling the override, and reports exceptions
  /// as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever gsNode yields.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the raw viewport-draw pointer and reports exceptions as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags from the override are returned unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls through the OdDAI_OdDAIObjectSDAI cast and returns the raw handle of the owning model.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// isInstanceOf by entity name; the next callback handles the overload that takes an entity
  /// definition, wrapped from its raw pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf by entity name; the next callback handles the overload that takes an entity
  /// definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Has the same report-and-rethrow shape as the id callback, because a value must be returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (IntPtr) new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } )();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with true as GetRXObject's second argument, whereas the other
  /// callbacks here pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the override and reports its exceptions as copyFrom does; resetInverseCounterParts below
  /// follows the same shape.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue and calls the virtual putAttr(string,
  /// OdRxValue); the bool is returned to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls putAttr(OdDAI_ExplicitAttribute, OdRxValue), which is not declared in this class and so
  /// comes from a base class.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The bool from the override is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Has the same report-and-rethrow shape as the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (IntPtr) new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } )();
  }

  /// <summary>
  /// Parameter type lists for the override test: array N belongs with delegate N and director slot
  /// N, and an empty array selects the parameterless overload. The arrays are static, so all
  /// instances share them, and static initialisers fill them before any constructor can call
  /// SwigDerivedClassHasMethod.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
