/*
 * Wraps a native object behind an IntPtr so managed code can read and set its attributes and so
 * managed subclasses can override its virtual methods. Calls go out through
 * DOMAINMODEL_GlobalsPINVOKE entry points, and most of them are followed by a check of
 * SWIGPendingException, which turns a native error into a managed throw at the call site. Calls
 * come back in through director delegates. On construction, reflection finds which virtual methods
 * a managed subclass overrides, creates a delegate for each, and hands all 29 slots to native
 * code, which then reaches the SwigDirectorMethod forwarders. Those forwarders wrap raw pointers
 * as managed objects, run the override and report exceptions through DOMAINMODEL_Globals. The
 * instance accessors share the swigCPtr handle, which Dispose clears.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Step.DOMAINMODEL;
using QUALENIX.Sdai.sdai;
/// <summary>
/// Keeps a native pointer of its own beside the one the base class holds; the instance accessors
/// and overrides here always pass swigCPtr, not the base's pointer, to native code.
/// </summary>
public class Domainmodel_File : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this class's view of the object, held in a HandleRef so the wrapper stays
  /// reachable while a native call that uses it is running; it becomes IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  ///<summary>
  /// internal only</summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_File(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the pointer after Domainmodel_File_SWIGUpcast has converted it, while this
    // field keeps the pointer exactly as given, so each level talks to native code through its own
    // view of the same object.
    swigCPtr = new HandleRef(this, cPtr);
  }

  ///<summary>
  /// internal only</summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_File obj) {
    // A null wrapper maps to a zero handle, so passing null on to a native entry point hands it a
    // null pointer instead of throwing a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance means two concurrent Dispose calls cannot both pass the handle test
    // and both reach the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; a wrapper built with cMemoryOwn false
        // just drops its pointer and leaves the native memory alone.
        if (swigCMemOwn) {
          // The shared ownership flag is cleared before the delete, so base.Dispose, which runs
          // next, already sees it as false and does not treat the object as owned.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_File(swigCPtr);
        }
        // With the handle zeroed, a second Dispose skips this whole block, but base.Dispose still
        // runs on every call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base's static desc, so the class named at compile time decides which descriptor
  /// comes back; the native pointer is wrapped with GetRXObject flags false and true.
  /// </summary>
  new public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_desc(), false, true);
    // A native error raised during the call is held as a pending exception, and rethrowing it here
    // makes it surface at this call instead of at some later one. Most native calls below follow
    // the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry point runs the native class's own
    // implementation. Without it, a base.isA() call from the override could be sent by native
    // virtual dispatch back through the director into the same override.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_isASwigExplicitDomainmodel_File(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Makes the same explicit-or-virtual choice as isA, keyed on the queryX(OdRxClass) signature
    // in swigMethodTypes0; the protocol class goes to native code as its raw handle.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_queryXSwigExplicitDomainmodel_File(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is static and passes only the entity's pointer, so it uses no swigCPtr and can run before
  /// any instance of this class exists.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base cast so the result is typed Domainmodel_File. Here, as in createObject,
  /// GetRXObject gets true as its second flag, where desc, isA and queryX pass false.
  /// </summary>
  new public static Domainmodel_File cast(OdRxObject pObj) {
    Domainmodel_File ret = Helpers.GetRXObject<Domainmodel_File>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect Id() {
    // The selector is wrapped with ownership true, so this wrapper takes charge of the returned
    // native value. Description, VersionId and FileType follow the same rule.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect VersionId() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_VersionId(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    // Passes the caller's own collection as a raw pointer for the native call to work on, so the
    // caller decides the container's lifetime. classifiedAs below returns the native set instead.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set wraps native memory without owning it.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a class selector owned by the wrapper, like Id and Description, rather than a
  /// non-owning object id.
  /// </summary>
  public Domainmodel_ClassSelect FileType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_FileType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAIObjectId getFileContent() {
    // The id is wrapped with ownership false, so disposing it does not release native memory.
    // getFileCreation, getFileFormat and getFileSize follow the same rule.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_getFileContent(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFileContent(OdDAIObjectId FileContent) {
    // Each setter passes only its argument's pointer straight to native code, and a null argument
    // arrives as whatever OdDAIObjectId.getCPtr yields for null. The four get/set pairs here share
    // this shape.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_setFileContent(swigCPtr, OdDAIObjectId.getCPtr(FileContent));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getFileCreation() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_getFileCreation(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFileCreation(OdDAIObjectId FileCreation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_setFileCreation(swigCPtr, OdDAIObjectId.getCPtr(FileCreation));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getFileFormat() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_getFileFormat(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFileFormat(OdDAIObjectId FileFormat) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_setFileFormat(swigCPtr, OdDAIObjectId.getCPtr(FileFormat));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getFileLocations(OdDAIObjectIds FileLocations) {
    // Works like getClassifiedAs: the caller supplies the collection, and only its raw handle
    // crosses to native code.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_getFileLocations(swigCPtr, OdDAIObjectIds.getCPtr(FileLocations).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId fileLocations() {
    // Returns a non-owning wrapper around the native set, as classifiedAs does.
    return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_fileLocations(swigCPtr), false);
  }

  public OdDAIObjectId getFileSize() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_getFileSize(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFileSize(OdDAIObjectId FileSize) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_setFileSize(swigCPtr, OdDAIObjectId.getCPtr(FileSize));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works like getFileLocations, with the caller's collection passed by its raw handle.
  /// </summary>
  public void getLocations(OdDAIObjectIds Locations) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_getLocations(swigCPtr, OdDAIObjectIds.getCPtr(Locations).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId locations() {
    // Returns a non-owning wrapper, as fileLocations does.
    return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_locations(swigCPtr), false);
  }

  /// <summary>
  /// Chains to the (IntPtr, bool) constructor with a freshly created native object and ownership
  /// true, so Dispose deletes that object.
  /// </summary>
  public Domainmodel_File() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_File(), true) {
    // The pending check runs before the directors are wired, so a failed native creation throws
    // before SwigDirectorConnect passes swigCPtr to native code.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Directors are connected only here and not in the (IntPtr, bool) constructor, so a wrapper
    // built through that constructor alone never routes native virtual calls back to managed
    // overrides.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // Makes the explicit-or-virtual choice for getAttr(string). The returned value is wrapped with
    // ownership false.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_getAttrSwigExplicitDomainmodel_File(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Makes the explicit-or-virtual choice for getInstanceType using the empty parameter list in
    // swigMethodTypes16; the entity is wrapped with GetRXObject flags false and true.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_getInstanceTypeSwigExplicitDomainmodel_File(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // Inheritable methods
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // Uses swigMethodTypes22 (string, OdRxValue), not 23, so only an override of the name-based
    // overload makes this call go explicit. Overriding the OdDAI_ExplicitAttribute overload does
    // not.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_putAttrSwigExplicitDomainmodel_File(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Keyed on swigMethodTypes18 (string), so it is the name-based testAttr overload that decides
    // the choice here, not the OdDAI_Attribute one in swigMethodTypes19.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_testAttrSwigExplicitDomainmodel_File(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // This is the void form of the same choice. There is no result to wrap, so only the pending
    // check follows.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_unsetAttrSwigExplicitDomainmodel_File(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is static and takes a raw pointer, so it can ask native code for an object's class name
  /// without a wrapper for that object.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_File createObject() {
    // Creates the native object through a native factory and wraps it with flags true and true.
    // Unlike new Domainmodel_File(), this path does not call SwigDirectorConnect.
    Domainmodel_File ret = Helpers.GetRXObject<Domainmodel_File>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each test checks one overridable signature, and only the signatures a subclass overrides get a
  /// delegate; the rest stay null when all 29 fields are passed on. Index N lines up across
  /// swigMethodTypesN, SwigDelegateDomainmodel_File_N and swigDelegateN.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_File_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_File_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_File_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_File_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_File_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_File_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_File_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_File_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_File_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_File_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_File_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_File_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf checks differ only in swigMethodTypes12 (string) and 13 (OdDAI_Entity),
    // so overriding one overload wires only its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_File_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_File_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf is split the same way, with 14 matching the string overload and 15 matching the
    // OdDAI_Entity one.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_File_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_File_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_File_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_File_17(SwigDirectorMethodgetAttr);
    // testAttr has two slots, 18 for the name and 19 for an OdDAI_Attribute, and each has its own
    // forwarder.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_File_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_File_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_File_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_File_21(SwigDirectorMethodresetInverseCounterParts);
    // putAttr has two slots, 22 for the name form and 23 for the OdDAI_ExplicitAttribute form,
    // each with its own forwarder.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_File_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_File_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_File_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_File_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_File_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_File_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_File_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Called once per constructed object, after every delegate field is set. The fields keep the
    // delegates referenced, which a delegate handed to native code as a callback needs so the
    // garbage collector does not reclaim it while native code may still call it.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_File_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod searches the runtime type's public and non-public instance methods for this exact
    // parameter list. Example: for class MyFile : Domainmodel_File that overrides isA(), it
    // returns MyFile.isA, and MyFile is a subclass, so the result is true.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName,
      System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
      null, methodTypes, null);
    // On a plain Domainmodel_File, or a subclass that does not override, the declaring type is
    // Domainmodel_File or one of its bases, and IsSubclassOf returns false for a type compared
    // with itself, so the result is false.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_File));
  }

  /// <summary>
  /// Each delegate mirrors one native callback signature. Object arguments and results travel as
  /// IntPtr, strings are marshalled, enum results such as drawableType travel as int, and the two
  /// flag-returning members use uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_File_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_File_1();
  public delegate void SwigDelegateDomainmodel_File_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_File_3();
  public delegate bool SwigDelegateDomainmodel_File_4();
  public delegate IntPtr SwigDelegateDomainmodel_File_5();
  public delegate void SwigDelegateDomainmodel_File_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_File_7();
  public delegate void SwigDelegateDomainmodel_File_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_File_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_File_10();
  public delegate IntPtr SwigDelegateDomainmodel_File_11();
  public delegate bool SwigDelegateDomainmodel_File_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_File_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_File_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_File_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_File_16();
  public delegate IntPtr SwigDelegateDomainmodel_File_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_File_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_File_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_File_20();
  public delegate void SwigDelegateDomainmodel_File_21();
  public delegate bool SwigDelegateDomainmodel_File_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_File_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_File_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_File_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_File_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_File_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_File_28();

  /// <summary>
  /// Each field is null until SwigDirectorConnect finds an override for its index, and once set it
  /// holds the delegate for the object's lifetime.
  /// </summary>
  private SwigDelegateDomainmodel_File_0 swigDelegate0;
  private SwigDelegateDomainmodel_File_1 swigDelegate1;
  private SwigDelegateDomainmodel_File_2 swigDelegate2;
  private SwigDelegateDomainmodel_File_3 swigDelegate3;
  private SwigDelegateDomainmodel_File_4 swigDelegate4;
  private SwigDelegateDomainmodel_File_5 swigDelegate5;
  private SwigDelegateDomainmodel_File_6 swigDelegate6;
  private SwigDelegateDomainmodel_File_7 swigDelegate7;
  private SwigDelegateDomainmodel_File_8 swigDelegate8;
  private SwigDelegateDomainmodel_File_9 swigDelegate9;
  private SwigDelegateDomainmodel_File_10 swigDelegate10;
  private SwigDelegateDomainmodel_File_11 swigDelegate11;
  private SwigDelegateDomainmodel_File_12 swigDelegate12;
  private SwigDelegateDomainmodel_File_13 swigDelegate13;
  private SwigDelegateDomainmodel_File_14 swigDelegate14;
  private SwigDelegateDomainmodel_File_15 swigDelegate15;
  private SwigDelegateDomainmodel_File_16 swigDelegate16;
  private SwigDelegateDomainmodel_File_17 swigDelegate17;
  private SwigDelegateDomainmodel_File_18 swigDelegate18;
  private SwigDelegateDomainmodel_File_19 swigDelegate19;
  private SwigDelegateDomainmodel_File_20 swigDelegate20;
  private SwigDelegateDomainmodel_File_21 swigDelegate21;
  private SwigDelegateDomainmodel_File_22 swigDelegate22;
  private SwigDelegateDomainmodel_File_23 swigDelegate23;
  private SwigDelegateDomainmodel_File_24 swigDelegate24;
  private SwigDelegateDomainmodel_File_25 swigDelegate25;
  private SwigDelegateDomainmodel_File_26 swigDelegate26;
  private SwigDelegateDomainmodel_File_27 swigDelegate27;
  private SwigDelegateDomainmodel_File_28 swigDelegate28;

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code calls this for an overridden queryX. The incoming pointer is wrapped with both
    // GetRXObject flags false, the override runs through virtual dispatch, and its result goes
    // back as a raw handle.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the class object from the managed isA override as a raw handle.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // A void callback has no result to carry an error, so exceptions are caught and passed to the
    // DOMAINMODEL_Globals throw_native helpers rather than being left to unwind through native
    // frames.
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // Calls the member through the OdGiDrawable cast and converts the enum result to int to match
    // the delegate's int return.
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The body sits in a Func so that each catch can end in a throw. That throw is what lets the
    // compiler accept catch paths that return no IntPtr.
    Func<IntPtr> swigDirectorMethodid = new Func<IntPtr>(() => {
      try {
        {
          // Native code receives the stub's raw pointer, taken from its HandleRef.
          HandleRef retHandleRef = OdDbStub.getCPtr(((OdGiDrawable)this).id());
          return retHandleRef.Handle;
        }
      }
      catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (System.Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    });
    return swigDirectorMethodid();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    // The cache pointer is wrapped without either GetRXObject flag set, and exceptions are
    // reported the same way as in copyFrom.
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the current cache from the override as a raw handle.
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    // The viewport draw object is wrapped from native code's pointer and passed to
    // this.subViewportDraw, with the same exception reporting.
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The override's uint result goes straight back, with no conversion.
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // The owning model is returned as a raw handle, taken through the OdDAI_OdDAIObjectSDAI cast.
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // A string argument arrives already marshalled, so no wrapping is needed before the call.
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // This entity overload wraps its pointer with both GetRXObject flags false.
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Forwards the string form of isKindOf, matching slot 14.
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Forwards the entity form of isKindOf, matching slot 15.
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the entity from the override as a raw handle; this is the callback the explicit
    // branch of getInstanceType guards against.
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Follows the same Func-and-rethrow pattern as the id forwarder, because the callback must
    // return an IntPtr on every path.
    Func<IntPtr> swigDirectorMethodgetAttr = new Func<IntPtr>(() => {
      try {
        {
          HandleRef retHandleRef = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return retHandleRef.Handle;
        }
      }
      catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (System.Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    });
    return swigDirectorMethodgetAttr();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Forwards the name-based testAttr; the bool result needs no conversion.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Passes true as GetRXObject's second flag, as SwigDirectorMethodputAttr__SWIG_1 does, where
    // the other forwarders pass false.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    // A void forwarder, so exceptions are reported through DOMAINMODEL_Globals instead of being
    // returned.
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    // Handled the same way as setInverseCounterParts, with no arguments to wrap.
    try {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The value pointer is wrapped with false as the second argument, which by the cMemoryOwn
    // convention leaves the native value with its owner. The virtual putAttr call then reaches the
    // subclass override that caused native code to call here.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Wraps both pointers before calling the OdDAI_ExplicitAttribute overload of putAttr.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    // Exception reporting matches the other void forwarders, and the virtual call reaches the
    // managed unsetAttr override.
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The override's result is cast to int, matching the delegate's int return.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    // Wraps the other instance without either GetRXObject flag set, then reports exceptions like
    // the other void forwarders.
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's bool directly. Unlike copyFromLateImpl, it has no try block.
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Follows the same Func-and-rethrow pattern as the id and getAttr forwarders; the key
    // collection goes back as a raw handle.
    Func<IntPtr> swigDirectorMethodgetDynamicAttributesKeyData = new Func<IntPtr>(() => {
      try {
        {
          HandleRef retHandleRef = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return retHandleRef.Handle;
        }
      }
      catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (System.Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    });
    return swigDirectorMethodgetDynamicAttributesKeyData();
  }

  /// <summary>
  /// Each array is the exact parameter list that SwigDerivedClassHasMethod passes to GetMethod for
  /// index N, and an empty array selects the parameterless overload. These arrays are static, so
  /// every instance shares them.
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
  /// <summary>
  /// Slots 22 and 23 share a name, and only their first element type, string or
  /// OdDAI_ExplicitAttribute, tells the two putAttr overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
