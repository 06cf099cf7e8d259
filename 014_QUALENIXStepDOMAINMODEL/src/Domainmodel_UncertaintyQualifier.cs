/*
 * Wraps one native uncertainty qualifier instance in a managed class and lets managed subclasses
 * override its virtual members. Each wrapper keeps a handle to its native object and passes it to
 * a P/Invoke entry point for every call. After each call it checks for an error the native side
 * has queued and throws it, so a bad result is never returned. For overridable members, a
 * reflection check picks between two entry points. If a subclass overrides the member, the call
 * goes to the explicit native implementation. Otherwise it goes to the ordinary virtual one. The
 * public constructor creates a native object and then connects callback delegates for the
 * overridden members, so native code can call back into managed code. The private
 * SwigDirectorMethod members are those callbacks. They turn raw pointers into managed wrappers and
 * pass managed exceptions back as native errors.
 */
using System;
using System.Runtime.InteropServices;
namespace QUALENIX.Step.DOMAINMODEL{
/// <summary>
/// Each native call passes swigCPtr, the pointer at this class's level. The base class is given the
/// upcast pointer, so calls made through base members reach the same native object.
/// </summary>
public class Domainmodel_UncertaintyQualifier : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Zero after Dispose. The HandleRef keeps this wrapper reachable for the length of a P/Invoke
  /// call that uses it.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_UncertaintyQualifier(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_UncertaintyQualifier obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of this
    // method throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two threads from both seeing a non-zero handle and deleting the same native
    // object twice.
    lock(this) {
      // A zero handle means the object was already released, so a second Dispose call skips
      // deletion and only reaches the base call.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so any later pass through Dispose cannot
          // issue a second delete for the same pointer.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_UncertaintyQualifier(swigCPtr);
        }
        // Resetting the handle makes later getCPtr calls on this wrapper hand a null pointer to
        // native code rather than a freed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class releases its own state whether or not this level still had a native object.
      base.Dispose(disposing);
    }
  }

  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the class descriptor for this entity type from a static native call, so no instance
    // or handle is needed.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_desc(), false, true); 
    // Native errors are recorded instead of crossing the P/Invoke boundary. This check raises the
    // recorded error as a managed exception before the possibly invalid result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a subclass overrides isA, the ordinary native isA would dispatch back through the
    // connected delegate into that override and loop forever. The explicit entry point runs the
    // native class's own isA instead. Without an override, the ordinary virtual call is used.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_isASwigExplicitDomainmodel_UncertaintyQualifier(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override test as isA. A null protocolClass reaches native code as a null
    // pointer through OdRxClass.getCPtr.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_queryXSwigExplicitDomainmodel_UncertaintyQualifier(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static and declared new, so it hides the base class's initEntity rather than overriding it.
    // The entity definition is passed as a pointer only, and this wrapper keeps no reference to
    // it.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_UncertaintyQualifier createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates the instance inside the given model. The second argument to GetRXObject is true
    // here, where the descriptor and lookup methods pass false.
    Domainmodel_UncertaintyQualifier ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_UncertaintyQualifier>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_UncertaintyQualifier cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts a generic object to this type on the native side. What comes back for an object of
    // another type is decided by the native cast.
    Domainmodel_UncertaintyQualifier ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_UncertaintyQualifier>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    // The select wrapper is built with ownership true, so disposing it frees the native value this
    // call returned.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_Description(swigCPtr), true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_MultiLingualStringSelect MeasureName() {
    // Like Description, the returned select wrapper owns its native value.
    Domainmodel_MultiLingualStringSelect ret = new Domainmodel_MultiLingualStringSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_MeasureName(swigCPtr), true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getSameAs() {
    // The id wrapper is built with ownership false, so disposing it does not delete the native id.
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_getSameAs(swigCPtr), false); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSameAs(global::QUALENIX.Sdai.sdai.OdDAIObjectId SameAs) {
    // The id is passed by pointer, and this method keeps no managed reference to it.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_setSameAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(SameAs));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained constructor creates a new native object and marks this wrapper as its owner, so
  /// Dispose will delete it.
  /// </summary>
  public Domainmodel_UncertaintyQualifier() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_UncertaintyQualifier(), true) {
    // Checked before any delegates are connected, so a failed native construction throws before
    // callbacks are registered on a bad object.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connects the callbacks only after the handle is stored by the chained constructor, because
    // director_connect needs swigCPtr.
    SwigDirectorConnect();
    // Native code holds only function pointers to the delegates. The managed side has to keep them
    // reachable for as long as native code may call them, and this call hands the instance to
    // DelegateHolder once the delegates exist.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();}

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value wrapper is built with ownership false, so disposing it leaves the native
    // value alone.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_getAttrSwigExplicitDomainmodel_UncertaintyQualifier(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_getAttr(swigCPtr, attrName))), false); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // The returned entity definition is wrapped with false as the second argument, as in isA and
    // queryX.
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_getInstanceTypeSwigExplicitDomainmodel_UncertaintyQualifier(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // Same override test as isA. The value is passed by pointer, and the native bool result is
    // returned as is.
    bool ret = ((SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_putAttrSwigExplicitDomainmodel_UncertaintyQualifier(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val))));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Chooses between the explicit and virtual entry points by the same reflection test, keyed on
    // the one-string overload.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_testAttrSwigExplicitDomainmodel_UncertaintyQualifier(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Has no return value, so the choice of entry point is made in an if statement rather than a
    // conditional expression.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_unsetAttrSwigExplicitDomainmodel_UncertaintyQualifier(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can report the native class name of any object
  /// before a managed wrapper of the right type exists. It hides the base method of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_getRealClassName(ptr); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static Domainmodel_UncertaintyQualifier createObject() {
    // Creates an instance without a model, through the second native overload. Like the model
    // overload, it passes true as the second argument to GetRXObject.
    Domainmodel_UncertaintyQualifier ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_UncertaintyQualifier>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_createObject__SWIG_1(), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Covers 29 callback slots, numbered 0 to 28. A delegate is created only when the subclass
  /// overrides that member, and slots left unset are passed to native code as null. The overloads
  /// of isInstanceOf, isKindOf, testAttr and putAttr each take two slots, told apart by their
  /// parameter type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_UncertaintyQualifier_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_UncertaintyQualifier_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_UncertaintyQualifier_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_UncertaintyQualifier_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_UncertaintyQualifier_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_UncertaintyQualifier_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_UncertaintyQualifier_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_UncertaintyQualifier_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_UncertaintyQualifier_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_UncertaintyQualifier_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_UncertaintyQualifier_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_UncertaintyQualifier_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_UncertaintyQualifier_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_UncertaintyQualifier_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_UncertaintyQualifier_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_UncertaintyQualifier_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_UncertaintyQualifier_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_UncertaintyQualifier_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_UncertaintyQualifier_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_UncertaintyQualifier_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_UncertaintyQualifier_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_UncertaintyQualifier_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_UncertaintyQualifier_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_UncertaintyQualifier_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_UncertaintyQualifier_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_UncertaintyQualifier_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_UncertaintyQualifier_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_UncertaintyQualifier_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_UncertaintyQualifier_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are passed positionally, so their order must match the native connect
    // function's parameter order. Reordering them would route callbacks to the wrong members.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UncertaintyQualifier_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // GetMethod looks for an instance method, public or not, whose parameter types exactly match
    // the given array. The runtime type is used, so a subclass's override is found.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the found method is declared in a type derived from this class. For a plain
    // instance of this class, or a member only the base declares, IsSubclassOf returns false and
    // the native default is kept.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_UncertaintyQualifier));
    return hasDerivedMethod;
 }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The native class pointer is wrapped with false as the second argument before the managed
    // queryX call. The result's raw handle is what native code receives.
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor chosen by the managed isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // The managed call runs inside try because an exception must not unwind through the native
    // caller.
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // Calls the base class member directly and casts the enum result to int for the delegate
    // signature.
    return (int)base.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Calls the base class isPersistent directly and returns its bool unchanged.
    return base.isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The body is a lambda so that each catch can end in a throw while the method still returns a
    // value. The normal path returns the id's raw handle.
    return ((System.Func<IntPtr>) (() => {
    try {
      // Calls base.id, not a virtual id, and passes the handle of the returned stub back to native
      // code.
      HandleRef tmp = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(base.id());
      return tmp.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // After recording the error for the native side, the catch rethrows it, so control never
      // leaves this lambda without a value or an exception.
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}))();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // The graphics cache pointer is wrapped with false as the second argument and handed to the
      // base setter.
      base.setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of the cache the base class holds.
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // The viewport draw pointer is wrapped with false as the second argument before the base
      // call. Errors are passed back the same way as in the copyFrom callback.
      base.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The same wrapping of the viewport draw pointer, but the uint flags are returned directly
    // with no try block.
    return base.subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the base class's regen support flags as a uint.
    return base.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the handle of the model the base class reports as owner.
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  /// <summary>
  /// The name overload of isInstanceOf passes the string through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // The definition overload wraps the entity pointer with false as the second argument.
    return base.isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // The name overload of isKindOf, checked by base.isKindOf.
    return base.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // The definition overload of isKindOf, with the same pointer wrapping as isInstanceOf.
    return base.isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity definition from base.getInstanceType.
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Calls the virtual getAttr, so a subclass override is what answers native code. The value's
    // handle is returned inside the same lambda and catch pattern as the id callback.
    return ((System.Func<IntPtr>) (() => {
    try {
      HandleRef tmp = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return tmp.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // The string overload of testAttr forwards to the base class.
    return base.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // The attribute overload passes true as the second argument to GetRXObject, where most
    // callbacks in this class pass false.
    return base.testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Calls the virtual member, so a subclass override runs. Its exceptions are passed to native
      // code instead of escaping.
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Same pattern as setInverseCounterParts, for the reset counterpart.
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The value wrapper is built with ownership false, so the native caller keeps owning val after
    // putAttr returns.
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The attribute overload of putAttr. It wraps the attribute with true as the second argument
    // and the value without ownership.
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Calls the virtual unsetAttr. When a subclass overrides it, that override runs, and the
      // public unsetAttr above chooses the explicit native entry point for it.
      unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The other instance is wrapped with false as the second argument, and the comparison result
    // is cast to int for the delegate.
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // No value is returned, so errors are passed back through the catches alone, with no
      // rethrow.
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the managed bool result unchanged. Unlike the late copy, this callback has no try
    // block.
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Calls the virtual getDynamicAttributesKeyData and returns the collection's raw handle. It
    // uses the same lambda pattern as getAttr, so errors are both passed to native code and
    // rethrown.
    return ((System.Func<IntPtr>) (() => {
    try {
      HandleRef tmp = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return tmp.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}))();
  }

  /// <summary>
  /// Each delegate type has the signature native code calls through, with the same index as its
  /// callback. Object arguments and results appear as IntPtr, names as string and enums as int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_UncertaintyQualifier_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_UncertaintyQualifier_1();
  public delegate void SwigDelegateDomainmodel_UncertaintyQualifier_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_UncertaintyQualifier_3();
  public delegate bool SwigDelegateDomainmodel_UncertaintyQualifier_4();
  public delegate IntPtr SwigDelegateDomainmodel_UncertaintyQualifier_5();
  public delegate void SwigDelegateDomainmodel_UncertaintyQualifier_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_UncertaintyQualifier_7();
  public delegate void SwigDelegateDomainmodel_UncertaintyQualifier_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_UncertaintyQualifier_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_UncertaintyQualifier_10();
  public delegate IntPtr SwigDelegateDomainmodel_UncertaintyQualifier_11();
  public delegate bool SwigDelegateDomainmodel_UncertaintyQualifier_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_UncertaintyQualifier_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_UncertaintyQualifier_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_UncertaintyQualifier_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_UncertaintyQualifier_16();
  public delegate IntPtr SwigDelegateDomainmodel_UncertaintyQualifier_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_UncertaintyQualifier_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_UncertaintyQualifier_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_UncertaintyQualifier_20();
  public delegate void SwigDelegateDomainmodel_UncertaintyQualifier_21();
  public delegate bool SwigDelegateDomainmodel_UncertaintyQualifier_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_UncertaintyQualifier_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_UncertaintyQualifier_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_UncertaintyQualifier_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_UncertaintyQualifier_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_UncertaintyQualifier_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_UncertaintyQualifier_28();

  /// <summary>
  /// Each array lists the parameter types of one overridable member, indexed the same as its
  /// delegate, for the reflection lookup. For example, 12 holds string and 13 holds OdDAI_Entity,
  /// which keeps the two isInstanceOf overloads apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the member.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] {  typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] {  typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// Two-element arrays must list the types in declaration order, so string then OdRxValue matches
  /// the name overload of putAttr.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] {  typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] {  typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  /// <summary>
  /// These fields keep the connected delegates reachable from this instance while native code holds
  /// their function pointers. A field stays null when its member is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_UncertaintyQualifier_0 swigDelegate0;
  private SwigDelegateDomainmodel_UncertaintyQualifier_1 swigDelegate1;
  private SwigDelegateDomainmodel_UncertaintyQualifier_2 swigDelegate2;
  private SwigDelegateDomainmodel_UncertaintyQualifier_3 swigDelegate3;
  private SwigDelegateDomainmodel_UncertaintyQualifier_4 swigDelegate4;
  private SwigDelegateDomainmodel_UncertaintyQualifier_5 swigDelegate5;
  private SwigDelegateDomainmodel_UncertaintyQualifier_6 swigDelegate6;
  private SwigDelegateDomainmodel_UncertaintyQualifier_7 swigDelegate7;
  private SwigDelegateDomainmodel_UncertaintyQualifier_8 swigDelegate8;
  private SwigDelegateDomainmodel_UncertaintyQualifier_9 swigDelegate9;
  private SwigDelegateDomainmodel_UncertaintyQualifier_10 swigDelegate10;
  private SwigDelegateDomainmodel_UncertaintyQualifier_11 swigDelegate11;
  private SwigDelegateDomainmodel_UncertaintyQualifier_12 swigDelegate12;
  private SwigDelegateDomainmodel_UncertaintyQualifier_13 swigDelegate13;
  private SwigDelegateDomainmodel_UncertaintyQualifier_14 swigDelegate14;
  private SwigDelegateDomainmodel_UncertaintyQualifier_15 swigDelegate15;
  private SwigDelegateDomainmodel_UncertaintyQualifier_16 swigDelegate16;
  private SwigDelegateDomainmodel_UncertaintyQualifier_17 swigDelegate17;
  private SwigDelegateDomainmodel_UncertaintyQualifier_18 swigDelegate18;
  private SwigDelegateDomainmodel_UncertaintyQualifier_19 swigDelegate19;
  private SwigDelegateDomainmodel_UncertaintyQualifier_20 swigDelegate20;
  private SwigDelegateDomainmodel_UncertaintyQualifier_21 swigDelegate21;
  private SwigDelegateDomainmodel_UncertaintyQualifier_22 swigDelegate22;
  private SwigDelegateDomainmodel_UncertaintyQualifier_23 swigDelegate23;
  private SwigDelegateDomainmodel_UncertaintyQualifier_24 swigDelegate24;
  private SwigDelegateDomainmodel_UncertaintyQualifier_25 swigDelegate25;
  private SwigDelegateDomainmodel_UncertaintyQualifier_26 swigDelegate26;
  private SwigDelegateDomainmodel_UncertaintyQualifier_27 swigDelegate27;
  private SwigDelegateDomainmodel_UncertaintyQualifier_28 swigDelegate28;
  private object locker = new object();
}
}
