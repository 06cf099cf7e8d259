/*
 * Wraps a native life-cycle-stage instance in a managed class. Each call is forwarded through
 * DOMAINMODEL_GlobalsPINVOKE, and any exception the native side leaves pending becomes a managed
 * throw. Calls also run the other way: when a managed subclass overrides one of the virtual
 * members, the public constructor registers delegates so native code can call back into that
 * override. SwigDerivedClassHasMethod uses reflection over the type arrays at the end of the class
 * to decide which overrides exist, and the same test picks between the normal and the explicit
 * native entry in each overridable wrapper. Every call shares the native pointer in swigCPtr,
 * which Dispose releases once when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using System.Runtime.InteropServices;
public class Domainmodel_LifeCycleStage : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer to this object, typed as this class. The HandleRef also references this
  /// wrapper, so the wrapper stays reachable for the length of each P/Invoke call. Dispose replaces
  /// it with a zero handle, and later Dispose calls use that to skip the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields 0 to 28 hold the callbacks given to native code in SwigDirectorConnect.
  /// Keeping them in fields keeps them alive as long as this instance, because native code holds
  /// only function pointers to them. A field stays null when the runtime subclass does not override
  /// the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_LifeCycleStage_0 swigDelegate0;
  private SwigDelegateDomainmodel_LifeCycleStage_1 swigDelegate1;
  private SwigDelegateDomainmodel_LifeCycleStage_2 swigDelegate2;
  private SwigDelegateDomainmodel_LifeCycleStage_3 swigDelegate3;
  private SwigDelegateDomainmodel_LifeCycleStage_4 swigDelegate4;
  private SwigDelegateDomainmodel_LifeCycleStage_5 swigDelegate5;
  private SwigDelegateDomainmodel_LifeCycleStage_6 swigDelegate6;
  private SwigDelegateDomainmodel_LifeCycleStage_7 swigDelegate7;
  private SwigDelegateDomainmodel_LifeCycleStage_8 swigDelegate8;
  private SwigDelegateDomainmodel_LifeCycleStage_9 swigDelegate9;
  private SwigDelegateDomainmodel_LifeCycleStage_10 swigDelegate10;
  private SwigDelegateDomainmodel_LifeCycleStage_11 swigDelegate11;
  private SwigDelegateDomainmodel_LifeCycleStage_12 swigDelegate12;
  private SwigDelegateDomainmodel_LifeCycleStage_13 swigDelegate13;
  private SwigDelegateDomainmodel_LifeCycleStage_14 swigDelegate14;
  private SwigDelegateDomainmodel_LifeCycleStage_15 swigDelegate15;
  private SwigDelegateDomainmodel_LifeCycleStage_16 swigDelegate16;
  private SwigDelegateDomainmodel_LifeCycleStage_17 swigDelegate17;
  private SwigDelegateDomainmodel_LifeCycleStage_18 swigDelegate18;
  private SwigDelegateDomainmodel_LifeCycleStage_19 swigDelegate19;
  private SwigDelegateDomainmodel_LifeCycleStage_20 swigDelegate20;
  private SwigDelegateDomainmodel_LifeCycleStage_21 swigDelegate21;
  private SwigDelegateDomainmodel_LifeCycleStage_22 swigDelegate22;
  private SwigDelegateDomainmodel_LifeCycleStage_23 swigDelegate23;
  private SwigDelegateDomainmodel_LifeCycleStage_24 swigDelegate24;
  private SwigDelegateDomainmodel_LifeCycleStage_25 swigDelegate25;
  private SwigDelegateDomainmodel_LifeCycleStage_26 swigDelegate26;
  private SwigDelegateDomainmodel_LifeCycleStage_27 swigDelegate27;
  private SwigDelegateDomainmodel_LifeCycleStage_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by
  /// Domainmodel_LifeCycleStage_SWIGUpcast, while swigCPtr keeps cPtr unchanged, so each level
  /// passes native code the pointer typed for its own class. cMemoryOwn is passed to the base as
  /// the ownership flag that Dispose later reads as swigCMemOwn.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_LifeCycleStage(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the pointer held by obj. A null obj becomes a zero handle, so passing null
  /// reaches native code as a null pointer instead of failing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_LifeCycleStage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads cannot both pass the handle check. The
  /// ownership flag is cleared before the native delete and the handle is zeroed afterwards, so a
  /// second call finds IntPtr.Zero and goes straight to base.Dispose. For example, Dispose called
  /// twice on an owned object deletes the native object once. A wrapper made with cMemoryOwn false
  /// only drops its handle and leaves the native object alive.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LifeCycleStage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type, with no instance needed. After native calls
  /// in this class, SWIGPendingException is checked: an error the native side recorded during the
  /// call is rethrown here as a managed exception before any result is returned.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit native entry is called; otherwise the
  /// ordinary entry is used. The explicit entry is taken because SwigDirectorConnect registered a
  /// delegate for that override, and the call must reach this class's native implementation
  /// instead. queryX, getAttr, getInstanceType, putAttr, testAttr and unsetAttr make the same
  /// choice, each with its own swigMethodTypes array.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_isASwigExplicitDomainmodel_LifeCycleStage(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass is converted with OdRxClass.getCPtr before the call, and the native result is
  /// wrapped the same way as in isA.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_queryXSwigExplicitDomainmodel_LifeCycleStage(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: hands the given entity definition to the native initialisation for this type, with no
  /// instance involved.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside model and wraps it. Unlike desc and isA, it passes true
  /// as the second GetRXObject argument, as do cast and the parameterless createObject.
  /// </summary>
  public static Domainmodel_LifeCycleStage createObject(OdDAI_Model model) {
    Domainmodel_LifeCycleStage ret = Helpers.GetRXObject<Domainmodel_LifeCycleStage>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts pObj through the native cast entry rather than a managed type test, so the answer
  /// comes from the native class hierarchy.
  /// </summary>
  public static Domainmodel_LifeCycleStage cast(OdRxObject pObj) {
    Domainmodel_LifeCycleStage ret = Helpers.GetRXObject<Domainmodel_LifeCycleStage>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes into the caller-supplied SameAs array rather than returning a collection; the raw
  /// Handle of that array is passed instead of its HandleRef. sameAs below returns a set wrapper
  /// instead.
  /// </summary>
  public void getSameAs(OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result in a new OdDAI_SetOfOdDAIObjectId, built with false as its second
  /// argument.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId sameAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_sameAs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Looks up an attribute by name and wraps the native result in a new OdRxValue, built with false
  /// as its second argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_getAttrSwigExplicitDomainmodel_LifeCycleStage(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition the native side reports for this instance, choosing the explicit
  /// or ordinary entry as isA does.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_getInstanceTypeSwigExplicitDomainmodel_LifeCycleStage(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the named explicit attribute to val and returns the native bool unchanged. A false result
  /// comes back as a value, not as an exception from this wrapper.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_putAttrSwigExplicitDomainmodel_LifeCycleStage(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool for the named explicit attribute unchanged, after the usual
  /// explicit-or-ordinary choice.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_testAttrSwigExplicitDomainmodel_LifeCycleStage(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same explicit-or-ordinary choice as the methods above, written as if/else because
  /// there is no result to return.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_unsetAttrSwigExplicitDomainmodel_LifeCycleStage(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected: takes a raw native pointer rather than a wrapper and returns the class
  /// name string the native side reports for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without a model, wrapped the same way as createObject(model).
  /// </summary>
  public static Domainmodel_LifeCycleStage createObject() {
    Domainmodel_LifeCycleStage ret = Helpers.GetRXObject<Domainmodel_LifeCycleStage>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The order matters. The pending-exception
  /// check comes first, so a failed construction throws before any delegates are registered.
  /// SwigDirectorConnect then registers callbacks for whatever the runtime subclass overrides.
  /// DelegateHolder is then given this instance. Finally MemoryManager is asked for its current
  /// transaction, whose value is not kept here.
  /// </summary>
  public Domainmodel_LifeCycleStage() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LifeCycleStage(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate for each virtual member a managed subclass overrides, then hands all 29
  /// fields to native code in a single call. They go in the fixed order 0 to 28, which matches the
  /// delegate types and swigMethodTypes arrays. For a plain Domainmodel_LifeCycleStage every test
  /// is false, so all 29 arguments are null. Overloads get separate slots: isInstanceOf uses 12 for
  /// the string form and 13 for the OdDAI_Entity form, and isKindOf, testAttr and putAttr are split
  /// the same way.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_LifeCycleStage_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_LifeCycleStage_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_LifeCycleStage_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_LifeCycleStage_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_LifeCycleStage_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_LifeCycleStage_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_LifeCycleStage_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_LifeCycleStage_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_LifeCycleStage_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_LifeCycleStage_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_LifeCycleStage_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_LifeCycleStage_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_LifeCycleStage_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_LifeCycleStage_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_LifeCycleStage_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_LifeCycleStage_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_LifeCycleStage_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_LifeCycleStage_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_LifeCycleStage_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_LifeCycleStage_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_LifeCycleStage_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_LifeCycleStage_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_LifeCycleStage_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_LifeCycleStage_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_LifeCycleStage_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_LifeCycleStage_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_LifeCycleStage_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_LifeCycleStage_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_LifeCycleStage_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStage_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method on the runtime type with this name and exactly these parameter
  /// types, public or not. It reports true only when that method is declared in a strict subclass.
  /// For example, a subclass MyStage that overrides isA yields MyStage.isA, and IsSubclassOf gives
  /// true. If MyStage does not override it, the lookup returns the member declared on this class or
  /// an ancestor, and the result is false. IsSubclassOf is false for the type itself, so a direct
  /// instance gets false for every method.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LifeCycleStage));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback target for native code. It turns the incoming pointer into a wrapper, calls the
  /// virtual queryX so the subclass override runs, and hands back the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Passes the subclass's isA result back to native code as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch exceptions and report them to the native side rather than letting them
  /// cross into native code. The three QUALENIX error types go to throw_native_OdError, and any
  /// other exception goes to throw_native_exception_string as its full ToString text. setGsNode,
  /// subViewportDraw, setInverseCounterParts, resetInverseCounterParts, unsetAttr and
  /// copyFromLateImpl use the same four handlers.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's result is cast to int because delegate 3, the native callback signature,
  /// returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(drawableType());
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value run their try block inside an immediately invoked Func. Each
  /// catch reports the error to native code and then rethrows, since every path must either return
  /// a value or throw. getAttr and getDynamicAttributesKeyData have the same shape.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      return (
          (Func<IntPtr>)(() => {
        try {
      HandleRef swig_r = OdDbStub.getCPtr(id());
      return swig_r.Handle;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }}))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it to the override, with the void-callback
  /// handlers described at copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the incoming viewport-draw pointer for the override; errors are reported as at copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's flags unchanged; the delegate also returns uint, so no cast is needed.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Native code reaches isInstanceOf either by name or by entity definition, and each path lands
  /// on the matching managed overload; isKindOf below works the same way.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// The managed OdRxValue from the override is passed back by handle only, so native code receives
  /// the pointer held inside that wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return (
          (Func<IntPtr>)(() => {
        try {
      HandleRef swig_r = OdRxValue.getCPtr(getAttr(attrName));
      return swig_r.Handle;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }}))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other pointer conversions in these callbacks, this one and putAttr__SWIG_1 pass
  /// true as the second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  {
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
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer in a new OdRxValue, with false as its second argument, before
  /// it reaches the override; the override's bool is returned as is.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's comparison result is cast to int to match delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)(comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// Wraps the other instance pointer for the override; errors are reported as at copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no exception handling around the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the Func-and-rethrow shape described at id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return (
          (Func<IntPtr>)(() => {
        try {
      HandleRef swig_r = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return swig_r.Handle;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }}))();
  }

  /// <summary>
  /// Delegate types give the native callback signatures, one per slot. The number in each name
  /// matches the delegate field and the swigMethodTypes array with the same index. Native pointers
  /// travel as IntPtr and names as string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_LifeCycleStage_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_LifeCycleStage_1();
  public delegate void SwigDelegateDomainmodel_LifeCycleStage_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_LifeCycleStage_3();
  public delegate bool SwigDelegateDomainmodel_LifeCycleStage_4();
  public delegate IntPtr SwigDelegateDomainmodel_LifeCycleStage_5();
  public delegate void SwigDelegateDomainmodel_LifeCycleStage_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_LifeCycleStage_7();
  public delegate void SwigDelegateDomainmodel_LifeCycleStage_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_LifeCycleStage_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_LifeCycleStage_10();
  public delegate IntPtr SwigDelegateDomainmodel_LifeCycleStage_11();
  public delegate bool SwigDelegateDomainmodel_LifeCycleStage_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_LifeCycleStage_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_LifeCycleStage_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_LifeCycleStage_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_LifeCycleStage_16();
  public delegate IntPtr SwigDelegateDomainmodel_LifeCycleStage_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_LifeCycleStage_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_LifeCycleStage_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_LifeCycleStage_20();
  public delegate void SwigDelegateDomainmodel_LifeCycleStage_21();
  public delegate bool SwigDelegateDomainmodel_LifeCycleStage_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_LifeCycleStage_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_LifeCycleStage_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_LifeCycleStage_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_LifeCycleStage_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_LifeCycleStage_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_LifeCycleStage_28();
  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to select one overload by exact signature;
  /// an empty array matches only the parameterless form. They are static, so all instances share
  /// them. For example, 12 and 13 tell apart isInstanceOf(string) and isInstanceOf(OdDAI_Entity).
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}

}
