/*
 * Exposes a native document entity to .NET code. Each public method forwards through
 * DOMAINMODEL_GlobalsPINVOKE using the native pointer held in swigCPtr, wraps any returned pointer
 * in a managed object, and then rethrows any exception the native call left pending. The
 * parameterless constructor creates a native object and, through SwigDirectorConnect, registers
 * delegates for the virtual methods a C# subclass overrides, so native code calls back into those
 * overrides. The callbacks arrive in the SwigDirectorMethod handlers, which turn raw pointers into
 * wrappers, run the C# method and hand managed exceptions to the native side. Reflection in
 * SwigDerivedClassHasMethod decides both which delegates get registered and which native entry
 * point the overridable wrappers call.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Each instance pairs with one native object. The base class receives an upcast pointer, while
/// this class keeps its own pointer for calls specific to the document entity.
/// </summary>
public  class Domainmodel_Document : global::QUALENIX.Step.DOMAINMODEL.Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this class's own P/Invoke calls. It becomes IntPtr.Zero once Dispose has
  /// run, and Dispose checks that value to avoid a second release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate slots 0 to 28 hold the callbacks handed to native code in SwigDirectorConnect. A slot
  /// stays null when the subclass does not override that method. Keeping the delegates in fields
  /// ties their lifetime to this wrapper, because a delegate passed to native code as a function
  /// pointer must stay reachable for as long as native code may call it.
  /// </summary>
  private SwigDelegateDomainmodel_Document_0 swigDelegate0;
  private SwigDelegateDomainmodel_Document_1 swigDelegate1;
  private SwigDelegateDomainmodel_Document_2 swigDelegate2;
  private SwigDelegateDomainmodel_Document_3 swigDelegate3;
  private SwigDelegateDomainmodel_Document_4 swigDelegate4;
  private SwigDelegateDomainmodel_Document_5 swigDelegate5;
  private SwigDelegateDomainmodel_Document_6 swigDelegate6;
  private SwigDelegateDomainmodel_Document_7 swigDelegate7;
  private SwigDelegateDomainmodel_Document_8 swigDelegate8;
  private SwigDelegateDomainmodel_Document_9 swigDelegate9;
  private SwigDelegateDomainmodel_Document_10 swigDelegate10;
  private SwigDelegateDomainmodel_Document_11 swigDelegate11;
  private SwigDelegateDomainmodel_Document_12 swigDelegate12;
  private SwigDelegateDomainmodel_Document_13 swigDelegate13;
  private SwigDelegateDomainmodel_Document_14 swigDelegate14;
  private SwigDelegateDomainmodel_Document_15 swigDelegate15;
  private SwigDelegateDomainmodel_Document_16 swigDelegate16;
  private SwigDelegateDomainmodel_Document_17 swigDelegate17;
  private SwigDelegateDomainmodel_Document_18 swigDelegate18;
  private SwigDelegateDomainmodel_Document_19 swigDelegate19;
  private SwigDelegateDomainmodel_Document_20 swigDelegate20;
  private SwigDelegateDomainmodel_Document_21 swigDelegate21;
  private SwigDelegateDomainmodel_Document_22 swigDelegate22;
  private SwigDelegateDomainmodel_Document_23 swigDelegate23;
  private SwigDelegateDomainmodel_Document_24 swigDelegate24;
  private SwigDelegateDomainmodel_Document_25 swigDelegate25;
  private SwigDelegateDomainmodel_Document_26 swigDelegate26;
  private SwigDelegateDomainmodel_Document_27 swigDelegate27;
  private SwigDelegateDomainmodel_Document_28 swigDelegate28;
  private object locker = new object();

/// <summary>
/// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native object.
/// This constructor does not connect callbacks, so a wrapper built this way never routes native
/// virtual calls into C# overrides.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public Domainmodel_Document(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_SWIGUpcast(cPtr), cMemoryOwn) {
swigCPtr = new HandleRef(this, cPtr);
}

/// <summary>
/// Returns the handle used to pass obj to native calls. A null obj yields a zero handle, which the
/// native side receives as a null pointer.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public static HandleRef getCPtr(Domainmodel_Document obj) {
  return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}


  /// <summary>
  /// Releases the native object at most once. Ownership is cleared before the delete, so a repeated
  /// or nested call skips the delete, and the pointer is zeroed so later calls skip the whole
  /// block. base.Dispose runs in every case, including for non-owning wrappers.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Document(swigCPtr);
        }
        // Zeroing the handle also makes getCPtr hand out a zero handle for this object from now
        // on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static method that returns the class descriptor of the native type without needing an
  /// instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_desc(), false, true);
// Native calls do not throw into managed code. Instead they record an error, and this check
// rethrows it here, so each wrapper that has this line surfaces a native failure right after the
// call.
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// The reflection check chooses the native entry point. When a subclass overrides isA, the
  /// SwigExplicit entry is called, so an override that calls base.isA() reaches the native
  /// implementation instead of being dispatched back into itself through the registered delegate.
  /// Otherwise the ordinary entry is used. queryX, getAttr, getInstanceType, putAttr,
  /// setInverseCounterParts, testAttr and unsetAttr make the same choice.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_isASwigExplicitDomainmodel_Document(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_isA(swigCPtr)), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Makes the same dispatch choice as isA. protocolClass goes across as its handle, and
  /// Helpers.GetRXObject turns the returned pointer into a wrapper.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_queryXSwigExplicitDomainmodel_Document(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Static native call on the given entity definition. No instance of this class is involved.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_initEntity(OdDAI_Entity.getCPtr(entity));
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object through the model-taking native overload. The parameterless
  /// createObject further down uses the other native entry point.
  /// </summary>
  public static Domainmodel_Document createObject(OdDAI_Model model) {
    Domainmodel_Document ret = Helpers.GetRXObject<Domainmodel_Document>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Asks the native side to cast pObj's pointer to a document. The result comes back through
  /// Helpers.GetRXObject with the same flags that createObject uses.
  /// </summary>
  public static Domainmodel_Document cast(OdRxObject pObj) {
    Domainmodel_Document ret = Helpers.GetRXObject<Domainmodel_Document>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_cast(OdRxObject.getCPtr(pObj)), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// The constructor argument true gives the returned select wrapper ownership of the native value,
  /// so disposing the wrapper frees that value. Name and Description behave the same way.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_Id(swigCPtr), true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_Name(swigCPtr), true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_Description(swigCPtr), true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Fills the collection the caller supplies on the native side by passing its raw handle, so
  /// results land in ClassifiedAs and nothing is returned. getDocumentTypes, getSameAs and
  /// getVersions work the same way with their own collections.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pairs with getClassifiedAs: that method writes into a collection the caller provides, while
  /// this one hands back a set wrapper directly.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The wrapper does not own this set (second argument false). It must not outlive this
    // document.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_classifiedAs(swigCPtr), false);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  public void getDocumentTypes(OdArray_OdDAI_Select_OdObjectsAllocator DocumentTypes) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_getDocumentTypes(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(DocumentTypes).Handle);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with classifiedAs, the returned set is not owned by its wrapper (ownership flag false).
  /// Unlike classifiedAs, this accessor returns without checking for a pending native exception.
  /// sameAs and versions follow the same form.
  /// </summary>
  public OdDAI_SetOfSelect documentTypes() {
    OdDAI_SetOfSelect ret = new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_documentTypes(swigCPtr), false);
return ret;
  }

  public void getSameAs(OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId sameAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_sameAs(swigCPtr), false);
return ret;
  }

  public void getVersions(OdDAIObjectIds Versions) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_getVersions(swigCPtr, OdDAIObjectIds.getCPtr(Versions).Handle);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId versions() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_versions(swigCPtr), false);
return ret;
  }

  /// <summary>
  /// Creates a fresh native document owned by this wrapper. The pending-exception check runs before
  /// any callbacks are registered, so a failed native construction throws before delegates are
  /// connected. SwigDirectorConnect needs swigCPtr, which the chained constructor has already set.
  /// </summary>
  public Domainmodel_Document() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Document(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
// Runs only after SwigDirectorConnect has filled the delegate fields, so DelegateHolder receives
// this wrapper with its final set of delegates.
QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
// Looks up the memory manager and asks it for the current transaction. The returned value is
// discarded, so only the side effect of the call matters here.
MemoryManager mgr = MemoryManager.GetMemoryManager();
mgr.GetCurrentTransaction();

  }

  /// <summary>
  /// Makes the same dispatch choice as isA, keyed on the single-string overload listed in
  /// swigMethodTypes17.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The value wrapper is non-owning.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_getAttrSwigExplicitDomainmodel_Document(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_getAttr(swigCPtr, attrName)), false);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_getInstanceTypeSwigExplicitDomainmodel_Document(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_getInstanceType(swigCPtr)), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Makes the same dispatch choice as isA, using the string-name overload (swigMethodTypes22). The
  /// value goes across by handle, and the returned bool is passed straight back.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_putAttrSwigExplicitDomainmodel_Document(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Makes the same dispatch choice as isA for a method with no result. The pending-exception check
  /// is the only way a native failure reaches the caller.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_setInverseCounterPartsSwigExplicitDomainmodel_Document(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_setInverseCounterParts(swigCPtr);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes the same dispatch choice as isA. Only the string overload of testAttr is wrapped here;
  /// native code reaches the attribute-object overload through slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_testAttrSwigExplicitDomainmodel_Document(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_testAttr(swigCPtr, explicitAttrName));
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_unsetAttrSwigExplicitDomainmodel_Document(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_unsetAttr(swigCPtr, explicitAttrName);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so a class name can be requested without creating a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_getRealClassName(ptr);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject. It creates the native object through the second native
  /// entry point, with no model argument.
  /// </summary>
  public static Domainmodel_Document createObject() {
    Domainmodel_Document ret = Helpers.GetRXObject<Domainmodel_Document>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_createObject__SWIG_1(), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Builds one delegate for each overridable method that the runtime type actually overrides, then
  /// registers all 29 slots with the native object in one call. Slots left null tell the native
  /// side to keep its own implementation of that method. Only the parameterless constructor calls
  /// this method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Document_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Document_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Document_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Document_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Document_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Document_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Document_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Document_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Document_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Document_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Document_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Document_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads, so the name alone is
    // ambiguous. Separate type arrays (12 and 13 here) select the overload, and each overload gets
    // its own slot and handler.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Document_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Document_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Document_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Document_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Document_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Document_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Document_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Document_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Document_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Document_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Document_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Document_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Document_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Document_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Document_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Document_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Document_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the slot order the native connect function expects. Slot n always
    // holds the handler that was checked against swigMethodTypes n.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Document_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the runtime type declares its own version of the named method with
  /// exactly these parameter types. Example: for class MyDoc : Domainmodel_Document that overrides
  /// isA(), the found method's DeclaringType is MyDoc, which IsSubclassOf Domainmodel_Document, so
  /// the result is true. For a plain Domainmodel_Document, the declaring type is
  /// Domainmodel_Document itself or a base class, and IsSubclassOf is false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are searched, so non-public overrides are found as
    // well. The exact type list separates overloads such as the two isInstanceOf methods. Each
    // name and type list passed in must match an existing method, because the result is used
    // without a null check.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Document));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point that native code calls for queryX. It wraps the incoming pointer, runs the C#
  /// override and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom. Managed exceptions must not unwind through native frames, so each one
  /// is handed to the native side, with OdEdEmptyInput and OdEdOtherInput caught before OdError.
  /// setGsNode, subViewportDraw, setInverseCounterParts, resetInverseCounterParts, unsetAttr and
  /// copyFromLateImpl are guarded the same way.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } 

catch (OdEdEmptyInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (OdEdOtherInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (OdError e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (System.Exception e) {
  // Any exception outside the caught Od types reaches the native side only as the text from
  // ToString().
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
}
  }

  private int SwigDirectorMethoddrawableType() {
    // Casting to OdGiDrawable does not bypass virtual dispatch, so the call still reaches any
    // override in the runtime type. The result is narrowed to int to match the native signature.
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Value-returning callbacks put their try/catch inside a lambda. After reporting the
    // exception, each catch rethrows, because every path of the lambda has to return an IntPtr or
    // throw. id, getAttr and getDynamicAttributesKeyData use this form.
    Func<IntPtr> wrapped = () => {      try {
        return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
      }  catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } ;};
    return wrapped();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } 

catch (OdEdEmptyInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (OdEdOtherInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (OdError e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
}
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } 

catch (OdEdEmptyInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (OdEdOtherInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (OdError e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
}
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Wraps the viewport pointer and forwards it to the C# method. The result is cast to uint to
    // match delegate slot 9.
    return (uint)((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)((OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Through the OdDAI_OdDAIObjectSDAI view, the virtual call still lands on the runtime type's
    // override. The returned model is handed back as its raw handle.
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> wrapped = () => {      try {
        return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      }  catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } ;};
    return wrapped();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // This handler and the putAttr handler for an explicit attribute pass true as the second
    // GetRXObject argument, where the other handlers pass false.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } 

catch (OdEdEmptyInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (OdEdOtherInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (OdError e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
}
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } 

catch (OdEdEmptyInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (OdEdOtherInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (OdError e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
}
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value is wrapped with ownership false, so this temporary OdRxValue never frees
    // the native value that the caller still holds.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } 

catch (OdEdEmptyInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (OdEdOtherInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (OdError e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
}
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is cast to int to fit the native signature of slot 25.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } 

catch (OdEdEmptyInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (OdEdOtherInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (OdError e) {
  DOMAINMODEL_Globals.throw_native_OdError(e); 
}
catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
}
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Passes the C# method's bool straight back to native code.
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> wrapped = () => {      try {
        return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      }  catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } ;};
    return wrapped();
  }


  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod, indexed the same way as the delegate
  /// slots. An empty array selects the parameterless overload. The arrays are static, so all
  /// instances share one set.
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
  /// <summary>
  /// Native-facing signatures of the callbacks. Objects cross as IntPtr and names as string, and
  /// the return types match the handlers above slot by slot.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Document_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Document_1();
  public delegate void SwigDelegateDomainmodel_Document_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Document_3();
  public delegate bool SwigDelegateDomainmodel_Document_4();
  public delegate IntPtr SwigDelegateDomainmodel_Document_5();
  public delegate void SwigDelegateDomainmodel_Document_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Document_7();
  public delegate void SwigDelegateDomainmodel_Document_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Document_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Document_10();
  public delegate IntPtr SwigDelegateDomainmodel_Document_11();
  public delegate bool SwigDelegateDomainmodel_Document_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Document_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Document_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Document_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Document_16();
  public delegate IntPtr SwigDelegateDomainmodel_Document_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Document_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Document_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Document_20();
  public delegate void SwigDelegateDomainmodel_Document_21();
  public delegate bool SwigDelegateDomainmodel_Document_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Document_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Document_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Document_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Document_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Document_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Document_28();

}

}
