/*
 * Wraps a native value-set object from a domain model schema so .NET code can create it, cast to
 * it, read its set of object ids and get, put, test or unset its attributes by name. Each public
 * wrapper passes swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, and most then turn any
 * error the native side recorded as pending into a .NET exception. When the parameterless
 * constructor builds a new native object, SwigDirectorConnect uses reflection to find which
 * virtual members a .NET subclass overrides and hands the native object one delegate per override,
 * so native calls can reach that managed code. For overridden members the wrappers call the
 * "SwigExplicit" native entry instead of the virtual one, and the delegate fields keep those
 * callbacks referenced for the wrapper's lifetime.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from Domainmodel_PropertyValue; members marked new hide same-named members of the base,
/// while override members replace its virtual ones and can themselves be overridden again by a
/// further .NET subclass.
/// </summary>
public class Domainmodel_ValueSet : Domainmodel_PropertyValue {
  /// <summary>
  /// Native pointer to this object as its own type, kept apart from the upcast pointer given to the
  /// base; HandleRef keeps this wrapper from being collected while a P/Invoke call that receives it
  /// is still running. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn is passed on to the base, and Dispose deletes the
  /// native object only while swigCMemOwn is set. Unlike the parameterless constructor, this path
  /// does not call SwigDirectorConnect, so no overrides are reported to the native object for a
  /// wrapper made this way.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ValueSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base is given the pointer after Domainmodel_ValueSet_SWIGUpcast converts it, while this
    // field keeps cPtr unchanged, so calls declared in this class reach the native object through
    // its own type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle used to pass a wrapper into native calls; a null wrapper yields a HandleRef
  /// holding IntPtr.Zero, so null reaches native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ValueSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once: with swigCMemOwn set, the first call deletes it, and
  /// later calls find a zero handle and go straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the wrapper itself keeps two threads from both passing the handle check and
    // deleting the same native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means that if deletion leads back into Dispose,
          // the delete is not issued a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ValueSet(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the native memory, so a
        // non-owning wrapper also stops pointing at the object after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including repeat calls where the handle is already zero.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Static: returns the runtime class descriptor registered natively for this type itself, whereas
  /// isA asks a particular object for its class.
  /// </summary>
  public new static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_desc(), false, true);
    // Native errors are recorded rather than thrown across the boundary; this check raises the
    // recorded error as a .NET exception right after the call, and the same two lines follow
    // nearly every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of the actual object.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a .NET subclass overrides isA, the explicit entry runs the native class's own isA; the
    // plain virtual entry would be routed by the director back into the managed override, and an
    // override that calls this base method would loop. Without an override, the ordinary virtual
    // entry is used.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_isASwigExplicitDomainmodel_ValueSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the object for its implementation of the protocol described by protocolClass; a null
  /// protocolClass reaches native code as a null pointer through OdRxClass.getCPtr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as in isA: swigMethodTypes0 holds the single OdRxClass parameter, so only an
    // override with exactly that signature selects the explicit entry.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_queryXSwigExplicitDomainmodel_ValueSet(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Static native call that takes an entity definition and no instance pointer, so it does not
  /// need any Domainmodel_ValueSet to exist.
  /// </summary>
  public new static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance in the given model and wraps it; GetRXObject gets true as its second
  /// argument here, as in cast and createObject(), where desc and isA pass false.
  /// </summary>
  public new static Domainmodel_ValueSet createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ValueSet ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ValueSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject to this type through the native cast; pObj null goes down as a null
  /// pointer, and what a non-matching object yields is decided natively and by GetRXObject.
  /// </summary>
  public new static Domainmodel_ValueSet cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ValueSet ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ValueSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the collection the caller passes in rather than returning a new one; only the bare
  /// IntPtr of Values is handed over, so the caller's Values wrapper must stay alive and undisposed
  /// until the call returns.
  /// </summary>
  public new void getValues(global::QUALENIX.Sdai.sdai.OdDAIObjectIds Values) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_getValues(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Values).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new wrapper around the set held by the native object on each call, instead of
  /// filling a caller's collection as getValues does.
  /// </summary>
  public new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId values() {
    global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_values(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Reads an attribute by name and wraps the native result in a fresh OdRxValue; the explicit or
  /// virtual entry is chosen as in isA, by the single string parameter in swigMethodTypes17.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_getAttrSwigExplicitDomainmodel_ValueSet(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition this instance belongs to, choosing the entry as in isA by the
  /// parameterless signature in swigMethodTypes16.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_getInstanceTypeSwigExplicitDomainmodel_ValueSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the named explicit attribute and returns the native success flag;
  /// swigMethodTypes22 matches only the overload taking a string and an OdRxValue, so overriding
  /// the OdDAI_ExplicitAttribute overload (swigMethodTypes23) does not change the entry chosen
  /// here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_putAttrSwigExplicitDomainmodel_ValueSet(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for the named attribute; as with putAttr, only the string overload's
  /// signature in swigMethodTypes18 decides the entry point.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_testAttrSwigExplicitDomainmodel_ValueSet(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute; being void, it only selects the entry point and then checks for a
  /// pending native error.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_unsetAttrSwigExplicitDomainmodel_ValueSet(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected: takes a raw native pointer rather than a wrapper, so it can name the
  /// class behind any native pointer without a wrapper object.
  /// </summary>
  protected new static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of createObject(model) with no model, using the other native overload.
  /// </summary>
  public new static Domainmodel_ValueSet createObject() {
    Domainmodel_ValueSet ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ValueSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. Order matters: the chained constructor
  /// sets swigCPtr first, the pending check stops construction if native creation failed, and only
  /// then does SwigDirectorConnect give the native object its callbacks; GetCurrentTransaction is
  /// called last and its result is not kept.
  /// </summary>
  public Domainmodel_ValueSet() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ValueSet(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Needs both swigCPtr and a fully built .NET object, since GetType() inside it must return the
    // subclass for its overrides to be found.
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ValueSet>(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate per virtual member that the runtime subclass overrides; every other slot
  /// stays null and is passed to native code as such. Indexes run from 0 to 28 and line up three
  /// ways: swigMethodTypesN gives the parameter types to look for, swigDelegateN stores the
  /// delegate, and position N in the director_connect call. For example, a subclass overriding only
  /// getAttr(string) fills swigDelegate17 alone.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ValueSet_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ValueSet_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ValueSet_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ValueSet_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ValueSet_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ValueSet_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ValueSet_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ValueSet_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ValueSet_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ValueSet_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ValueSet_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ValueSet_11(SwigDirectorMethodowningModel);
    // isInstanceOf appears twice, told apart only by parameter types: slot 12 for the string
    // overload and slot 13 for the OdDAI_Entity one; isKindOf (14, 15), testAttr (18, 19) and
    // putAttr (22, 23) are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ValueSet_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ValueSet_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ValueSet_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ValueSet_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ValueSet_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ValueSet_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ValueSet_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ValueSet_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ValueSet_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ValueSet_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ValueSet_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ValueSet_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ValueSet_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ValueSet_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ValueSet_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ValueSet_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ValueSet_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 slots in index order; the delegates live in fields rather than locals so they
    // stay referenced after this method returns.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueSet_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// True only when the most derived declaration of methodName with exactly methodTypes comes from
  /// a class below Domainmodel_ValueSet. For a plain Domainmodel_ValueSet, the method found is
  /// declared in this class or a base, and IsSubclassOf is false for the class itself, so the
  /// result is false; for class A : Domainmodel_ValueSet overriding isA, DeclaringType is A and the
  /// result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Searches public and non-public instance members with an exact parameter list; DeclaringType
    // is read directly afterwards, so this relies on a method with that name and signature
    // existing on the type.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ValueSet));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director callback for queryX: wraps the incoming pointer as an OdRxClass, calls queryX so the
  /// subclass override runs, and returns the result's raw pointer, or IntPtr.Zero when the result
  /// is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Hands isA()'s result back to native code as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Delegate types mirror the callbacks, with object arguments and results reduced to IntPtr so
  /// they can be marshalled as native function pointers; the remaining types are declared at the
  /// end of the class.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ValueSet_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ValueSet_1();

  /// <summary>
  /// Void callbacks catch every exception and pass it to DOMAINMODEL_Globals instead of letting it
  /// leave the callback: the three Kernel error types go through throw_native_OdError, anything
  /// else reaches throw_native_exception_string as the text of ex.ToString(). The same shape recurs
  /// in setGsNode, subViewportDraw, setInverseCounterParts, resetInverseCounterParts, unsetAttr and
  /// copyFromLateImpl.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
  try {
    this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
  }

  /// <summary>
  /// Converts the drawable type to int, the return type the native delegate signature uses.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(this as global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return (this as global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks forward the error as the void ones do and then also rethrow it,
  /// because the method must either return a pointer or leave by an exception; getAttr and
  /// getDynamicAttributesKeyData follow the same pattern.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      // The drawable's id is turned into its raw native pointer; a null id becomes IntPtr.Zero.
      global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this as global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).id());
      return ret.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    } catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; }
  }

  /// <summary>
  /// Wraps pGsNode as an OdGsCache before handing it to setGsNode; errors are forwarded as in the
  /// copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
  try {
    (this as global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
  }

  /// <summary>
  /// Returns gsNode()'s result as a raw pointer, IntPtr.Zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this as global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer and calls subViewportDraw on this object; errors are
  /// forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
  try {
    this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
  }

  /// <summary>
  /// Returns the flags unchanged as uint; unlike subViewportDraw, this callback has no exception
  /// handling.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (this as global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regen support flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this as global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subRegenSupportFlags();
  }

  /// <summary>
  /// Hands back the owning model's raw pointer, or IntPtr.Zero when owningModel returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this as global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload in slot 12; the entity-definition overload below is slot 13 and is
  /// registered separately.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (this as global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps entityDef as an OdDAI_Entity before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return (this as global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (this as global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based isKindOf, slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return (this as global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the instance's entity definition.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this as global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
  }

  /// <summary>
  /// Reads the attribute through the subclass's getAttr and returns the raw pointer of the
  /// resulting OdRxValue; errors are forwarded and rethrown as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this as global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getAttr(attrName));
      return ret.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    } catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; }
  }

  /// <summary>
  /// String overload of testAttr, slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (this as global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload, slot 19; GetRXObject gets true as its second argument here and in
  /// putAttr__SWIG_1, where the other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return (this as global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Argument-free void callback; errors are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
  try {
    (this as global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance).setInverseCounterParts();
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
  }

  /// <summary>
  /// Same shape as setInverseCounterParts, calling the reset member instead.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
  try {
    (this as global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance).resetInverseCounterParts();
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
  }

  /// <summary>
  /// Wraps the incoming value pointer in a new OdRxValue and returns the subclass's success flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return (this as global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance).putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload taking an explicit-attribute definition instead of a name, slot 23.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return (this as global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance).putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for unsetAttr(string), slot 24; errors are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
  try {
    (this as global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance).unsetAttr(explicitAttrName);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
  }

  /// <summary>
  /// The comparison result is cast to int to match the native delegate's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps otherInstance and copies from it through the subclass override; errors are forwarded as
  /// in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
  try {
    this.copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
  }

  /// <summary>
  /// Returns copyFromEarlyImpl's bool directly; there is no exception handling in this callback.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the attribute key collection, IntPtr.Zero when it is null; errors
  /// are forwarded and rethrown as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      return ret.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    } catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; }
  }


  /// <summary>
  /// One field per slot in SwigDirectorConnect; a field stays null unless the matching member is
  /// overridden, and holding the delegates as instance fields ties their lifetime to this wrapper.
  /// </summary>
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_0 swigDelegate0;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_1 swigDelegate1;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_2 swigDelegate2;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_3 swigDelegate3;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_4 swigDelegate4;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_5 swigDelegate5;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_6 swigDelegate6;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_7 swigDelegate7;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_8 swigDelegate8;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_9 swigDelegate9;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_10 swigDelegate10;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_11 swigDelegate11;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_12 swigDelegate12;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_13 swigDelegate13;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_14 swigDelegate14;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_15 swigDelegate15;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_16 swigDelegate16;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_17 swigDelegate17;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_18 swigDelegate18;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_19 swigDelegate19;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_20 swigDelegate20;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_21 swigDelegate21;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_22 swigDelegate22;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_23 swigDelegate23;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_24 swigDelegate24;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_25 swigDelegate25;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_26 swigDelegate26;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_27 swigDelegate27;
  private Domainmodel_ValueSet.SwigDelegateDomainmodel_ValueSet_28 swigDelegate28;

  /// <summary>
  /// Parameter lists used to find each overridable member by exact signature; an empty array
  /// selects the parameterless overload. Being static, they are built once and shared by all
  /// instances.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  /// <summary>
  /// Remaining delegate types, grouped by return type: void here, then IntPtr, int, bool and uint;
  /// each signature matches one SwigDirectorMethod callback above.
  /// </summary>
  public delegate void SwigDelegateDomainmodel_ValueSet_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_ValueSet_6(IntPtr pGsNode);
  public delegate void SwigDelegateDomainmodel_ValueSet_8(IntPtr arg0);
  public delegate void SwigDelegateDomainmodel_ValueSet_20();
  public delegate void SwigDelegateDomainmodel_ValueSet_21();
  public delegate void SwigDelegateDomainmodel_ValueSet_24(string explicitAttrName);
  public delegate void SwigDelegateDomainmodel_ValueSet_26(IntPtr otherInstance);

  /// <summary>
  /// Callbacks that hand a native object back as a raw pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ValueSet_5();
  public delegate IntPtr SwigDelegateDomainmodel_ValueSet_7();
  public delegate IntPtr SwigDelegateDomainmodel_ValueSet_11();
  public delegate IntPtr SwigDelegateDomainmodel_ValueSet_16();
  public delegate IntPtr SwigDelegateDomainmodel_ValueSet_17(string attrName);
  public delegate IntPtr SwigDelegateDomainmodel_ValueSet_28();

  /// <summary>
  /// Enum-valued results travel as int.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_ValueSet_3();
  public delegate int SwigDelegateDomainmodel_ValueSet_25(IntPtr otherInstance);

  /// <summary>
  /// Predicate and success-flag callbacks.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_ValueSet_4();
  public delegate bool SwigDelegateDomainmodel_ValueSet_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ValueSet_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ValueSet_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ValueSet_15(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ValueSet_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ValueSet_19(IntPtr attribute);
  public delegate bool SwigDelegateDomainmodel_ValueSet_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ValueSet_23(IntPtr explicitAttr, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ValueSet_27(IntPtr otherInstance);

  /// <summary>
  /// Flag results travel as uint.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_ValueSet_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ValueSet_10();
}

}
