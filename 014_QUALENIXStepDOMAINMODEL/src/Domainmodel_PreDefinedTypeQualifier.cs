/*
 * Wraps a native domain-model instance behind a managed handle: each public call forwards swigCPtr
 * to a DOMAINMODEL_GlobalsPINVOKE entry point, then throws any exception the native side left
 * pending. Each overridable method uses reflection to ask whether a .NET subclass overrides it,
 * and if so calls an explicit entry point instead of the virtual one. The parameterless
 * constructor creates an owned native object and registers one delegate per overridden callback,
 * so native code can call back into the subclass through the SwigDirectorMethod bridges. Dispose
 * deletes the native object only while this wrapper owns it, then hands off to the base class.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;


/// <summary>
/// Relies on the base class for the swigCMemOwn ownership flag and the rest of the Dispose chain;
/// the pointer constructor passes the base an upcast pointer to the same native object.
/// </summary>
public class Domainmodel_PreDefinedTypeQualifier : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object typed as this class, kept apart from the base's upcast pointer.
  /// The HandleRef ties it to this wrapper so the wrapper stays reachable during each native call.
  /// Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  // SWIG Director
  // ---------------
  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_0 swigDelegate0;

  /// <summary>
  /// This field and the others in the block stay null unless SwigDirectorConnect finds an override.
  /// Holding each delegate in a field keeps it reachable while native code may still call it.
  /// </summary>
  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_1 swigDelegate1;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_2 swigDelegate2;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_3 swigDelegate3;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_4 swigDelegate4;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_5 swigDelegate5;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_6 swigDelegate6;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_7 swigDelegate7;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_8 swigDelegate8;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_9 swigDelegate9;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_10 swigDelegate10;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_11 swigDelegate11;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_12 swigDelegate12;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_13 swigDelegate13;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_14 swigDelegate14;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_15 swigDelegate15;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_16 swigDelegate16;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_17 swigDelegate17;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_18 swigDelegate18;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_19 swigDelegate19;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_20 swigDelegate20;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_21 swigDelegate21;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_22 swigDelegate22;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_23 swigDelegate23;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_24 swigDelegate24;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_25 swigDelegate25;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_26 swigDelegate26;

  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_27 swigDelegate27;

  /// <summary>
  /// The number in each delegate field name is its slot: it matches the swigMethodTypes array with
  /// the same number and the argument position in director_connect, from 0 to 28.
  /// </summary>
  private SwigDelegateDomainmodel_PreDefinedTypeQualifier_28 swigDelegate28;

  // --------------- 
  // SWIG Director
  private object locker = new object();


  /// <summary>
  /// Adopts an existing native pointer. When cMemoryOwn is true, Dispose deletes the native object;
  /// when it is false, Dispose only drops the handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PreDefinedTypeQualifier (IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_SWIGUpcast(cPtr), cMemoryOwn) {
   // The unconverted cPtr is stored here, while the base constructor received the upcast pointer.
   swigCPtr = new HandleRef(this, cPtr); 
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null to a native call sends IntPtr.Zero rather
  /// than throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PreDefinedTypeQualifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once. Trace for an owning wrapper: the first call sees a
  /// nonzero handle and swigCMemOwn true, clears the flag, deletes, zeroes the handle and runs
  /// base.Dispose. A second call sees the zero handle and only runs base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
      // The lock stops two concurrent Dispose calls from both seeing a nonzero handle and both
      // reaching the delete.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete, so no later path through this block can
            // delete the same object again.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PreDefinedTypeQualifier(swigCPtr);
          }
          // Zeroed whether or not the object was owned, so a non-owning wrapper also stops
          // referring to the native object.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base step runs on every call, including repeated ones after the handle is already
        // zero.
        base.Dispose(disposing);
      }
  }

  /// <summary>
  /// Static lookup that needs no instance. Like every native call in this class, it checks
  /// SWIGPendingException straight after the call and throws the stored exception instead of
  /// returning a result.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a subclass overrides isA, its override may call base.isA(), which reaches this line.
    // Taking the explicit entry point then runs the native implementation directly. The plain
    // entry would dispatch virtually through the director back into the override and loop.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_isASwigExplicitDomainmodel_PreDefinedTypeQualifier(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same two-path dispatch as isA. The check uses swigMethodTypes0, which matches only an
    // override that takes a single OdRxClass.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_queryXSwigExplicitDomainmodel_PreDefinedTypeQualifier(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(OdDAI_Entity entity) {
    // Static and instance-free: only the entity's pointer is forwarded, followed by the
    // pending-error check.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_PreDefinedTypeQualifier createObject(OdDAI_Model model) {
    // Both createObject overloads and cast pass true as the first GetRXObject flag, while isA,
    // queryX and getInstanceType pass false.
    Domainmodel_PreDefinedTypeQualifier ret = Helpers.GetRXObject<Domainmodel_PreDefinedTypeQualifier>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_PreDefinedTypeQualifier cast(OdRxObject pObj) {
    // The target type is fixed by the generic argument. The native cast entry point receives the
    // source object's pointer taken through OdRxObject.getCPtr.
    Domainmodel_PreDefinedTypeQualifier ret = Helpers.GetRXObject<Domainmodel_PreDefinedTypeQualifier>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect Name() {
    // The returned pointer goes into a new Domainmodel_ClassSelect with true as the second
    // argument; getAttr passes false for its OdRxValue.
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // START DirectorImpl
  // ------------------
  public Domainmodel_PreDefinedTypeQualifier() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PreDefinedTypeQualifier(), true) {
    // The pending check comes before the director is connected, so a failed native construction
    // throws before any delegate is created or handed over.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting needs swigCPtr, which the chained constructor has just set, and needs GetType()
    // to return the final subclass; both hold only once construction has reached here.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already filled when the instance
    // is passed to DelegateHolder.
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_PreDefinedTypeQualifier>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }
  // ------------------

  public override OdRxValue getAttr(string attrName) {
    // The returned value is built with ownership false.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_getAttrSwigExplicitDomainmodel_PreDefinedTypeQualifier(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes16, the empty array, so only a parameterless getInstanceType override
  /// switches to the explicit entry point.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_getInstanceTypeSwigExplicitDomainmodel_PreDefinedTypeQualifier(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // Only the string-named overload is dispatched here. swigMethodTypes22 matches (string,
    // OdRxValue), while the OdDAI_ExplicitAttribute overload is checked with slot 23 only when
    // connecting the director.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_putAttrSwigExplicitDomainmodel_PreDefinedTypeQualifier(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // swigMethodTypes18 matches testAttr(string) only, so an override of the OdDAI_Attribute
    // overload does not change which entry point this call uses.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_testAttrSwigExplicitDomainmodel_PreDefinedTypeQualifier(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // With no value to return, an if/else replaces the conditional expression used by the other
    // overrides; the pending check still follows either branch.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_unsetAttrSwigExplicitDomainmodel_PreDefinedTypeQualifier(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer instead of swigCPtr, so it can be called for any native object without a
    // wrapper instance.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_PreDefinedTypeQualifier createObject() {
    // Differs from createObject(OdDAI_Model) only in the native entry point called and the missing
    // model argument.
    Domainmodel_PreDefinedTypeQualifier ret = Helpers.GetRXObject<Domainmodel_PreDefinedTypeQualifier>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // --------------------------
  // BEGIN SWIG DIRECTOR IMPL
  private void SwigDirectorConnect() {
    // Walks all 29 callbacks in fixed slot order and creates a delegate only where a subclass
    // declares the method. For an instance of this exact class, no check finds a subclass
    // declaration and every field stays null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two slots. The type arrays, not the
    // names, tell the overloads apart: slot 12 takes a string and slot 13 takes an OdDAI_Entity.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PreDefinedTypeQualifier_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots are passed by position, so the argument order must match the native
    // director_connect signature. A null slot means no managed override exists for that method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedTypeQualifier_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Example: for a subclass that overrides isA(), GetMethod("isA", empty types) returns the
  /// subclass's isA. Its DeclaringType is the subclass, so the result is true. For an instance of
  /// this class, the found method is declared here or in an ancestor, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false when DeclaringType is this class itself, which is why a method
    // declared in this file counts as not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PreDefinedTypeQualifier));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Callback bridge: wraps the incoming pointer with both GetRXObject flags false, calls the
    // virtual queryX so the subclass override runs, and returns the raw handle of the result.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Native code receives only the handle of the managed result, not the wrapper.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges catch every exception, because a managed exception must not unwind into the
  /// native caller. The three OdError-related catches all call throw_native_OdError; anything else
  /// is passed on as its ToString text.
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
      // Exception is caught last, so any exception type not matched by the earlier clauses ends up
      // here.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is cast to int to fit the delegate's int return type.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Value-returning bridges run inside a Func lambda with the same catches. Each catch rethrows
    // after forwarding the error, because every path of the lambda must either return an IntPtr or
    // throw.
    return (new Func<IntPtr>(() => { try { HandleRef ret = OdDbStub.getCPtr(id()); return ret.Handle; } catch (OdEdEmptyInput e) {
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
    } } )).Invoke();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // The OdGsCache argument is wrapped the same way as the other incoming pointers, with both
      // flags false.
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the handle of whatever gsNode yields, so a subclass override decides what native
    // code gets back.
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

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

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The flags come straight from the override as uint, so no cast is needed.
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the handle of the override's owningModel result.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // String arguments arrive already marshalled as managed strings, so no wrapper is built. The
    // pointer-based overload below wraps an OdDAI_Entity instead.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Name-based and definition-based isKindOf use separate slots 14 and 15, so a subclass may
    // override either or both.
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Same conversion as the getInstanceType override in reverse: a managed OdDAI_Entity back to
    // its handle.
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Same lambda pattern as the id bridge, wrapped around getAttr with the attribute name passed
    // through unchanged.
    return (new Func<IntPtr>(() => { try { HandleRef ret = OdRxValue.getCPtr(getAttr(attrName)); return ret.Handle; } catch (OdEdEmptyInput e) {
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
    } } )).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // This bridge and putAttr__SWIG_1 pass true as the first GetRXObject flag for the attribute
    // argument, where the other bridges pass false.
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Parameterless void callback; only the exception translation is added around the call.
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
      // Same shape as the setInverseCounterParts bridge, using slot 21.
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

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value is wrapped with false as its second argument, the same value getAttr uses
    // for the OdRxValue it returns.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Both arguments are wrapped before the call: the explicit attribute through GetRXObject, the
    // value as a new OdRxValue with false.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Exceptions from the unsetAttr override go through the same translation as the other void
      // bridges.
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

  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    // The comparison result is cast to int for the delegate, as drawableType is.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      // The other instance is wrapped as OdDAI_ApplicationInstance, the same type used in slots 25
      // and 27.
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

  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    // Returns the override's bool directly, with no try block around the call.
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same lambda pattern as id and getAttr. The result is converted through
    // OdDAI_AttributeKeyCollection.getCPtr to a raw handle.
    return (new Func<IntPtr>(() => { try { HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return ret.Handle; } catch (OdEdEmptyInput e) {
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
    } } )).Invoke();
  }

  // --------------------------
  // END SWIG DIRECTOR IMPL
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)}; 
  /// <summary>
  /// Empty arrays select the parameterless overload in GetMethod, so slot 1 finds isA() with no
  /// arguments. These static arrays are set when the type initializes, before any constructor calls
  /// SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{}; 
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)}; 
  private static Type[] swigMethodTypes3 = new Type[]{}; 
  private static Type[] swigMethodTypes4 = new Type[]{}; 
  private static Type[] swigMethodTypes5 = new Type[]{}; 
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache)}; 
  private static Type[] swigMethodTypes7 = new Type[]{}; 
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw)}; 
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdGiViewportDraw)}; 
  private static Type[] swigMethodTypes10 = new Type[]{}; 
  private static Type[] swigMethodTypes11 = new Type[]{}; 
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)}; 
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDAI_Entity)}; 
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)}; 
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)}; 
  private static Type[] swigMethodTypes16 = new Type[]{}; 
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)}; 
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)}; 
  private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDAI_Attribute)}; 
  private static Type[] swigMethodTypes20 = new Type[]{}; 
  private static Type[] swigMethodTypes21 = new Type[]{}; 
  /// <summary>
  /// Multi-element arrays list parameter types in declaration order; slot 22 matches
  /// putAttr(string, OdRxValue), and the reverse order would match nothing.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)}; 
  private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)}; 
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)}; 
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDAI_ApplicationInstance)}; 
  private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDAI_ApplicationInstance)}; 
  private static Type[] swigMethodTypes27 = new Type[]{typeof(OdDAI_ApplicationInstance)}; 
  private static Type[] swigMethodTypes28 = new Type[]{}; 
  /// <summary>
  /// The delegate signatures mirror the native callbacks: managed wrapper types become IntPtr,
  /// while strings and primitive results keep their types. Slot 0 takes and returns raw pointers
  /// for queryX.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedTypeQualifier_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedTypeQualifier_1();
  public delegate void SwigDelegateDomainmodel_PreDefinedTypeQualifier_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PreDefinedTypeQualifier_3();
  public delegate bool SwigDelegateDomainmodel_PreDefinedTypeQualifier_4();
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedTypeQualifier_5();
  public delegate void SwigDelegateDomainmodel_PreDefinedTypeQualifier_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedTypeQualifier_7();
  public delegate void SwigDelegateDomainmodel_PreDefinedTypeQualifier_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PreDefinedTypeQualifier_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PreDefinedTypeQualifier_10();
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedTypeQualifier_11();
  public delegate bool SwigDelegateDomainmodel_PreDefinedTypeQualifier_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PreDefinedTypeQualifier_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PreDefinedTypeQualifier_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PreDefinedTypeQualifier_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedTypeQualifier_16();
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedTypeQualifier_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PreDefinedTypeQualifier_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PreDefinedTypeQualifier_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PreDefinedTypeQualifier_20();
  public delegate void SwigDelegateDomainmodel_PreDefinedTypeQualifier_21();
  public delegate bool SwigDelegateDomainmodel_PreDefinedTypeQualifier_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PreDefinedTypeQualifier_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PreDefinedTypeQualifier_24(string explicitAttrName);
  /// <summary>
  /// System.IntPtr in slots 25 to 27 is the same type as IntPtr in the other slots.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_PreDefinedTypeQualifier_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PreDefinedTypeQualifier_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PreDefinedTypeQualifier_27(System.IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedTypeQualifier_28();
}

}
