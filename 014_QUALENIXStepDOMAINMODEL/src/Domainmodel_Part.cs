/*
 * Wraps a native domain-model part for managed code, and lets a managed subclass override its
 * virtual methods so that native code calls back into the override. Each public method passes the
 * native handle kept in swigCPtr to a native entry point. Most of them then check a shared
 * pending-exception slot and rethrow what native code recorded. The parameterless constructor
 * creates the native object; SwigDirectorConnect then uses reflection to find which virtual
 * methods a subclass overrides and hands native code one delegate for each override. Those
 * delegates reach the SwigDirectorMethod handlers, which turn raw pointers into wrappers, run the
 * override and pass its result or error back to native code. Dispose deletes the native object
 * only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

public class Domainmodel_Part : Domainmodel_OdDOMAINMODELInstance {
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_Part(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper yields a handle to IntPtr.Zero, so
  /// native code receives a null pointer instead of the call failing on the null reference.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Part obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both delete the
  /// native object. The ownership flag is cleared before the delete and the handle is reset to zero
  /// afterwards, so a second Dispose skips both steps. A wrapper that does not own the object only
  /// drops its handle. The base Dispose runs in every case, still inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Part(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance. After most native calls in this class the pending-exception
  /// slot is checked, and an error that native code recorded during the call is rethrown here, at
  /// the managed call site.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native variant is called. A base.isA() call from
  /// inside the override then runs the native implementation instead of being dispatched back
  /// through the director into the same override. Without an override the ordinary virtual entry
  /// point is used. queryX, getAttr, getInstanceType, putAttr, setInverseCounterParts, testAttr and
  /// unsetAttr choose their entry point the same way.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_isASwigExplicitDomainmodel_Part(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the handle of protocolClass to native queryX and wraps the object pointer that comes
  /// back.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_queryXSwigExplicitDomainmodel_Part(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity definition's handle to the native initialisation for this type; no
  /// part instance is involved.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native part inside the given model and wraps it. The overload with no parameters
  /// near the end of the class calls the native creation function without a model.
  /// </summary>
  public static Domainmodel_Part createObject(OdDAI_Model model) {
    Domainmodel_Part ret = Helpers.GetRXObject<Domainmodel_Part>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to view pObj as a part and wraps whatever pointer it returns. What comes back
  /// for an object of another type is decided on the native side.
  /// </summary>
  public static Domainmodel_Part cast(OdRxObject pObj) {
    Domainmodel_Part ret = Helpers.GetRXObject<Domainmodel_Part>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native pointer with ownership set, so the returned select object is the one
  /// that deletes it. Name and Description below follow the same rule.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection that the caller supplies instead of returning one. Only the raw handle
  /// crosses the boundary, not a HandleRef, so the caller must keep ClassifiedAs alive until the
  /// call returns. getSameAs and getVersions work the same way.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getClassifiedAs, this wraps the native set without taking ownership. The returned set
  /// is only valid while this part is alive. partTypes, sameAs and versions behave the same way.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same fill-in pattern as getClassifiedAs, but the target is an array of select values rather
  /// than a set of object ids.
  /// </summary>
  public void getPartTypes(OdArray_OdDAI_Select_OdObjectsAllocator PartTypes) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_getPartTypes(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(PartTypes).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfSelect partTypes() {
    OdDAI_SetOfSelect ret = new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_partTypes(swigCPtr), false);
    return ret;
  }

  public void getSameAs(OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId sameAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_sameAs(swigCPtr), false);
    return ret;
  }

  public void getVersions(OdDAIObjectIds Versions) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_getVersions(swigCPtr, OdDAIObjectIds.getCPtr(Versions).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId versions() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_versions(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates a new native part that this wrapper owns. A native failure is rethrown before any
  /// callback is connected. SwigDirectorConnect then registers the overrides, and only after that
  /// is the instance handed to DelegateHolder, so the delegate fields are already filled.
  /// </summary>
  public Domainmodel_Part() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Part(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The value is wrapped as non-owning.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_getAttrSwigExplicitDomainmodel_Part(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that native code reports for this instance, wrapped from the
  /// returned pointer.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_getInstanceTypeSwigExplicitDomainmodel_Part(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag for storing val under the named explicit attribute. val
  /// crosses the boundary by handle, so the native side reads the caller's value directly.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_putAttrSwigExplicitDomainmodel_Part(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void call with no result. A failure shows up only through the pending-exception check that
  /// follows.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_setInverseCounterPartsSwigExplicitDomainmodel_Part(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer for the named explicit attribute.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_testAttrSwigExplicitDomainmodel_Part(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the attribute name to the native unset call; a failure surfaces through the
  /// pending-exception check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_unsetAttrSwigExplicitDomainmodel_Part(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer rather than a wrapper, so it returns the class name native code
  /// reports without a wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like createObject(model), but calls the native creation function that takes no model. The
  /// result is wrapped with the same arguments.
  /// </summary>
  public static Domainmodel_Part createObject() {
    Domainmodel_Part ret = Helpers.GetRXObject<Domainmodel_Part>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for the methods a subclass overrides; the other slots stay null, and
  /// native code receives null for them. On a plain Domainmodel_Part every check is false, so all
  /// 29 slots are null. The slots go to director_connect in a fixed order, 0 to 28, which matches
  /// the delegate types and the swigMethodTypes arrays. Reordering any one of these would bind a
  /// callback to the wrong native method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Part_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Part_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Part_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Part_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Part_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Part_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Part_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Part_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Part_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Part_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Part_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Part_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads, one taking a name and one taking an
    // entity definition. The type arrays 12 to 15 keep them apart, and testAttr and putAttr have
    // overload pairs in the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Part_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Part_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Part_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Part_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Part_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Part_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Part_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Part_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Part_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Part_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Part_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Part_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Part_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Part_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Part_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Part_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Part_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Part_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among public and non-public instance
  /// members of the runtime type. The result is true only when the declaring type is a subclass of
  /// Domainmodel_Part. Example: for class MyPart : Domainmodel_Part that overrides isA,
  /// DeclaringType is MyPart, so the result is true. For a plain Domainmodel_Part, DeclaringType is
  /// Domainmodel_Part itself, and a type is not its own subclass, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Part));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this only for an overriding subclass. It wraps the incoming raw pointer,
  /// runs queryX, which dispatches to the override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class object that isA gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The catch clauses are tried top to bottom. The three OdError-related types are forwarded with
  /// throw_native_OdError, and any other exception is forwarded as its ToString text. Each void
  /// handler below uses the same order.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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
  /// Casts the drawableType result to int to match the return type of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int res = (int)(((OdGiDrawable)this).drawableType());
    return res;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool res = ((OdGiDrawable)this).isPersistent();
    return res;
  }

  /// <summary>
  /// The body is an immediately invoked lambda that returns IntPtr. Every path of a value-returning
  /// lambda must return or throw, so each catch rethrows after forwarding the error to native code.
  /// The getAttr and getDynamicAttributesKeyData handlers have the same shape.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef recursionTempVar = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return recursionTempVar.Handle;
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
    })();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and passes it to setGsNode, forwarding any exception to
  /// native code as in copyFrom.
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
  /// Returns the raw handle of the cache object that gsNode gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls subViewportDraw on this instance. Exceptions are
  /// forwarded as in copyFrom.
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
  /// Returns the flags unchanged as uint, which matches delegate 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint res = ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    return res;
  }

  /// <summary>
  /// Returns the flags from subRegenSupportFlags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint res = ((OdGiDrawable)this).subRegenSupportFlags();
    return res;
  }

  /// <summary>
  /// Returns the raw handle of the model that owningModel gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload; the string is marshalled by the delegate signature, not wrapped.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool res = ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return res;
  }

  /// <summary>
  /// Overload taking an entity definition; the raw pointer is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool res = ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return res;
  }

  /// <summary>
  /// Name-based isKindOf overload, marshalled like isInstanceOf by name.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool res = ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return res;
  }

  /// <summary>
  /// Overload taking an entity definition, wrapped like the isInstanceOf one.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool res = ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return res;
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that getInstanceType gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the value that getAttr gives back; the structure matches the id
  /// handler.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef recursionTempVar = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return recursionTempVar.Handle;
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
    })();
  }

  /// <summary>
  /// Name-based testAttr overload.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool res = ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return res;
  }

  /// <summary>
  /// Unlike the other incoming pointers in these handlers, the attribute is wrapped with true as
  /// the second helper argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool res = ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    return res;
  }

  /// <summary>
  /// Runs setInverseCounterParts and forwards any exception as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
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
  /// Runs resetInverseCounterParts with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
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
  /// Wraps val without ownership, so the incoming native value is not deleted through this wrapper.
  /// The bool from putAttr goes back as the native result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool res = putAttr(explicitAttrName, new OdRxValue(val, false));
    return res;
  }

  /// <summary>
  /// Calls the putAttr overload that takes an explicit-attribute object. The attribute is wrapped
  /// with true as the second helper argument, and val is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool res = putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    return res;
  }

  /// <summary>
  /// Runs unsetAttr and forwards any exception as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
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
  /// Casts the comparison result to int to match the return type of delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int res = (int)(comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false)));
    return res;
  }

  /// <summary>
  /// Wraps the other instance and runs copyFromLateImpl, forwarding any exception as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the bool from copyFromEarlyImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool res = copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    return res;
  }

  /// <summary>
  /// Returns the raw handle of the key collection; the structure matches the id handler.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef recursionTempVar = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return recursionTempVar.Handle;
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
    })();
  }

  /// <summary>
  /// Pointer to the native part as this class sees it, before the upcast given to the base. Dispose
  /// resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep each delegate reachable by the garbage collector while native code holds the
  /// function pointer made from it. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_Part_0 swigDelegate0;
  private SwigDelegateDomainmodel_Part_1 swigDelegate1;
  private SwigDelegateDomainmodel_Part_2 swigDelegate2;
  private SwigDelegateDomainmodel_Part_3 swigDelegate3;
  private SwigDelegateDomainmodel_Part_4 swigDelegate4;
  private SwigDelegateDomainmodel_Part_5 swigDelegate5;
  private SwigDelegateDomainmodel_Part_6 swigDelegate6;
  private SwigDelegateDomainmodel_Part_7 swigDelegate7;
  private SwigDelegateDomainmodel_Part_8 swigDelegate8;
  private SwigDelegateDomainmodel_Part_9 swigDelegate9;
  private SwigDelegateDomainmodel_Part_10 swigDelegate10;
  private SwigDelegateDomainmodel_Part_11 swigDelegate11;
  private SwigDelegateDomainmodel_Part_12 swigDelegate12;
  private SwigDelegateDomainmodel_Part_13 swigDelegate13;
  private SwigDelegateDomainmodel_Part_14 swigDelegate14;
  private SwigDelegateDomainmodel_Part_15 swigDelegate15;
  private SwigDelegateDomainmodel_Part_16 swigDelegate16;
  private SwigDelegateDomainmodel_Part_17 swigDelegate17;
  private SwigDelegateDomainmodel_Part_18 swigDelegate18;
  private SwigDelegateDomainmodel_Part_19 swigDelegate19;
  private SwigDelegateDomainmodel_Part_20 swigDelegate20;
  private SwigDelegateDomainmodel_Part_21 swigDelegate21;
  private SwigDelegateDomainmodel_Part_22 swigDelegate22;
  private SwigDelegateDomainmodel_Part_23 swigDelegate23;
  private SwigDelegateDomainmodel_Part_24 swigDelegate24;
  private SwigDelegateDomainmodel_Part_25 swigDelegate25;
  private SwigDelegateDomainmodel_Part_26 swigDelegate26;
  private SwigDelegateDomainmodel_Part_27 swigDelegate27;
  private SwigDelegateDomainmodel_Part_28 swigDelegate28;

  /// <summary>
  /// Native-facing signatures. Wrapped objects cross as IntPtr, names as string, and results as
  /// IntPtr, int, uint or bool. The number in each name matches its field, its swigMethodTypes
  /// array and its position in the director_connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Part_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Part_1();
  public delegate void SwigDelegateDomainmodel_Part_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Part_3();
  public delegate bool SwigDelegateDomainmodel_Part_4();
  public delegate IntPtr SwigDelegateDomainmodel_Part_5();
  public delegate void SwigDelegateDomainmodel_Part_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Part_7();
  public delegate void SwigDelegateDomainmodel_Part_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Part_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Part_10();
  public delegate IntPtr SwigDelegateDomainmodel_Part_11();
  public delegate bool SwigDelegateDomainmodel_Part_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Part_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Part_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Part_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Part_16();
  public delegate IntPtr SwigDelegateDomainmodel_Part_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Part_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Part_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Part_20();
  public delegate void SwigDelegateDomainmodel_Part_21();
  public delegate bool SwigDelegateDomainmodel_Part_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Part_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Part_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Part_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Part_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Part_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Part_28();

  private object locker = new object();

  // Explicit type to disambiguate method overloads when a derived class doesn't override all the methods.
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Array N lists the parameter types of the method behind delegate N, and an empty array selects
  /// the parameterless overload. For example, array 12 finds isInstanceOf(string) and array 13
  /// finds isInstanceOf(OdDAI_Entity).
  /// </summary>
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
