/*
 * Wraps a native alternate part relationship object so .NET code can create it, query it and read
 * or write its attributes through P/Invoke entry points in DOMAINMODEL_GlobalsPINVOKE. The wrapper
 * keeps its own native pointer in a HandleRef and passes an upcast copy of that pointer to the
 * base class. Each public override checks whether a managed subclass overrides the same method. If
 * it does, the wrapper calls the SwigExplicit native entry point; if not, it calls the plain
 * native one. The parameterless constructor builds the native object and then connects director
 * delegates, which let native code call back into managed overrides. Every native call is followed
 * by a check that rethrows any exception the native layer recorded.
 */
namespace QUALENIX.Step.DOMAINMODEL { 
using System;
using System.Runtime.InteropServices;

public class Domainmodel_AlternatePartRelationship : Domainmodel_PartRelationship {

  /// <summary>
  /// Holds this class's own native pointer, which is separate from the upcast pointer handed to the
  /// base constructor. getCPtr returns it, every instance call here passes it, and Dispose resets
  /// it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AlternatePartRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AlternatePartRelationship obj) {
    // A null wrapper maps to a HandleRef with IntPtr.Zero, so callers such as cast can forward a
    // null argument to native code as a null pointer without checking first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose locks the instance so the check, the delete and the pointer reset happen as one step
  /// for any other Dispose call on the same object. It deletes the native object only when the
  /// handle is non-zero and this wrapper owns it. Either way the handle is then zeroed, so a second
  /// call skips the whole block.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated or re-entrant
          // Dispose cannot reach delete_Domainmodel_AlternatePartRelationship a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AlternatePartRelationship(swigCPtr);
        }
        // The handle is zeroed even when the wrapper does not own the native object, so this
        // wrapper stops handing out the pointer after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose still runs inside the lock on every call, so the base class can release
      // its own upcast handle after this class has finished.
      base.Dispose(disposing);
    }
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // This call returns the class descriptor without needing an instance. It passes false as the
    // second GetRXObject argument, whereas createObject and cast pass true.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_desc(), false, true);
    // The native layer records exceptions instead of unwinding through P/Invoke. This check turns
    // a recorded exception into a managed throw before the result is used, and every native call
    // in this class repeats the same pattern.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // A subclass that overrides isA() with no parameters gets the explicit native entry point.
    // Otherwise the plain entry point is called, which dispatches on the native side. The
    // descriptor is wrapped with the same GetRXObject flags that desc uses.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_isASwigExplicitDomainmodel_AlternatePartRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The explicit or plain entry point is chosen the same way as in isA. Here the check uses the
    // single OdRxClass parameter signature, and a null protocolClass reaches native code as a zero
    // pointer through OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_queryXSwigExplicitDomainmodel_AlternatePartRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // This static call forwards the entity definition to native code and returns nothing; a null
    // entity becomes a zero pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_AlternatePartRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // This overload creates the object inside the given model. It uses the __SWIG_0 entry point,
    // and the model-less overload further down uses __SWIG_1. Both pass true as the second
    // GetRXObject argument, as cast does.
    Domainmodel_AlternatePartRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AlternatePartRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_AlternatePartRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast entry receives the pointer of pObj, or zero when pObj is null. GetRXObject
    // wraps whatever native pointer comes back.
    Domainmodel_AlternatePartRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AlternatePartRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_MultiLingualStringSelect Criteria() {
    // The returned select wrapper is constructed with true, so that wrapper owns the native
    // result. getAttr below wraps its value with false instead.
    Domainmodel_MultiLingualStringSelect ret = new Domainmodel_MultiLingualStringSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_Criteria(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The constructor chains to the (IntPtr, bool) constructor, so swigCPtr is set and ownership is
  /// true before this body runs. The pending exception check comes first, so directors are never
  /// connected to a native object whose creation failed.
  /// </summary>
  public Domainmodel_AlternatePartRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AlternatePartRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting directors needs swigCPtr, which the chained constructor has already set. It also
    // needs the runtime type, because the SwigDerivedClassHasMethod checks look at the actual
    // subclass.
    SwigDirectorConnect();
    // Registers this instance with DelegateHolder once SwigDirectorConnect has filled its delegate
    // fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // This call to GetCurrentTransaction is the last step of construction, and its return value is
    // not stored.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The choice between entry points tests the getAttr(string) signature held in swigMethodTypes17.
  /// attrName is passed to native code as a string.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value wraps the native result without taking ownership (false).
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_getAttrSwigExplicitDomainmodel_AlternatePartRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // This follows the same pattern with the parameterless signature in swigMethodTypes16. The
    // returned entity descriptor is wrapped with the flags that isA uses.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_getInstanceTypeSwigExplicitDomainmodel_AlternatePartRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // The choice tests the (string, OdRxValue) overload in swigMethodTypes22. The
    // OdDAI_ExplicitAttribute overload in swigMethodTypes23 is separate and is only used for the
    // director callback. The bool result comes straight from native code.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_putAttrSwigExplicitDomainmodel_AlternatePartRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // The choice tests the string overload in swigMethodTypes18. The OdDAI_Attribute overload in
    // swigMethodTypes19 is only wired as a director callback.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_testAttrSwigExplicitDomainmodel_AlternatePartRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // This method has no return value, so the entry point is chosen with an if/else instead of a
    // conditional expression, and the same exception check follows.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_unsetAttrSwigExplicitDomainmodel_AlternatePartRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // This static helper takes a raw pointer instead of a wrapper. It can therefore report the
    // native class name for any pointer, including one that has no managed wrapper yet.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_AlternatePartRelationship createObject() {
    // This is the model-less factory overload, using the __SWIG_1 entry point. The returned
    // wrapper is built through GetRXObject instead of the public constructor, so it does not run
    // SwigDirectorConnect.
    Domainmodel_AlternatePartRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AlternatePartRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A delegate is created for a slot only when the runtime type overrides the matching method with
  /// the exact parameter types. For example, a subclass that overrides only getAttr(string) fills
  /// swigDelegate17 and leaves the other 28 fields null. All 29 fields are then passed to native
  /// code in index order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AlternatePartRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AlternatePartRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AlternatePartRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AlternatePartRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AlternatePartRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AlternatePartRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AlternatePartRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AlternatePartRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AlternatePartRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AlternatePartRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AlternatePartRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AlternatePartRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, so two slots share the name and differ only by their type
    // arrays: swigMethodTypes12 holds string and swigMethodTypes13 holds OdDAI_Entity. Each
    // overload is detected independently.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AlternatePartRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AlternatePartRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf follows the same split, with swigMethodTypes14 for the string overload and
    // swigMethodTypes15 for the OdDAI_Entity overload.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AlternatePartRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AlternatePartRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AlternatePartRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AlternatePartRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AlternatePartRelationship_18(SwigDirectorMethodtestAttr);
    // testAttr and putAttr also use two slots each. Slot 19 takes an OdDAI_Attribute and slot 23
    // takes an OdDAI_ExplicitAttribute, while slots 18 and 22 use string names.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AlternatePartRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AlternatePartRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AlternatePartRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AlternatePartRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AlternatePartRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AlternatePartRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AlternatePartRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AlternatePartRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AlternatePartRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AlternatePartRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order here must match the delegate indices, because native code matches
    // callbacks by position. Inserting or reordering a slot without changing the native side would
    // bind callbacks to the wrong methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternatePartRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reflection looks up the method by name and exact parameter types on the runtime type,
  /// searching both public and non-public instance members. The result is true only when the
  /// declaring type is a proper subclass of this class. For a plain
  /// Domainmodel_AlternatePartRelationship, or when only a base class declares the method,
  /// IsSubclassOf returns false. Every overridable call in this class runs this lookup each time it
  /// is invoked.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AlternatePartRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native protocolClass pointer is wrapped with GetRXObject(false, false) and passed to the
  /// managed queryX override. The handle of the returned object goes back to native code, and a
  /// null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor from the managed isA override, or zero if that override
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the managed override cannot cross back into native code directly. Each catch
  /// clause therefore hands the exception to DOMAINMODEL_Globals: OdError-family exceptions as
  /// errors, anything else as its ToString text. Clauses are tried top to bottom, so OdEdEmptyInput
  /// and OdEdOtherInput are matched before the OdError clause. This callback returns nothing, so
  /// after reporting it simply returns.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _eEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _eEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed drawableType result is cast to int to fit the native callback signature in
  /// delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, this one must return an IntPtr or throw on every path. Each catch
  /// clause therefore rethrows the managed exception after reporting it to the native side.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _eEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdEmptyInput);
      throw _eEdEmptyInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _eEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdOtherInput);
      throw _eEdOtherInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
      throw _e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The native cache pointer is wrapped with GetRXObject(false, false) before calling setGsNode.
  /// Failures are reported through the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _eEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _eEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null cache returned by gsNode becomes IntPtr.Zero through OdGsCache.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// The viewport draw argument is wrapped as OdGiViewportDraw and passed to subViewportDraw, and
  /// exceptions are reported like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _eEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _eEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// This callback has no catch chain, so an exception here is not converted for native code. The
  /// same applies to the other callbacks that forward a plain value or bool.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model, or zero when owningModel returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// This is the string form of isInstanceOf. The name goes to the managed override unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// This is the entity form. The native entity pointer is wrapped with GetRXObject(false, false)
  /// before the managed override receives it.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// This is the string form of isKindOf, handled the same way as isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// This is the entity form of isKindOf, which wraps the pointer like the isInstanceOf entity
  /// callback.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity descriptor from the managed getInstanceType, or zero for
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// The handle of the returned OdRxValue goes back to native code. Like id, this callback rethrows
  /// after reporting, because it has to produce a value on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _eEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdEmptyInput);
      throw _eEdEmptyInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _eEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdOtherInput);
      throw _eEdOtherInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
      throw _e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// This is the string form of testAttr and forwards the name directly.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// This is the only testAttr callback that wraps its attribute with true as the second
  /// GetRXObject argument, where most callbacks pass false. putAttr__SWIG_1 does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the managed setInverseCounterParts override and reports any exception through the usual
  /// catch chain.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _eEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _eEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the managed resetInverseCounterParts override with the same catch chain.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _eEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _eEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false, so the temporary OdRxValue wrapper does not take
  /// ownership of the native value that native code passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute is wrapped with true and the value with false. This reaches the putAttr overload
  /// that takes an OdDAI_ExplicitAttribute, not the string one.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the managed unsetAttr override and reports failures through the same catch chain as the
  /// other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _eEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _eEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result from comparedToLateImpl is cast to int for delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped as OdDAI_ApplicationInstance with GetRXObject(false, false).
  /// Failures are reported without rethrowing.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _eEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _eEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// This callback passes the bool from copyFromEarlyImpl straight back and has no catch chain.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the attribute key collection. Like id and getAttr, it rethrows after
  /// reporting because it must return a value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _eEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdEmptyInput);
      throw _eEdEmptyInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _eEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(_eEdOtherInput);
      throw _eEdOtherInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
      throw _e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Each delegate type mirrors one native callback signature. Object arguments arrive as IntPtr,
  /// enums as int, and flags as uint. Index N matches swigMethodTypesN, swigDelegateN and the Nth
  /// director_connect argument.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AlternatePartRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AlternatePartRelationship_1();
  public delegate void SwigDelegateDomainmodel_AlternatePartRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AlternatePartRelationship_3();
  public delegate bool SwigDelegateDomainmodel_AlternatePartRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_AlternatePartRelationship_5();
  public delegate void SwigDelegateDomainmodel_AlternatePartRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AlternatePartRelationship_7();
  public delegate void SwigDelegateDomainmodel_AlternatePartRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AlternatePartRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AlternatePartRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_AlternatePartRelationship_11();
  public delegate bool SwigDelegateDomainmodel_AlternatePartRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AlternatePartRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AlternatePartRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AlternatePartRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AlternatePartRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_AlternatePartRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AlternatePartRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AlternatePartRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AlternatePartRelationship_20();
  public delegate void SwigDelegateDomainmodel_AlternatePartRelationship_21();
  public delegate bool SwigDelegateDomainmodel_AlternatePartRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AlternatePartRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AlternatePartRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AlternatePartRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AlternatePartRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AlternatePartRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AlternatePartRelationship_28();

  /// <summary>
  /// These fields keep the delegates reachable for as long as the wrapper lives. This matters
  /// because native code holds function pointers to them after director_connect. Slots whose method
  /// is not overridden stay null.
  /// </summary>
  private SwigDelegateDomainmodel_AlternatePartRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_AlternatePartRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_AlternatePartRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_AlternatePartRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_AlternatePartRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_AlternatePartRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_AlternatePartRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_AlternatePartRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_AlternatePartRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_AlternatePartRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_AlternatePartRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_AlternatePartRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_AlternatePartRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_AlternatePartRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_AlternatePartRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_AlternatePartRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_AlternatePartRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_AlternatePartRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_AlternatePartRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_AlternatePartRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_AlternatePartRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_AlternatePartRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_AlternatePartRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_AlternatePartRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_AlternatePartRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_AlternatePartRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_AlternatePartRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_AlternatePartRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_AlternatePartRelationship_28 swigDelegate28;

  /// <summary>
  /// Each array lists the exact parameter types used by the reflection lookup in
  /// SwigDerivedClassHasMethod. An empty array matches only the parameterless overload. Changing an
  /// overridable method's signature without changing its array would make the override go
  /// undetected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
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
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
