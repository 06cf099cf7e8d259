/*
 * Wraps a native specification-category entity instance for .NET. Each public member forwards
 * through the swigCPtr handle to an entry in DOMAINMODEL_GlobalsPINVOKE, then rethrows any
 * exception the native side left pending. Calls also run the other way: the default constructor
 * builds a delegate for each virtual member that a .NET subclass overrides and registers the
 * delegates on the native object. Native virtual calls then come back into those overrides through
 * the private SwigDirectorMethod bridges. The overridable wrappers use reflection to choose
 * between the explicit native entry and the plain virtual one, and Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// An instance is made in one of two ways: the default constructor, which creates and owns a new
/// native object and connects it for callbacks, or the IntPtr constructor, which wraps an existing
/// pointer with whatever ownership the caller states.
/// </summary>
public class Domainmodel_SpecificationCategory : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both pass the
  /// ownership check. The flag is cleared before the native delete and the handle is zeroed
  /// afterwards, so a second Dispose finds a zero handle and goes straight to the base call. A
  /// wrapper that does not own its native object only drops its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SpecificationCategory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type without needing an instance. Like
  /// every wrapper here, it checks the pending-exception slot right after the native call, because
  /// a native failure is recorded there and only surfaces in .NET when this check rethrows it.
  /// </summary>
  new public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The check decides which native entry runs. If a subclass overrides isA, the native virtual isA
  /// is routed back through delegate1 into that override, and a base call made from the override
  /// would return there again. So for overridden members the ...SwigExplicit... entry is called,
  /// and the plain entry otherwise. Example: on a plain Domainmodel_SpecificationCategory the check
  /// is false, so Domainmodel_SpecificationCategory_isA runs.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_isASwigExplicitDomainmodel_SpecificationCategory(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same two-way dispatch as isA, keyed on swigMethodTypes0. A null protocolClass reaches
  /// native code as a zero pointer, because getCPtr maps null to IntPtr.Zero.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_queryXSwigExplicitDomainmodel_SpecificationCategory(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance: passes only the entity definition's pointer to the native
  /// initializer and returns nothing, so a failure shows only as the rethrown pending exception.
  /// </summary>
  new public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the instance inside the given model. The result is wrapped with true as the second
  /// GetRXObject flag, as in cast and the parameterless createObject, whereas desc, isA and queryX
  /// pass false there.
  /// </summary>
  new public static Domainmodel_SpecificationCategory createObject(OdDAI_Model model) {
    Domainmodel_SpecificationCategory ret = Helpers.GetRXObject<Domainmodel_SpecificationCategory>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side performs the conversion, and whatever pointer it returns is wrapped as this
  /// type. The input crosses as a zero pointer if pObj is null.
  /// </summary>
  new public static Domainmodel_SpecificationCategory cast(OdRxObject pObj) {
    Domainmodel_SpecificationCategory ret = Helpers.GetRXObject<Domainmodel_SpecificationCategory>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned select with true as the constructor's second argument, where classifiedAs
  /// passes false. Description below follows the same pattern as Id.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. The caller's OdDAIObjectIds collection is handed over by its raw handle, so
  /// any results come back through that object and not through a return value.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set wrapper does not own its native storage and must not outlive this instance.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new OdDAI_Boolean wrapper, with true as its second constructor argument,
  /// around the value the native getter returns.
  /// </summary>
  public OdDAI_Boolean getImplicitExclusiveCondition() {
    OdDAI_Boolean ret = new OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_getImplicitExclusiveCondition(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the pointer of the caller's OdDAI_Boolean crosses the boundary; the caller keeps its
  /// wrapper and can still use it after the call.
  /// </summary>
  public void setImplicitExclusiveCondition(OdDAI_Boolean ImplicitExclusiveCondition) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_setImplicitExclusiveCondition(swigCPtr, OdDAI_Boolean.getCPtr(ImplicitExclusiveCondition));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained constructor creates the native object, takes ownership and sets swigCPtr before
  /// this body runs. Director registration must come after that, because director_connect binds the
  /// delegates to the native object that swigCPtr points to.
  /// </summary>
  public Domainmodel_SpecificationCategory() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SpecificationCategory(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memoryTransaction = memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// The returned OdRxValue is wrapped with false as its second argument. The delegate17 bridge
  /// also hands getAttr results back to native code as raw pointers.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_getAttrSwigExplicitDomainmodel_SpecificationCategory(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA, keyed on swigMethodTypes16, an empty parameter list.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_getInstanceTypeSwigExplicitDomainmodel_SpecificationCategory(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// swigMethodTypes22 is {string, OdRxValue}, so only an override of this string-keyed overload
  /// selects the explicit entry. Overriding the OdDAI_ExplicitAttribute overload has no effect on
  /// this check.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_putAttrSwigExplicitDomainmodel_SpecificationCategory(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The check uses swigMethodTypes18 {string}, which matches this overload but not the
  /// OdDAI_Attribute one in swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_testAttrSwigExplicitDomainmodel_SpecificationCategory(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as putAttr, written as an if/else because there is no return value to select.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_unsetAttrSwigExplicitDomainmodel_SpecificationCategory(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, and works on a raw pointer rather than an instance. The new modifier hides the base
  /// class's static member of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the model overload except that no model pointer is passed to the native factory.
  /// </summary>
  new public static Domainmodel_SpecificationCategory createObject() {
    Domainmodel_SpecificationCategory ret = Helpers.GetRXObject<Domainmodel_SpecificationCategory>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for each virtual member that a subclass actually overrides. Slots for
  /// members that are not overridden stay null. All 29 slots, 0 to 28, are then registered in one
  /// native call. The fields hold the delegates for as long as this wrapper lives, which keeps them
  /// reachable while native code holds them as callbacks.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SpecificationCategory_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SpecificationCategory_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SpecificationCategory_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SpecificationCategory_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SpecificationCategory_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SpecificationCategory_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SpecificationCategory_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SpecificationCategory_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SpecificationCategory_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SpecificationCategory_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SpecificationCategory_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SpecificationCategory_11(SwigDirectorMethodowningModel);
    // Two isInstanceOf overloads exist, one taking a name and one taking an entity definition. The
    // parameter arrays swigMethodTypes12 {string} and swigMethodTypes13 {OdDAI_Entity} let
    // reflection test each one separately, and the same holds for isKindOf, testAttr and putAttr.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SpecificationCategory_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SpecificationCategory_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SpecificationCategory_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SpecificationCategory_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SpecificationCategory_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SpecificationCategory_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SpecificationCategory_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SpecificationCategory_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SpecificationCategory_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SpecificationCategory_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SpecificationCategory_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SpecificationCategory_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SpecificationCategory_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SpecificationCategory_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SpecificationCategory_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SpecificationCategory_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SpecificationCategory_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are passed by position, so their order must match both the numbering of the
    // swigDelegate fields and the parameter order of the native director_connect entry.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategory_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method on the runtime type whose parameter types exactly match
  /// methodTypes, public or not. The result is true only when that method is declared in a type
  /// derived from this class. Example: for class Derived : Domainmodel_SpecificationCategory that
  /// overrides getAttr(string), DeclaringType is Derived and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false for the class itself, so a method declared here or in a base type
    // counts as not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SpecificationCategory));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through delegate0. The incoming pointer is wrapped as an OdRxClass, the
  /// virtual queryX runs (the subclass override), and the result goes back as a raw handle, zero
  /// for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges cannot report failure through a return value, so each exception is handed to
  /// native code through DOMAINMODEL_Globals instead of leaving the delegate.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>
        (pSource, false, false));
    }
    catch(OdEdEmptyInput ex) {
      // The catch clauses run from most specific to least: the two OdEd input types, then OdError,
      // then any other Exception. Each is routed to the forwarding call that fits it.
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(Exception e) {
      // Exceptions outside the OdError family reach native code only as the text produced by
      // ToString.
      DOMAINMODEL_Globals
        .throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The drawable type comes back from the managed call as a typed value and is cast to int,
    // because the native callback signature in delegate3 returns int.
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The try/catch sits inside a lambda that is invoked at once. Each catch forwards the error to
    // native code and then rethrows, so no path leaves the lambda without either returning an
    // IntPtr or throwing, as C# requires.
    return ((Func<IntPtr>)(() => {
      try {
        return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
      }
      catch(OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch(OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch(OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch(Exception e) {
        DOMAINMODEL_Globals
          .throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer as an OdGsCache and passes it to setGsNode, forwarding any
  /// exception as the other void bridges do.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).
        setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals
        .throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // A null gsNode result is returned to native code as a zero pointer through getCPtr.
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// arg0 is wrapped as an OdGiViewportDraw before the virtual subViewportDraw runs.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.
        subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>
        (arg0, false, false));
    }
    catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals
        .throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags are returned unchanged as uint, matching the return type of delegate9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this)
      .subViewportDrawLogicalFlags(Helpers.GetRXObject
      <OdGiViewportDraw>
      (vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owning model goes back as a raw pointer, or as zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)
      this).owningModel()).Handle;
  }

  /// <summary>
  /// The entity name arrives as a managed string, so no wrapping is needed before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string
      entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this)
      .isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload wraps the raw pointer as an OdDAI_Entity before asking the same
  /// question.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr
      entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this)
      .isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>
      (entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string
      entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr
      entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this)
      .isKindOf(Helpers.GetRXObject<OdDAI_Entity>
      (entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)
      this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow shape as the id bridge, applied to the attribute value returned by
  /// getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => {
      try {
        return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)
          this).getAttr(attrName)).Handle;
      }
      catch(OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch(OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch(OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch(Exception e) {
        DOMAINMODEL_Globals
          .throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  private bool SwigDirectorMethodtestAttr(string
      explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this)
      .testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most bridges here, this one passes true as the second GetRXObject flag when wrapping
  /// the attribute pointer, as the putAttr__SWIG_1 bridge does for its explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr
      attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).
      testAttr(Helpers.GetRXObject<OdDAI_Attribute>
      (attribute, true, false));
  }

  /// <summary>
  /// Runs the managed setInverseCounterParts and forwards any exception to native code instead of
  /// letting it escape the callback.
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
    catch(OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals
        .throw_native_exception_string(e.ToString());
    }
  }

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
    catch(OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals
        .throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped in a new OdRxValue with false as its second argument
  /// before the managed putAttr receives it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string
      explicitAttrName, IntPtr val) {
    return putAttr(
      explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr
      explicitAttr, IntPtr val) {
    return putAttr(
      Helpers.GetRXObject<OdDAI_ExplicitAttribute>
      (explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string
      explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals
        .throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int, the return type of delegate25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr
      otherInstance) {
    return (int)comparedToLateImpl
      (Helpers.GetRXObject<OdDAI_ApplicationInstance>
      (otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr
      otherInstance) {
    try {
      copyFromLateImpl(Helpers
        .GetRXObject<OdDAI_ApplicationInstance>
        (otherInstance, false, false));
    }
    catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals
        .throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed bool directly; the other instance pointer is wrapped with false, as in
  /// copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr
      otherInstance) {
    return copyFromEarlyImpl(Helpers
      .GetRXObject<OdDAI_ApplicationInstance>
      (otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same lambda-and-rethrow shape as getAttr; the key collection is returned as a raw handle.
    return ((Func<IntPtr>)(() => {
      try {
        return OdDAI_AttributeKeyCollection.getCPtr
          (getDynamicAttributesKeyData()).Handle;
      }
      catch(OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch(OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch(OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch(Exception e) {
        DOMAINMODEL_Globals
          .throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Native pointer typed as this class. It is zero after Dispose and is the pointer every instance
  /// call here passes across.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per callback slot, each null unless SwigDirectorConnect found an override. The index
  /// in the name matches the delegate type, the swigMethodTypes array and the registration
  /// position.
  /// </summary>
  private SwigDelegateDomainmodel_SpecificationCategory_0
    swigDelegate0;
  private SwigDelegateDomainmodel_SpecificationCategory_1
    swigDelegate1;
  private SwigDelegateDomainmodel_SpecificationCategory_2
    swigDelegate2;
  private SwigDelegateDomainmodel_SpecificationCategory_3
    swigDelegate3;
  private SwigDelegateDomainmodel_SpecificationCategory_4
    swigDelegate4;
  private SwigDelegateDomainmodel_SpecificationCategory_5
    swigDelegate5;
  private SwigDelegateDomainmodel_SpecificationCategory_6
    swigDelegate6;
  private SwigDelegateDomainmodel_SpecificationCategory_7
    swigDelegate7;
  private SwigDelegateDomainmodel_SpecificationCategory_8
    swigDelegate8;
  private SwigDelegateDomainmodel_SpecificationCategory_9
    swigDelegate9;
  private SwigDelegateDomainmodel_SpecificationCategory_10
    swigDelegate10;
  private SwigDelegateDomainmodel_SpecificationCategory_11
    swigDelegate11;
  private SwigDelegateDomainmodel_SpecificationCategory_12
    swigDelegate12;
  private SwigDelegateDomainmodel_SpecificationCategory_13
    swigDelegate13;
  private SwigDelegateDomainmodel_SpecificationCategory_14
    swigDelegate14;
  private SwigDelegateDomainmodel_SpecificationCategory_15
    swigDelegate15;
  private SwigDelegateDomainmodel_SpecificationCategory_16
    swigDelegate16;
  private SwigDelegateDomainmodel_SpecificationCategory_17
    swigDelegate17;
  private SwigDelegateDomainmodel_SpecificationCategory_18
    swigDelegate18;
  private SwigDelegateDomainmodel_SpecificationCategory_19
    swigDelegate19;
  private SwigDelegateDomainmodel_SpecificationCategory_20
    swigDelegate20;
  private SwigDelegateDomainmodel_SpecificationCategory_21
    swigDelegate21;
  private SwigDelegateDomainmodel_SpecificationCategory_22
    swigDelegate22;
  private SwigDelegateDomainmodel_SpecificationCategory_23
    swigDelegate23;
  private SwigDelegateDomainmodel_SpecificationCategory_24
    swigDelegate24;
  private SwigDelegateDomainmodel_SpecificationCategory_25
    swigDelegate25;
  private SwigDelegateDomainmodel_SpecificationCategory_26
    swigDelegate26;
  private SwigDelegateDomainmodel_SpecificationCategory_27
    swigDelegate27;
  private SwigDelegateDomainmodel_SpecificationCategory_28
    swigDelegate28;
  /// <summary>
  /// Exact parameter-type lists for the reflection lookup, one per callback slot with the same
  /// index. They select a single overload, so a subclass method with other parameter types is not
  /// treated as an override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]
    { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]
    { };
  private static Type[] swigMethodTypes2 = new Type[]
    { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]
    { };
  private static Type[] swigMethodTypes4 = new Type[]
    { };
  private static Type[] swigMethodTypes5 = new Type[]
    { };
  private static Type[] swigMethodTypes6 = new Type[]
    { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]
    { };
  private static Type[] swigMethodTypes8 = new Type[]
    { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]
    { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]
    { };
  private static Type[] swigMethodTypes11 = new Type[]
    { };
  private static Type[] swigMethodTypes12 = new Type[]
    { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]
    { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]
    { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]
    { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]
    { };
  private static Type[] swigMethodTypes17 = new Type[]
    { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]
    { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]
    { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]
    { };
  private static Type[] swigMethodTypes21 = new Type[]
    { };
  /// <summary>
  /// Indexes 22 and 23 separate the two putAttr overloads by their first parameter type.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]
    { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]
    { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]
    { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]
    { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]
    { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]
    { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]
    { };
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by the upcast
  /// entry, while swigCPtr keeps the pointer as given, so each level holds the pointer for its own
  /// type. cMemoryOwn decides whether Dispose later deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable
    (global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_SpecificationCategory(IntPtr cPtr,
      bool cMemoryOwn) : base
      (DOMAINMODEL_GlobalsPINVOKE
      .Domainmodel_SpecificationCategory_SWIGUpcast(cPtr),
      cMemoryOwn) {
    // The HandleRef refers to this wrapper, which keeps the wrapper reachable while a native call
    // that received the handle is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable
    (global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr
      (Domainmodel_SpecificationCategory obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new
      HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The callback signatures that native code invokes. Native objects cross as IntPtr, names as
  /// string, and enum or flag results as int or uint. Each signature matches the bridge method with
  /// the same index.
  /// </summary>
  public delegate IntPtr
    SwigDelegateDomainmodel_SpecificationCategory_0
    (IntPtr protocolClass);
  public delegate IntPtr
    SwigDelegateDomainmodel_SpecificationCategory_1();

  public delegate void
    SwigDelegateDomainmodel_SpecificationCategory_2
    (IntPtr pSource);

  public delegate int
    SwigDelegateDomainmodel_SpecificationCategory_3();

  public delegate bool
    SwigDelegateDomainmodel_SpecificationCategory_4();

  public delegate IntPtr
    SwigDelegateDomainmodel_SpecificationCategory_5();

  public delegate void
    SwigDelegateDomainmodel_SpecificationCategory_6
    (IntPtr pGsNode);

  public delegate IntPtr
    SwigDelegateDomainmodel_SpecificationCategory_7();

  public delegate void
    SwigDelegateDomainmodel_SpecificationCategory_8
    (IntPtr arg0);

  public delegate uint
    SwigDelegateDomainmodel_SpecificationCategory_9
    (IntPtr vd);

  public delegate uint
    SwigDelegateDomainmodel_SpecificationCategory_10();

  public delegate IntPtr
    SwigDelegateDomainmodel_SpecificationCategory_11();

  /// <summary>
  /// Slots 12 and 14 take a name while 13 and 15 take an entity-definition pointer; they mirror the
  /// two overloads of isInstanceOf and isKindOf.
  /// </summary>
  public delegate bool
    SwigDelegateDomainmodel_SpecificationCategory_12(string
    entityName);

  public delegate bool
    SwigDelegateDomainmodel_SpecificationCategory_13(IntPtr
    entityDef);

  public delegate bool
    SwigDelegateDomainmodel_SpecificationCategory_14(string
    entityName);

  public delegate bool
    SwigDelegateDomainmodel_SpecificationCategory_15(IntPtr
    entityDef);

  public delegate IntPtr
    SwigDelegateDomainmodel_SpecificationCategory_16();

  public delegate IntPtr
    SwigDelegateDomainmodel_SpecificationCategory_17(string
    attrName);

  public delegate bool
    SwigDelegateDomainmodel_SpecificationCategory_18(string
    explicitAttrName);

  public delegate bool
    SwigDelegateDomainmodel_SpecificationCategory_19(IntPtr
    attribute);

  public delegate void
    SwigDelegateDomainmodel_SpecificationCategory_20();

  public delegate void
    SwigDelegateDomainmodel_SpecificationCategory_21();

  /// <summary>
  /// Both putAttr slots receive the value as a raw pointer. They differ only in whether the
  /// attribute is named by a string or passed as a pointer.
  /// </summary>
  public delegate bool
    SwigDelegateDomainmodel_SpecificationCategory_22(string
    explicitAttrName, IntPtr val);

  public delegate bool
    SwigDelegateDomainmodel_SpecificationCategory_23(IntPtr
    explicitAttr, IntPtr val);

  public delegate void
    SwigDelegateDomainmodel_SpecificationCategory_24(string
    explicitAttrName);

  public delegate int
    SwigDelegateDomainmodel_SpecificationCategory_25(IntPtr
    otherInstance);

  public delegate void
    SwigDelegateDomainmodel_SpecificationCategory_26(IntPtr
    otherInstance);

  public delegate bool
    SwigDelegateDomainmodel_SpecificationCategory_27(IntPtr
    otherInstance);

  public delegate IntPtr
    SwigDelegateDomainmodel_SpecificationCategory_28();
}

} // namespace QUALENIX.Step.DOMAINMODEL
