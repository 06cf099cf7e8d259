/*
 * Wraps a native process-plan object from the STEP domain model so .NET code can read its
 * attributes, create and cast instances, and override its virtual behaviour. Almost every public
 * method passes the shared native pointer swigCPtr to an entry point in
 * DOMAINMODEL_GlobalsPINVOKE, then checks SWIGPendingException and rethrows any error the native
 * side recorded. When an instance is built with the parameterless constructor, SwigDirectorConnect
 * uses reflection to find which virtual methods a subclass overrides. It wraps each override in a
 * delegate and registers them all with native code, which then calls back into the
 * Swigdirectormethod helpers. Dispose zeroes swigCPtr, so no native call may follow it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated; 

public class Domainmodel_ProcessPlan : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Holds the native pointer exactly as passed to the constructor, before any upcast. Every
  /// instance-level native call uses it, and Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// Wraps an existing native object. The base class receives the pointer converted by
  /// Domainmodel_ProcessPlan_SWIGUpcast, while swigCPtr keeps the unconverted one, so each layer
  /// talks to native code through a pointer of its own type. cMemoryOwn goes to the base and
  /// decides whether Dispose deletes the native object. This constructor never calls
  /// SwigDirectorConnect, so overrides in a subclass built this way are not seen by native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ProcessPlan(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can hand null straight to a native entry
  /// point without a separate check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(Domainmodel_ProcessPlan obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so two threads disposing the same wrapper cannot both reach the delete.
  /// The native object is deleted only when the handle is non-zero and this wrapper owns it.
  /// swigCMemOwn is cleared before the delete, and swigCPtr is zeroed afterwards, so a second
  /// Dispose does nothing native. base.Dispose runs last, after this layer's pointer is gone.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProcessPlan(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class descriptor for this type, wrapped through
  /// Helpers.GetRXObject with the same flag pair (false, true) that isA uses.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SwigDerivedClassHasMethod decides the entry point. If the runtime type is a subclass that
  /// declares its own isA(), the call goes to the explicit entry point, so base.isA() inside that
  /// override reaches the native implementation instead of being routed back through the director
  /// to the override again. Otherwise the ordinary entry point is used. The reflection lookup is
  /// repeated on every call.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_isASwigExplicitDomainmodel_ProcessPlan(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, with the parameter list in swigMethodTypes0 ({OdRxClass}) used to
  /// match the override. OdRxClass.getCPtr turns protocolClass into the handle the native call
  /// expects.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_queryXSwigExplicitDomainmodel_ProcessPlan(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes the given entity definition to the native initialiser. It returns
  /// nothing, so the only failure signal is the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. The result passes through GetRXObject
  /// with (true, true); the parameterless createObject and cast use the same pair.
  /// </summary>
  public static Domainmodel_ProcessPlan createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ProcessPlan ret = Helpers.GetRXObject<Domainmodel_ProcessPlan>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps whatever pointer comes back with the same
  /// flags as createObject.
  /// </summary>
  public static Domainmodel_ProcessPlan cast(OdRxObject pObj) {
    Domainmodel_ProcessPlan ret = Helpers.GetRXObject<Domainmodel_ProcessPlan>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh Domainmodel_IdentifierSelect from the returned pointer with ownership
  /// true, so the returned wrapper is responsible for the native value rather than this instance.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id: a new wrapper that owns the returned native value on each call.
  /// </summary>
  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same owning-wrapper pattern as Name, reading the description attribute through its own native
  /// entry point.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same owning-wrapper pattern as Id, for the version identifier.
  /// </summary>
  public Domainmodel_IdentifierSelect VersionId() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_VersionId(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's OdDAIObjectIds collection instead of returning a new one. The raw Handle
  /// from getCPtr is passed, not the HandleRef, so the caller must create and keep the collection.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getClassifiedAs, this returns a set wrapper around a native set that belongs to the
  /// object itself.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set wrapper does not own the native set (false).
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Out-parameter form for produced outputs. It follows the same rules as getClassifiedAs and
  /// passes the caller's collection handle through.
  /// </summary>
  public void getProducedOutputs(QUALENIX.Sdai.sdai.OdDAIObjectIds ProducedOutputs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_getProducedOutputs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ProducedOutputs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper around the native produced-outputs set, in the same way as
  /// classifiedAs.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId producedOutputs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_producedOutputs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper through the IntPtr constructor. The order
  /// matters: the pending exception is checked first, so no directors connect to a failed object.
  /// SwigDirectorConnect then registers the overrides, and the instance goes to DelegateHolder,
  /// because delegates given to native code must stay reachable for as long as native code may call
  /// them. The result of GetCurrentTransaction is not used here.
  /// </summary>
  public Domainmodel_ProcessPlan() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProcessPlan(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ProcessPlan>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }


  /// <summary>
  /// Uses swigMethodTypes17 ({string}) to decide whether a subclass override exists, and picks the
  /// explicit or ordinary entry point to match.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The value wrapper does not own the native value.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_getAttrSwigExplicitDomainmodel_ProcessPlan(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-aware dispatch, matched on the empty parameter list in swigMethodTypes16. The
  /// returned entity definition is wrapped with (false, true).
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_getInstanceTypeSwigExplicitDomainmodel_ProcessPlan(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches an override taking (string, OdRxValue) via swigMethodTypes22. The bool result from
  /// native code is returned unchanged after the pending-exception check.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_putAttrSwigExplicitDomainmodel_ProcessPlan(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches the string overload of testAttr (swigMethodTypes18), not the OdDAI_Attribute overload
  /// in swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_testAttrSwigExplicitDomainmodel_ProcessPlan(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch with no result, so the native call and the pending-exception check are the whole
  /// method.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_unsetAttrSwigExplicitDomainmodel_ProcessPlan(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new modifier hides the base class's static method of the same name. It takes a raw pointer
  /// and returns the class name that native code reports for it.
  /// </summary>
  protected new static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless creation path through a separate native overload. It wraps the result exactly as
  /// createObject(model) does.
  /// </summary>
  public static Domainmodel_ProcessPlan createObject() {
    Domainmodel_ProcessPlan ret = Helpers.GetRXObject<Domainmodel_ProcessPlan>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each of the 29 native virtual slots, but only where the runtime type
  /// overrides the matching method; every other slot stays null. Native code uses a delegate for an
  /// override and its own implementation for a null slot. The delegates are passed to
  /// director_connect in positional order, so slot n must line up with swigDelegate n,
  /// swigMethodTypes n and the delegate type ending in n.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ProcessPlan_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ProcessPlan_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ProcessPlan_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ProcessPlan_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ProcessPlan_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ProcessPlan_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ProcessPlan_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ProcessPlan_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ProcessPlan_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ProcessPlan_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ProcessPlan_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ProcessPlan_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each fill two slots. The separate type arrays
    // pick the exact overload, so an override of only the string version fills just one of the
    // pair.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ProcessPlan_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ProcessPlan_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ProcessPlan_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ProcessPlan_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ProcessPlan_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ProcessPlan_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ProcessPlan_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ProcessPlan_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ProcessPlan_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ProcessPlan_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ProcessPlan_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ProcessPlan_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ProcessPlan_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ProcessPlan_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ProcessPlan_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ProcessPlan_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ProcessPlan_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Connects all 29 slots at once, null entries included. Reordering these arguments would make
    // native code call the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessPlan_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the overload with exactly these parameter types among public and non-public instance
  /// methods of the runtime type. It returns true only when the declaring type is a strict
  /// subclass, since IsSubclassOf is false for Domainmodel_ProcessPlan itself. Example: for MyPlan
  /// deriving from this class and overriding isA, DeclaringType is MyPlan and the result is true;
  /// for a plain Domainmodel_ProcessPlan the declaring type is this class or a base, so the result
  /// is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProcessPlan));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for the queryX slot. It wraps the incoming native class pointer, calls the managed
  /// override, and returns the raw handle of the result. There is no try/catch, so a managed
  /// exception propagates directly to the delegate's caller.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for isA: returns the raw handle of whatever class descriptor the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks cannot hand an exception back through the return value, so each managed
  /// exception is forwarded with throw_native_OdError or throw_native_exception_string and then
  /// swallowed here. The catches run from specific to general. Separate clauses give
  /// throw_native_OdError each exception under its exact static type, and the Exception clause must
  /// stay last.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed drawableType result is cast to int, because the native delegate signature carries
  /// it as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks wrap their body in a Func so each catch can forward the error to
  /// native code and then rethrow the managed exception. Every path then ends in a return or a
  /// throw, and the lambda result becomes the returned handle.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr ret = (new System.Func<IntPtr>(() => {
        try {
          HandleRef result = OdDbStub.getCPtr(((OdGiDrawable)this).id());
          return result.Handle;
        }
        catch(OdEdEmptyInput odEEI) {
          DOMAINMODEL_Globals.throw_native_OdError(odEEI);
          throw odEEI;
        }
        catch(OdEdOtherInput odEOI) {
          DOMAINMODEL_Globals.throw_native_OdError(odEOI);
          throw odEOI;
        }
        catch(OdError odE) {
          DOMAINMODEL_Globals.throw_native_OdError(odE);
          throw odE;
        }
        catch(Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }))();
    return ret;
  }

  /// <summary>
  /// Wraps the incoming cache pointer with flags (false, false) before calling the override. Errors
  /// are forwarded to native code in the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache node that the override reports, with no exception
  /// translation.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Forwards a native viewport draw call to the managed subViewportDraw, translating exceptions
  /// like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Flags come back as uint, matching the native delegate signature, with no exception handling.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI view of this instance and returns the
  /// model's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of the instance test, matching slot 12 and swigMethodTypes12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload: wraps the native entity pointer before calling the managed method.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf for slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf for slot 15, which wraps the pointer as in
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func-and-rethrow pattern as the id callback, because a handle must be returned.
  /// The OdRxValue from getAttr is reduced to its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr ret = (new System.Func<IntPtr>(() => {
        try {
          HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return result.Handle;
        }
        catch(OdEdEmptyInput odEEI) {
          DOMAINMODEL_Globals.throw_native_OdError(odEEI);
          throw odEEI;
        }
        catch(OdEdOtherInput odEOI) {
          DOMAINMODEL_Globals.throw_native_OdError(odEOI);
          throw odEOI;
        }
        catch(OdError odE) {
          DOMAINMODEL_Globals.throw_native_OdError(odE);
          throw odE;
        }
        catch(Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }))();
    return ret;
  }

  /// <summary>
  /// Slot 18: string form of testAttr with a direct bool result.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Slot 19 wraps the attribute pointer with (true, false), unlike the (false, false) used for
  /// most incoming pointers in these callbacks.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback with the standard four-clause exception forwarding.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of setInverseCounterParts for the reset slot, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with ownership false, so disposing the temporary wrapper leaves
  /// the native value alone.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23 wraps the explicit attribute with (true, false) and the value without ownership, then
  /// calls the managed putAttr overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the unsetAttr override and forwards its exceptions in the standard void pattern.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed comparison result is cast to int for the native delegate signature. Exceptions are
  /// not translated.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void callback with exception forwarding, passing the other instance wrapped with (false,
  /// false).
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly, without exception forwarding.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, using the Func-and-rethrow pattern so errors
  /// reach native code and then propagate in managed code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr ret = (new System.Func<IntPtr>(() => {
        try {
          HandleRef result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return result.Handle;
        }
        catch(OdEdEmptyInput odEEI) {
          DOMAINMODEL_Globals.throw_native_OdError(odEEI);
          throw odEEI;
        }
        catch(OdEdOtherInput odEOI) {
          DOMAINMODEL_Globals.throw_native_OdError(odEOI);
          throw odEOI;
        }
        catch(OdError odE) {
          DOMAINMODEL_Globals.throw_native_OdError(odE);
          throw odE;
        }
        catch(Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }))();
    return ret;
  }

    /// <summary>
    /// Each delegate type's signature must match the native callback for its slot number. Pointers
    /// travel as IntPtr, strings as string, and enums as int or uint.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_ProcessPlan_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_ProcessPlan_1();
    public delegate void SwigDelegateDomainmodel_ProcessPlan_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_ProcessPlan_3();
    public delegate bool SwigDelegateDomainmodel_ProcessPlan_4();
    public delegate IntPtr SwigDelegateDomainmodel_ProcessPlan_5();
    public delegate void SwigDelegateDomainmodel_ProcessPlan_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_ProcessPlan_7();
    public delegate void SwigDelegateDomainmodel_ProcessPlan_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_ProcessPlan_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_ProcessPlan_10();
    public delegate IntPtr SwigDelegateDomainmodel_ProcessPlan_11();
    public delegate bool SwigDelegateDomainmodel_ProcessPlan_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_ProcessPlan_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_ProcessPlan_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_ProcessPlan_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_ProcessPlan_16();
    public delegate IntPtr SwigDelegateDomainmodel_ProcessPlan_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_ProcessPlan_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_ProcessPlan_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_ProcessPlan_20();
    public delegate void SwigDelegateDomainmodel_ProcessPlan_21();
    public delegate bool SwigDelegateDomainmodel_ProcessPlan_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_ProcessPlan_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_ProcessPlan_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_ProcessPlan_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_ProcessPlan_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_ProcessPlan_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_ProcessPlan_28();

  /// <summary>
  /// These instance fields keep each registered delegate referenced by this wrapper. A field stays
  /// null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_ProcessPlan_0 swigDelegate0;
  private SwigDelegateDomainmodel_ProcessPlan_1 swigDelegate1;
  private SwigDelegateDomainmodel_ProcessPlan_2 swigDelegate2;
  private SwigDelegateDomainmodel_ProcessPlan_3 swigDelegate3;
  private SwigDelegateDomainmodel_ProcessPlan_4 swigDelegate4;
  private SwigDelegateDomainmodel_ProcessPlan_5 swigDelegate5;
  private SwigDelegateDomainmodel_ProcessPlan_6 swigDelegate6;
  private SwigDelegateDomainmodel_ProcessPlan_7 swigDelegate7;
  private SwigDelegateDomainmodel_ProcessPlan_8 swigDelegate8;
  private SwigDelegateDomainmodel_ProcessPlan_9 swigDelegate9;
  private SwigDelegateDomainmodel_ProcessPlan_10 swigDelegate10;
  private SwigDelegateDomainmodel_ProcessPlan_11 swigDelegate11;
  private SwigDelegateDomainmodel_ProcessPlan_12 swigDelegate12;
  private SwigDelegateDomainmodel_ProcessPlan_13 swigDelegate13;
  private SwigDelegateDomainmodel_ProcessPlan_14 swigDelegate14;
  private SwigDelegateDomainmodel_ProcessPlan_15 swigDelegate15;
  private SwigDelegateDomainmodel_ProcessPlan_16 swigDelegate16;
  private SwigDelegateDomainmodel_ProcessPlan_17 swigDelegate17;
  private SwigDelegateDomainmodel_ProcessPlan_18 swigDelegate18;
  private SwigDelegateDomainmodel_ProcessPlan_19 swigDelegate19;
  private SwigDelegateDomainmodel_ProcessPlan_20 swigDelegate20;
  private SwigDelegateDomainmodel_ProcessPlan_21 swigDelegate21;
  private SwigDelegateDomainmodel_ProcessPlan_22 swigDelegate22;
  private SwigDelegateDomainmodel_ProcessPlan_23 swigDelegate23;
  private SwigDelegateDomainmodel_ProcessPlan_24 swigDelegate24;
  private SwigDelegateDomainmodel_ProcessPlan_25 swigDelegate25;
  private SwigDelegateDomainmodel_ProcessPlan_26 swigDelegate26;
  private SwigDelegateDomainmodel_ProcessPlan_27 swigDelegate27;
  private SwigDelegateDomainmodel_ProcessPlan_28 swigDelegate28;

  /// <summary>
  /// The parameter lists used to find overrides by reflection. They are static and shared by every
  /// instance, and an empty array matches only the parameterless overload. Each index must agree
  /// with the delegate slot of the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  private object locker = new object();
}

}
