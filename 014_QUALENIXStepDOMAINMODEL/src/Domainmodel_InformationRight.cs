/*
 * Wraps one native domain-model entity as a managed object, turning its attributes and the
 * runtime-type and attribute-access virtuals into calls on DOMAINMODEL_GlobalsPINVOKE entry
 * points. Instance methods pass swigCPtr to native code, wrap the pointer that comes back, and
 * nearly all of them then rethrow any exception the native side left pending. Calls can also run
 * the other way: the default constructor creates a native object, then SwigDirectorConnect gives
 * native code a delegate for each overridable method that a managed subclass overrides.
 * SwigDerivedClassHasMethod finds those overrides by reflection, using the parameter-type arrays
 * at the end of the class. The same check chooses which native entry point each managed virtual
 * wrapper calls.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;
using System.ComponentModel;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Holds two views of one native object: swigCPtr for this class's own entry points, and the upcast
/// pointer kept by the base class.
/// </summary>
public class Domainmodel_InformationRight : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this class's own type. Dispose sets it to a zero handle, and
  /// getCPtr returns it as it stands.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Builds a wrapper around an existing native pointer. The base class receives the pointer
  /// converted by the upcast entry point, while swigCPtr keeps the pointer unchanged. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_InformationRight(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any entry point here hands native
  /// code a null pointer rather than throwing on the managed side.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_InformationRight obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so that two Dispose calls cannot both reach the delete. The
  /// ownership flag is cleared before the delete, so a repeat call finds it false and skips the
  /// delete. The handle is zeroed even when this instance does not own the object: a wrapper built
  /// with cMemoryOwn false loses its pointer but leaves the native object alive. base.Dispose runs
  /// in every case, so the base class also releases its own view.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InformationRight(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, and hides the base class desc with new, so the class descriptor returned depends on
  /// the static type used in the call, not on the runtime type.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass declares its own isA, the call goes to the native entry point whose name
  /// carries the Explicit suffix. Otherwise it goes to the plain entry point. For this class itself
  /// the plain one is used, because the reflection check finds isA declared on
  /// Domainmodel_InformationRight, which is not a subclass of itself.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_isASwigExplicitDomainmodel_InformationRight(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0, so that only a queryX(OdRxClass)
  /// overload counts. A null protocolClass reaches native code as a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_queryXSwigExplicitDomainmodel_InformationRight(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static entry point that passes the entity definition straight to native code and returns
  /// nothing.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance through native code, using the overload that takes a model. The other
  /// createObject overload takes no arguments.
  /// </summary>
  public static Domainmodel_InformationRight createObject(OdDAI_Model model) {
    Domainmodel_InformationRight ret = Helpers.GetRXObject<Domainmodel_InformationRight>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes any wrapped object to the native cast and wraps whatever pointer comes back as this
  /// type.
  /// </summary>
  public static Domainmodel_InformationRight cast(OdRxObject pObj) {
    Domainmodel_InformationRight ret = Helpers.GetRXObject<Domainmodel_InformationRight>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped in a new select object, with true as its second constructor
  /// argument. Name, Description and Restriction follow the same pattern.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. Native code receives the raw handle of the collection the caller supplies.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set wrapper is built with false as its second constructor argument, unlike the
  /// select wrappers above, which pass true.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like getClassifiedAs, this passes the caller's array handle to native code and returns
  /// nothing.
  /// </summary>
  public void getOwners(OdArray_OdDAI_Select_OdObjectsAllocator Owners) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_getOwners(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Owners).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set of owners. Unlike the other accessors, it does not check for a pending
  /// native exception before returning.
  /// </summary>
  public OdDAI_SetOfSelect owners() {
    OdDAI_SetOfSelect ret = new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_owners(swigCPtr), false);
    return ret;
  }

  public Domainmodel_MultiLingualStringSelect Restriction() {
    Domainmodel_MultiLingualStringSelect ret = new Domainmodel_MultiLingualStringSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_Restriction(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters. this(...) first stores swigCPtr from the new native object; then any
  /// pending native exception is thrown before SwigDirectorConnect uses that pointer; and
  /// DelegateHolder only gets the instance after the delegate fields have been filled.
  /// </summary>
  public Domainmodel_InformationRight() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InformationRight(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryTransaction memoryTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Picks between the Explicit and the plain native getAttr using swigMethodTypes17 (a single
  /// string parameter). The value comes back wrapped in an OdRxValue built with false.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_getAttrSwigExplicitDomainmodel_InformationRight(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override test as getAttr, with swigMethodTypes16 (no parameters).
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_getInstanceTypeSwigExplicitDomainmodel_InformationRight(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The test uses swigMethodTypes22, which is (string, OdRxValue), so a subclass that overrides
  /// only the putAttr(OdDAI_ExplicitAttribute, OdRxValue) overload does not switch this call to the
  /// Explicit entry point.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_putAttrSwigExplicitDomainmodel_InformationRight(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests for testAttr(string) only (swigMethodTypes18). The overload that takes an attribute
  /// object has its own array, swigMethodTypes19, used by the director path.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_testAttrSwigExplicitDomainmodel_InformationRight(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the override test chooses which native call to make, not which result to
  /// return.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_unsetAttrSwigExplicitDomainmodel_InformationRight(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can ask native code for the class name before any
  /// wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance without a model, through the other native createObject overload.
  /// </summary>
  public static Domainmodel_InformationRight createObject() {
    Domainmodel_InformationRight ret = Helpers.GetRXObject<Domainmodel_InformationRight>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each test below looks for an override of one virtual method, with the exact parameter types in
  /// the swigMethodTypes array of the same number. On a match, it stores a delegate to the matching
  /// private SwigDirectorMethod bridge in the field of that number. Methods that are not overridden
  /// leave their field null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_InformationRight_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_InformationRight_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_InformationRight_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_InformationRight_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_InformationRight_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_InformationRight_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_InformationRight_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_InformationRight_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_InformationRight_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_InformationRight_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_InformationRight_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_InformationRight_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by arrays 12 (string) and 13 (OdDAI_Entity), so
    // each overload gets its own delegate and bridge. isKindOf, testAttr and putAttr are split in
    // the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_InformationRight_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_InformationRight_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_InformationRight_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_InformationRight_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_InformationRight_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_InformationRight_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_InformationRight_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_InformationRight_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_InformationRight_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_InformationRight_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_InformationRight_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_InformationRight_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_InformationRight_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_InformationRight_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_InformationRight_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_InformationRight_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_InformationRight_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Passes all 29 delegate fields, 0 to 28, in order, null ones included, so each argument's
    // position must match the index of its delegate type. The fields keep the delegates referenced
    // for as long as this instance lives, which native code relies on while it holds them.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationRight_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Searches public and non-public instance methods of the runtime type for an exact match on name
  /// and parameter types. The result is true only when the match is declared in a class derived
  /// from this one. Example: for a subclass that overrides isA(), GetMethod finds the subclass's
  /// isA, its DeclaringType is that subclass, and the result is true. For a plain instance,
  /// DeclaringType is Domainmodel_InformationRight and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_InformationRight));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Bridge for native code: it wraps the incoming pointer, calls queryX virtually so the override
  /// runs, and returns the raw handle of the result. A null result becomes a zero handle through
  /// getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception must not pass back into native code, so each catch hands the error to a
  /// native raising function. OdEdEmptyInput and OdEdOtherInput come before OdError, and any other
  /// exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The managed result is cast to int, the return type of delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside a lambda that returns IntPtr. Each catch ends with throw ex after
  /// handing the error to native code, so no path leaves the lambda without either a value or an
  /// exception, as C# requires for a value-returning body.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func<IntPtr>)( () => {
      try {
        var tmp = OdDbStub.getCPtr(id());
        return tmp.Handle;
      }
      catch(OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch(OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    } )) ();
  }

  /// <summary>
  /// Void bridge with the same exception conversion as SwigDirectorMethodcopyFrom. It wraps the
  /// native cache pointer before calling setGsNode virtually.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// A null node from the override becomes a zero handle for native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport pointer and calls subViewportDraw virtually, converting any managed
  /// exception in the same order as the other void bridges.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Has no try/catch, so an exception from the override is not converted here, unlike the void
  /// bridges.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// A null model from the override becomes a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Native code passes a string, which reaches the isInstanceOf(string) override unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity-definition pointer with false, false before calling the OdDAI_Entity
  /// overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Bridges the string overload of isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Bridges the OdDAI_Entity overload of isKindOf, wrapping the pointer first.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Calls getInstanceType virtually, so a subclass's own override runs, and returns its native
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow shape as SwigDirectorMethodid. A null value from the override becomes
  /// a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func<IntPtr>)( () => {
      try {
        var tmp = OdRxValue.getCPtr(getAttr(attrName));
        return tmp.Handle;
      }
      catch(OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch(OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    } )) ();
  }

  /// <summary>
  /// Bridges testAttr(string).
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// This wraps the attribute pointer with true as the first flag, unlike most bridges here, which
  /// pass false, false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void bridge with the standard conversion of managed exceptions into native errors.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Same conversion as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value in an OdRxValue with false before calling the string overload of
  /// putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the explicit attribute pointer with true as the first flag and the value with false,
  /// then calls the OdDAI_ExplicitAttribute overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Void bridge for the string overload of unsetAttr, with the standard exception conversion.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Casts the comparison result to int for delegate type 25. No exception conversion happens here.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl virtually, converting any managed
  /// exception for native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from the override directly. It has no try/catch, unlike copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda-and-rethrow shape as the other bridges that return a pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<IntPtr>)( () => {
      try {
        var tmp = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return tmp.Handle;
      }
      catch(OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch(OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    } )) ();
  }

  // Method signatures for testing 
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// Array N here, delegate type N below and field swigDelegateN belong to one method. For example,
  /// array 17 {string}, delegate type 17 (string returning IntPtr) and swigDelegate17 all serve
  /// getAttr(string). An empty array matches only a parameterless overload.
  /// </summary>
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
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  /// <summary>
  /// Native code calls through these signatures. Managed objects appear in them as IntPtr, so the
  /// bridges above must wrap and unwrap them.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_InformationRight_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_InformationRight_1();
  public delegate void SwigDelegateDomainmodel_InformationRight_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_InformationRight_3();
  public delegate bool SwigDelegateDomainmodel_InformationRight_4();
  public delegate IntPtr SwigDelegateDomainmodel_InformationRight_5();
  public delegate void SwigDelegateDomainmodel_InformationRight_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_InformationRight_7();
  public delegate void SwigDelegateDomainmodel_InformationRight_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_InformationRight_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_InformationRight_10();
  public delegate IntPtr SwigDelegateDomainmodel_InformationRight_11();
  public delegate bool SwigDelegateDomainmodel_InformationRight_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_InformationRight_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_InformationRight_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_InformationRight_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_InformationRight_16();
  public delegate IntPtr SwigDelegateDomainmodel_InformationRight_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_InformationRight_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_InformationRight_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_InformationRight_20();
  public delegate void SwigDelegateDomainmodel_InformationRight_21();
  public delegate bool SwigDelegateDomainmodel_InformationRight_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_InformationRight_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_InformationRight_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_InformationRight_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_InformationRight_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_InformationRight_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_InformationRight_28();
  /// <summary>
  /// Each field stays null unless SwigDirectorConnect found an override for its method.
  /// </summary>
  private SwigDelegateDomainmodel_InformationRight_0 swigDelegate0;
  private SwigDelegateDomainmodel_InformationRight_1 swigDelegate1;
  private SwigDelegateDomainmodel_InformationRight_2 swigDelegate2;
  private SwigDelegateDomainmodel_InformationRight_3 swigDelegate3;
  private SwigDelegateDomainmodel_InformationRight_4 swigDelegate4;
  private SwigDelegateDomainmodel_InformationRight_5 swigDelegate5;
  private SwigDelegateDomainmodel_InformationRight_6 swigDelegate6;
  private SwigDelegateDomainmodel_InformationRight_7 swigDelegate7;
  private SwigDelegateDomainmodel_InformationRight_8 swigDelegate8;
  private SwigDelegateDomainmodel_InformationRight_9 swigDelegate9;
  private SwigDelegateDomainmodel_InformationRight_10 swigDelegate10;
  private SwigDelegateDomainmodel_InformationRight_11 swigDelegate11;
  private SwigDelegateDomainmodel_InformationRight_12 swigDelegate12;
  private SwigDelegateDomainmodel_InformationRight_13 swigDelegate13;
  private SwigDelegateDomainmodel_InformationRight_14 swigDelegate14;
  private SwigDelegateDomainmodel_InformationRight_15 swigDelegate15;
  private SwigDelegateDomainmodel_InformationRight_16 swigDelegate16;
  private SwigDelegateDomainmodel_InformationRight_17 swigDelegate17;
  private SwigDelegateDomainmodel_InformationRight_18 swigDelegate18;
  private SwigDelegateDomainmodel_InformationRight_19 swigDelegate19;
  private SwigDelegateDomainmodel_InformationRight_20 swigDelegate20;
  private SwigDelegateDomainmodel_InformationRight_21 swigDelegate21;
  private SwigDelegateDomainmodel_InformationRight_22 swigDelegate22;
  private SwigDelegateDomainmodel_InformationRight_23 swigDelegate23;
  private SwigDelegateDomainmodel_InformationRight_24 swigDelegate24;
  private SwigDelegateDomainmodel_InformationRight_25 swigDelegate25;
  private SwigDelegateDomainmodel_InformationRight_26 swigDelegate26;
  private SwigDelegateDomainmodel_InformationRight_27 swigDelegate27;
  private SwigDelegateDomainmodel_InformationRight_28 swigDelegate28;

  private object locker = new object();
}

}
