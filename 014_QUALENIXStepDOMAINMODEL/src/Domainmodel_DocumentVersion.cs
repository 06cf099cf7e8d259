/*
 * Wraps one native DocumentVersion entity instance so managed code can create it, read its
 * attributes and inverse links, and let a managed subclass replace its virtual behaviour. Each
 * wrapper keeps a native pointer in swigCPtr, and every call passes that pointer to a
 * DOMAINMODEL_GlobalsPINVOKE entry point. After most calls, a pending native error is rethrown as
 * a managed exception. Each overridable method chooses between two native entry points, depending
 * on whether a managed subclass redeclares it. The parameterless constructor hands one callback
 * delegate per redeclared method to the native side, and native code calls back through the
 * private SwigDirectorMethod members. Dispose deletes the native object only when this wrapper
 * owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
/// <summary>
/// Entity derived interface: DocumentVersion <br>
/// SCHEMA: (DOMAINMODEL => DocumentVersion) </br>
/// </summary>
public class Domainmodel_DocumentVersion : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the DocumentVersion part of the native object, which every instance call in this
  /// class passes on. HandleRef pairs it with this wrapper, so the wrapper stays reachable while a
  /// P/Invoke call that receives it is running. Dispose resets it to IntPtr.Zero, and later Dispose
  /// calls use that zero to skip deletion.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer as converted by
  /// Domainmodel_DocumentVersion_SWIGUpcast, while this class keeps the pointer exactly as given,
  /// so the two levels can hold different pointer values for the same object. The cMemoryOwn flag
  /// is stored by the base class as swigCMemOwn and decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_DocumentVersion(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the unconverted pointer, because every Domainmodel_DocumentVersion_* entry point here
    // expects the DocumentVersion view of the object rather than the base view.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument gives a HandleRef around
  /// IntPtr.Zero, so the native side receives a null pointer and no NullReferenceException is
  /// raised here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DocumentVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. Deletion happens only when the handle is non-zero and
  /// this wrapper owns the memory. The handle is then zeroed, so a second Dispose skips straight to
  /// the base. base.Dispose runs on every call, so the base level gets its chance to clean up even
  /// when this level has nothing left to do.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false only forgets its pointer here and leaves the
        // native object alive.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call. If anything re-enters Dispose
          // during deletion, it then finds the flag off and does not delete again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DocumentVersion(swigCPtr);
        }
        // The pointer is zeroed whether or not the memory was owned, so no later call can reach a
        // deleted or foreign object through this wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for DocumentVersion without needing an instance, which
  /// makes it usable for comparisons with the result of isA or as an argument to queryX.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Native errors are not raised across the P/Invoke boundary. They are stored in
    // SWIGPendingException, and this check after the call turns a stored error into a managed
    // throw. The same pattern follows most native calls in this class.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass redeclares isA() with no parameters (swigMethodTypes1 is empty), the
  /// call goes to the entry point named SwigExplicitDomainmodel_DocumentVersion. Otherwise it goes
  /// to the ordinary Domainmodel_DocumentVersion_isA. For a plain Domainmodel_DocumentVersion,
  /// SwigDerivedClassHasMethod returns false, so the ordinary entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_isASwigExplicitDomainmodel_DocumentVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_isA(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the protocol extension that matches protocolClass. The entry point
  /// is chosen as in isA, using the one-parameter signature in swigMethodTypes0. A null
  /// protocolClass reaches native code as a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_queryXSwigExplicitDomainmodel_DocumentVersion(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes an entity definition to the native initialisation for DocumentVersion.
  /// No instance is involved, and a null entity becomes a zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. Unlike desc and isA, the
  /// second GetRXObject argument here is true. The __SWIG_0 suffix selects the overload that takes
  /// a model, and the parameterless createObject uses __SWIG_1.
  /// </summary>
  public static Domainmodel_DocumentVersion createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_DocumentVersion ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DocumentVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject wrapper into a DocumentVersion wrapper through the native cast
  /// routine. It passes true as the second GetRXObject argument, like createObject.
  /// </summary>
  public static Domainmodel_DocumentVersion cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_DocumentVersion ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DocumentVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new Domainmodel_IdentifierSelect from the pointer the native call returns,
  /// with true as its second constructor argument, so repeated calls give separate wrapper objects.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_Id(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built the same way as Id, producing a new Domainmodel_DescriptorSelect wrapper for the
  /// Description attribute on each call.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_Description(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's OdDAIObjectIds collection rather than returning a new one, so the caller
  /// creates and keeps ownership of ClassifiedAs. Only the raw Handle is passed, so this call does
  /// not itself keep the ClassifiedAs wrapper reachable. The caller must hold it until the call
  /// returns.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a set wrapper built with false as its second argument, unlike getInvVersionOf and Id,
  /// which pass true. Use getClassifiedAs instead when the ids should be copied into a collection
  /// the caller holds.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getClassifiedAs, for the SameAs attribute: the caller supplies the collection
  /// to fill, and only its raw Handle is passed.
  /// </summary>
  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set-returning counterpart of getSameAs, constructed with false like classifiedAs. The native
  /// call's result is returned directly without an intermediate variable.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_sameAs(swigCPtr), false);
  }

  /// <summary>
  /// Same fill-a-caller-collection pattern as getClassifiedAs, for the Views attribute.
  /// </summary>
  public void getViews(QUALENIX.Sdai.sdai.OdDAIObjectIds Views) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_getViews(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Views).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set-returning counterpart of getViews, constructed with false like classifiedAs and sameAs.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId views() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_views(swigCPtr), false);
  }

  /// <summary>
  /// Returns a single object id from the native getInvVersionOf call, wrapped with true as its
  /// second argument. Unlike the set accessors, it yields one id rather than a collection.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getInvVersionOf() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_getInvVersionOf(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed-side construction. The native object is created and owned (true), and a native error
  /// is checked before any callbacks are wired. Then the redeclared overrides are connected, so
  /// native code can call into a managed subclass from then on.
  /// </summary>
  public Domainmodel_DocumentVersion() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DocumentVersion(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, because director_connect needs
    // the native pointer to attach the delegates to.
    SwigDirectorConnect();
    // Passes this wrapper to DelegateHolder after its delegate fields are filled by
    // SwigDirectorConnect, so whatever it keeps from the wrapper reflects the connected callbacks.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name. The entry point is chosen by whether a subclass redeclares
  /// getAttr(string), per swigMethodTypes17. The returned OdRxValue wrapper is built with false as
  /// its second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_getAttrSwigExplicitDomainmodel_DocumentVersion(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition this instance belongs to. The entry point is chosen by the
  /// parameterless signature in swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_getInstanceTypeSwigExplicitDomainmodel_DocumentVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_getInstanceType(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute value by name and returns the native bool result. Dispatch uses
  /// swigMethodTypes22 (string, OdRxValue), so a subclass overload that takes an
  /// OdDAI_ExplicitAttribute does not affect this choice.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_putAttrSwigExplicitDomainmodel_DocumentVersion(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native instance to set its inverse counterparts. A subclass override is detected
  /// through the empty swigMethodTypes20 signature.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_setInverseCounterPartsSwigExplicitDomainmodel_DocumentVersion(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_setInverseCounterParts(swigCPtr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports the native result for the named attribute. Only the string overload is checked here
  /// (swigMethodTypes18). The OdDAI_Attribute overload has its own slot, 19, in
  /// SwigDirectorConnect.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_testAttrSwigExplicitDomainmodel_DocumentVersion(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_testAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsets the named attribute, choosing the entry point through swigMethodTypes24 (string).
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_unsetAttrSwigExplicitDomainmodel_DocumentVersion(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static helper that takes a raw native pointer rather than a wrapper, so it can query a class
  /// name for a pointer that has no wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without a model, through the __SWIG_1 entry point, and wraps it with
  /// the same GetRXObject flags as the model overload.
  /// </summary>
  public static Domainmodel_DocumentVersion createObject() {
    Domainmodel_DocumentVersion ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DocumentVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each of the 29 overridable slots, but only for methods that a managed
  /// subclass redeclares with the exact parameter types in the matching swigMethodTypes array.
  /// Slots that are not redeclared stay null and are passed as null. For example, a subclass that
  /// overrides only testAttr(string) gets swigDelegate18 set and swigDelegate19 left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DocumentVersion_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DocumentVersion_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DocumentVersion_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DocumentVersion_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DocumentVersion_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DocumentVersion_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DocumentVersion_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DocumentVersion_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DocumentVersion_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DocumentVersion_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DocumentVersion_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DocumentVersion_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each occupy two slots. The string form (swigMethodTypes12, 14) and
    // the OdDAI_Entity form (swigMethodTypes13, 15) are detected and connected independently.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DocumentVersion_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DocumentVersion_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DocumentVersion_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DocumentVersion_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DocumentVersion_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DocumentVersion_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DocumentVersion_18(SwigDirectorMethodtestAttr);
    // The two testAttr slots differ by parameter type: a string name in slot 18 and an
    // OdDAI_Attribute in slot 19.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DocumentVersion_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DocumentVersion_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DocumentVersion_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DocumentVersion_22(SwigDirectorMethodputAttr);
    // putAttr likewise has two slots: by name with swigMethodTypes22, and by
    // OdDAI_ExplicitAttribute with swigMethodTypes23.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DocumentVersion_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DocumentVersion_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DocumentVersion_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DocumentVersion_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DocumentVersion_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DocumentVersion_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument position is the slot number, so the order of swigDelegate0 through
    // swigDelegate28 must stay aligned with the native director_connect signature and with the
    // swigMethodTypes indices.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentVersion_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the most-derived instance method with this name and exact parameter types, public or
  /// not, and reports whether it is declared in a strict subclass. For a plain
  /// Domainmodel_DocumentVersion, isA is declared by this class, and IsSubclassOf returns false for
  /// a type compared with itself. For a subclass that overrides isA, the declaring type is that
  /// subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DocumentVersion));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code. The raw protocolClass pointer is wrapped, the virtual queryX is
  /// called (so a subclass override runs), and the result is turned back into a raw handle for the
  /// native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Casting to OdRxObject does not change virtual dispatch, so the subclass's isA override is what
  /// runs. The returned class wrapper is reduced to its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)this).isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not cross back into native code, so each one is caught and handed to
  /// the native side. The three framework error types go through throw_native_OdError, and any
  /// other exception goes through throw_native_exception_string with its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)this).copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The result of drawableType is cast to int for the native signature of delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the subclass's isPersistent result unchanged, with no exception translation around it.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The work runs inside a lambda so that every catch branch can rethrow after reporting to native
  /// code. A lambda with an IntPtr return type needs every path to either return or throw. Without
  /// a throw, the catch branches would not compile.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> IL2CAppDelegate = () => { try { HandleRef __result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()); return __result.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    return IL2CAppDelegate();
  }

  /// <summary>
  /// The raw pGsNode pointer is wrapped as an OdGsCache before the subclass's setGsNode runs.
  /// Exceptions are translated as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object produced by the subclass's gsNode.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls this.subViewportDraw with the wrapped viewport-draw pointer, translating exceptions in
  /// the same three-plus-general order as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the subclass's flag word as a uint, unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the subclass's subRegenSupportFlags value unchanged, with no argument conversion
  /// needed.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Converts the OdDAI_Model returned by the subclass's owningModel into its raw handle for the
  /// native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String form of isInstanceOf, slot 12. The entity name passes through as a managed string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition form of isInstanceOf, slot 13. The raw entity pointer is wrapped as an OdDAI_Entity
  /// before the override is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String form of isKindOf, slot 14, forwarded as is.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition form of isKindOf, slot 15, with the entity pointer wrapped the same way as in slot
  /// 13.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition reported by the subclass's getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow structure as SwigDirectorMethodid, because the callback must
  /// return an IntPtr on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> IL2CAppDelegate = () => { try { HandleRef __result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)); return __result.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    return IL2CAppDelegate();
  }

  /// <summary>
  /// Name-based testAttr callback. The bool result is returned without exception translation.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, the attribute pointer is wrapped with true as the second
  /// GetRXObject argument before testAttr is called.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the subclass's setInverseCounterParts through the OdDAI_ApplicationInstance view of this
  /// object, translating any exception for the native caller.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart callback for resetInverseCounterParts, with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The raw value pointer is wrapped in a new OdRxValue with false as its second argument before
  /// the name-based putAttr override is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute form of putAttr. The attribute pointer is wrapped with true, like testAttr
  /// slot 19, and the value with false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the name-based unsetAttr override. Any exception is reported to the native side, and
  /// none propagates past this method.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to match delegate type 25, which returns int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl, translating exceptions the same way as
  /// the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly, with the other instance wrapped as an
  /// OdDAI_ApplicationInstance.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the lambda-and-rethrow structure so that an IntPtr is returned or an exception is raised
  /// on every path, after reporting the error to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> IL2CAppDelegate = () => { try { HandleRef __result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()); return __result.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    return IL2CAppDelegate();
  }

  /// <summary>
  /// Delegates handed to native code as function pointers must not be garbage-collected while
  /// native code can still call them. Keeping them in fields ties their lifetime to this wrapper. A
  /// field stays null when its method is not redeclared.
  /// </summary>
  private SwigDelegateDomainmodel_DocumentVersion_0 swigDelegate0;
  private SwigDelegateDomainmodel_DocumentVersion_1 swigDelegate1;
  private SwigDelegateDomainmodel_DocumentVersion_2 swigDelegate2;
  private SwigDelegateDomainmodel_DocumentVersion_3 swigDelegate3;
  private SwigDelegateDomainmodel_DocumentVersion_4 swigDelegate4;
  private SwigDelegateDomainmodel_DocumentVersion_5 swigDelegate5;
  private SwigDelegateDomainmodel_DocumentVersion_6 swigDelegate6;
  private SwigDelegateDomainmodel_DocumentVersion_7 swigDelegate7;
  private SwigDelegateDomainmodel_DocumentVersion_8 swigDelegate8;
  private SwigDelegateDomainmodel_DocumentVersion_9 swigDelegate9;
  private SwigDelegateDomainmodel_DocumentVersion_10 swigDelegate10;
  private SwigDelegateDomainmodel_DocumentVersion_11 swigDelegate11;
  private SwigDelegateDomainmodel_DocumentVersion_12 swigDelegate12;
  private SwigDelegateDomainmodel_DocumentVersion_13 swigDelegate13;
  private SwigDelegateDomainmodel_DocumentVersion_14 swigDelegate14;
  private SwigDelegateDomainmodel_DocumentVersion_15 swigDelegate15;
  private SwigDelegateDomainmodel_DocumentVersion_16 swigDelegate16;
  private SwigDelegateDomainmodel_DocumentVersion_17 swigDelegate17;
  private SwigDelegateDomainmodel_DocumentVersion_18 swigDelegate18;
  private SwigDelegateDomainmodel_DocumentVersion_19 swigDelegate19;
  private SwigDelegateDomainmodel_DocumentVersion_20 swigDelegate20;
  private SwigDelegateDomainmodel_DocumentVersion_21 swigDelegate21;
  private SwigDelegateDomainmodel_DocumentVersion_22 swigDelegate22;
  private SwigDelegateDomainmodel_DocumentVersion_23 swigDelegate23;
  private SwigDelegateDomainmodel_DocumentVersion_24 swigDelegate24;
  private SwigDelegateDomainmodel_DocumentVersion_25 swigDelegate25;
  private SwigDelegateDomainmodel_DocumentVersion_26 swigDelegate26;
  private SwigDelegateDomainmodel_DocumentVersion_27 swigDelegate27;
  private SwigDelegateDomainmodel_DocumentVersion_28 swigDelegate28;
  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod for the exact-match lookup. Index n
  /// describes the method behind swigDelegate n, so overloads such as isInstanceOf(string) and
  /// isInstanceOf(OdDAI_Entity) can be told apart.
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
  /// <summary>
  /// Native-facing callback signatures. Wrapper objects appear as IntPtr and enums as int, and the
  /// number in each name matches its swigDelegate field and swigMethodTypes array.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersion_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersion_1();
  public delegate void SwigDelegateDomainmodel_DocumentVersion_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DocumentVersion_3();
  public delegate bool SwigDelegateDomainmodel_DocumentVersion_4();
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersion_5();
  public delegate void SwigDelegateDomainmodel_DocumentVersion_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersion_7();
  public delegate void SwigDelegateDomainmodel_DocumentVersion_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DocumentVersion_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DocumentVersion_10();
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersion_11();
  public delegate bool SwigDelegateDomainmodel_DocumentVersion_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DocumentVersion_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DocumentVersion_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DocumentVersion_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersion_16();
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersion_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DocumentVersion_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DocumentVersion_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DocumentVersion_20();
  public delegate void SwigDelegateDomainmodel_DocumentVersion_21();
  public delegate bool SwigDelegateDomainmodel_DocumentVersion_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DocumentVersion_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DocumentVersion_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DocumentVersion_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DocumentVersion_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DocumentVersion_27(IntPtr otherInstance);
  /// <summary>
  /// Last slot, 28, whose callback returns the raw handle of the dynamic attribute key collection.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DocumentVersion_28();
}

}
