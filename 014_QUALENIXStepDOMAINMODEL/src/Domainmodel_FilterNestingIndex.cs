/*
 * Wraps a native filter-nesting-index object so managed code can read and set its index type,
 * index value and pass filter, and can subclass it with overrides that native code calls back
 * into. Every native call goes through DOMAINMODEL_GlobalsPINVOKE with swigCPtr, and afterwards
 * any exception the native side recorded is rethrown in managed code. The virtual overrides choose
 * between two native entry points, depending on whether a managed subclass overrides that method.
 * The parameterless constructor builds one delegate per overridden virtual and registers them all
 * with the native object, so native virtual calls reach the managed overrides. Ownership of the
 * native object is tracked in the inherited swigCMemOwn flag, which Dispose consults.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// A managed proxy over a native instance. The same native pointer is seen as this type through
/// swigCPtr and as the base type through the upcast pointer passed to the base constructor.
/// </summary>
public class Domainmodel_FilterNestingIndex : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this type. HandleRef keeps this proxy reachable for the length of each
  /// P/Invoke call that uses it. Dispose resets it to a zero handle, and every later call then
  /// passes a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Director callbacks, one field per overridable virtual with the same index as its
  /// swigMethodTypes array. Each field stays null unless a managed subclass overrides that method.
  /// The fields hold the delegates so they are not collected while native code still holds their
  /// function pointers.
  /// </summary>
  private SwigDelegateDomainmodel_FilterNestingIndex_0 swigDelegate0;
  private SwigDelegateDomainmodel_FilterNestingIndex_1 swigDelegate1;
  private SwigDelegateDomainmodel_FilterNestingIndex_2 swigDelegate2;
  private SwigDelegateDomainmodel_FilterNestingIndex_3 swigDelegate3;
  private SwigDelegateDomainmodel_FilterNestingIndex_4 swigDelegate4;
  private SwigDelegateDomainmodel_FilterNestingIndex_5 swigDelegate5;
  private SwigDelegateDomainmodel_FilterNestingIndex_6 swigDelegate6;
  private SwigDelegateDomainmodel_FilterNestingIndex_7 swigDelegate7;
  private SwigDelegateDomainmodel_FilterNestingIndex_8 swigDelegate8;
  private SwigDelegateDomainmodel_FilterNestingIndex_9 swigDelegate9;
  private SwigDelegateDomainmodel_FilterNestingIndex_10 swigDelegate10;
  private SwigDelegateDomainmodel_FilterNestingIndex_11 swigDelegate11;
  private SwigDelegateDomainmodel_FilterNestingIndex_12 swigDelegate12;
  private SwigDelegateDomainmodel_FilterNestingIndex_13 swigDelegate13;
  private SwigDelegateDomainmodel_FilterNestingIndex_14 swigDelegate14;
  private SwigDelegateDomainmodel_FilterNestingIndex_15 swigDelegate15;
  private SwigDelegateDomainmodel_FilterNestingIndex_16 swigDelegate16;
  private SwigDelegateDomainmodel_FilterNestingIndex_17 swigDelegate17;
  private SwigDelegateDomainmodel_FilterNestingIndex_18 swigDelegate18;
  private SwigDelegateDomainmodel_FilterNestingIndex_19 swigDelegate19;
  private SwigDelegateDomainmodel_FilterNestingIndex_20 swigDelegate20;
  private SwigDelegateDomainmodel_FilterNestingIndex_21 swigDelegate21;
  private SwigDelegateDomainmodel_FilterNestingIndex_22 swigDelegate22;
  private SwigDelegateDomainmodel_FilterNestingIndex_23 swigDelegate23;
  private SwigDelegateDomainmodel_FilterNestingIndex_24 swigDelegate24;
  private SwigDelegateDomainmodel_FilterNestingIndex_25 swigDelegate25;
  private SwigDelegateDomainmodel_FilterNestingIndex_26 swigDelegate26;
  private SwigDelegateDomainmodel_FilterNestingIndex_27 swigDelegate27;
  private SwigDelegateDomainmodel_FilterNestingIndex_28 swigDelegate28;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_FilterNestingIndex(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_FilterNestingIndex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object at most once. The ownership flag is cleared before the delete, so a
  /// second Dispose skips the delete. The handle is zeroed even when this proxy never owned the
  /// object. base.Dispose runs in every case, so the base proxy releases its own view of the
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_FilterNestingIndex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor shared by all instances. The pointer is wrapped before the
  /// pending-exception check, so a failed native call still builds a wrapper and then throws.
  /// </summary>
  public static OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_desc();
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    // The native side records an exception instead of unwinding through managed frames. This check
    // turns that record into a managed throw, and every wrapper in the class repeats it right
    // after its native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a managed subclass overrides isA and calls base.isA(), this method runs with the derived
    // type present. The explicit entry point then runs this class's native implementation directly
    // instead of dispatching virtually, which would call back into the managed override. Without
    // an override, the ordinary virtual entry point is used. The reflection check runs on every
    // call.
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_isASwigExplicitDomainmodel_FilterNestingIndex(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_isA(swigCPtr));
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Chooses the native entry point the same way isA does. The protocol class is passed as its
    // native pointer, and a null argument becomes a zero handle only if OdRxClass.getCPtr handles
    // null the way this class's getCPtr does.
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_queryXSwigExplicitDomainmodel_FilterNestingIndex(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)));
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free: passes the entity definition's native pointer to the native
  /// initializer for this type, then checks for a pending exception.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model. The wrapper is requested with true as its
  /// second flag, where desc and isA pass false.
  /// </summary>
  public static Domainmodel_FilterNestingIndex createObject(OdDAI_Model model) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_createObject__SWIG_0(OdDAI_Model.getCPtr(model));
    Domainmodel_FilterNestingIndex ret = Helpers.GetRXObject<Domainmodel_FilterNestingIndex>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to cast any object to this type and wraps whatever pointer comes back.
  /// What happens when the object is of another type is decided by the native cast, not here.
  /// </summary>
  public static Domainmodel_FilterNestingIndex cast(OdRxObject pObj) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_cast(OdRxObject.getCPtr(pObj));
    Domainmodel_FilterNestingIndex ret = Helpers.GetRXObject<Domainmodel_FilterNestingIndex>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IndexTypeEnum getIndexType() {
    // The native int is cast straight to the enum. A C# enum cast accepts any int, so an
    // out-of-range native value comes through as an undefined enum value instead of failing.
    Domainmodel_IndexTypeEnum ret = (Domainmodel_IndexTypeEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_getIndexType(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIndexType(Domainmodel_IndexTypeEnum IndexType) {
    // The enum is passed as its underlying int, the reverse of the cast in getIndexType.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_setIndexType(swigCPtr, (int)IndexType);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getIndexValue() {
    // The returned pointer is wrapped with false as the ownership argument, the flag this class's
    // own constructor treats as cMemoryOwn.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_getIndexValue(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIndexValue(OdDAIObjectId IndexValue) {
    // Passes the id's native pointer. The id keeps its own native storage, and the native setter
    // receives only the pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_setIndexValue(swigCPtr, OdDAIObjectId.getCPtr(IndexValue));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Domainmodel_PassFilterEnum getPassFilter() {
    // Same int-to-enum cast as getIndexType, with no range check.
    Domainmodel_PassFilterEnum ret = (Domainmodel_PassFilterEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_getPassFilter(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPassFilter(Domainmodel_PassFilterEnum PassFilter) {
    // Writes the pass filter as its underlying int.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_setPassFilter(swigCPtr, (int)PassFilter);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this proxy owns. The order of the steps matters: the
  /// pending-exception check comes first, so a failed construction throws before any callbacks are
  /// registered. SwigDirectorConnect then hooks up the overrides, and DelegateHolder is given this
  /// instance so its director delegates stay held. GetCurrentTransaction is then called on the
  /// memory manager, and its result is not kept.
  /// </summary>
  public Domainmodel_FilterNestingIndex() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_FilterNestingIndex(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }


  public override OdRxValue getAttr(string attrName) {
    // Same explicit-versus-virtual choice as isA. The returned native value is wrapped with
    // ownership argument false.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_getAttrSwigExplicitDomainmodel_FilterNestingIndex(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Returns the entity definition describing this instance, wrapped with the same flags as isA.
    // The native entry point is chosen as in isA.
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_getInstanceTypeSwigExplicitDomainmodel_FilterNestingIndex(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_getInstanceType(swigCPtr));
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // Returns the native result of writing the named explicit attribute. Both entry points receive
    // the value as its native pointer.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_putAttrSwigExplicitDomainmodel_FilterNestingIndex(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Returns the native bool for the named attribute. The entry point is chosen through the
    // string overload's signature only.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_testAttrSwigExplicitDomainmodel_FilterNestingIndex(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Void form of the explicit-versus-virtual choice. There is no result, so only the
    // pending-exception check follows.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_unsetAttrSwigExplicitDomainmodel_FilterNestingIndex(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can report the native class name of an object before any
  /// proxy exists for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model. It uses a different native factory from createObject(model) and
  /// wraps the result with the same flags.
  /// </summary>
  public static Domainmodel_FilterNestingIndex createObject() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_createObject__SWIG_1();
    Domainmodel_FilterNestingIndex ret = Helpers.GetRXObject<Domainmodel_FilterNestingIndex>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual that a managed subclass overrides, and leaves the rest
  /// null. A plain instance of this class therefore registers 29 null delegates. The overloads of
  /// isInstanceOf, isKindOf, testAttr and putAttr are told apart by their parameter-type arrays.
  /// The argument order in director_connect must match indexes 0 to 28.
  /// </summary>
  private void SwigDirectorConnect() {
    // Index 0 pairs the queryX name with swigMethodTypes0 and swigDelegate0. Every later pair
    // follows the same numbering.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_FilterNestingIndex_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_FilterNestingIndex_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_FilterNestingIndex_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_FilterNestingIndex_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_FilterNestingIndex_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_FilterNestingIndex_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_FilterNestingIndex_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_FilterNestingIndex_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_FilterNestingIndex_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_FilterNestingIndex_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_FilterNestingIndex_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_FilterNestingIndex_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_FilterNestingIndex_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_FilterNestingIndex_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_FilterNestingIndex_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_FilterNestingIndex_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_FilterNestingIndex_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_FilterNestingIndex_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_FilterNestingIndex_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_FilterNestingIndex_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_FilterNestingIndex_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_FilterNestingIndex_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_FilterNestingIndex_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_FilterNestingIndex_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_FilterNestingIndex_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_FilterNestingIndex_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_FilterNestingIndex_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_FilterNestingIndex_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_FilterNestingIndex_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 fields at once, null or not, so native code learns in a single call which
    // virtuals to route back to managed code.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilterNestingIndex_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name with the exact parameter types, both public and non-public, on the
  /// runtime type. The method counts as overridden only when its declaring type is a strict
  /// subclass of this class. For example, with class MyIndex : Domainmodel_FilterNestingIndex
  /// overriding isA, the declaring type is MyIndex and the result is true. For a plain instance the
  /// declaring type is this class, and IsSubclassOf returns false for the same type. For copyFrom,
  /// which is declared higher up, the result is also false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(
            methodName, 
        System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic,
        null, 
        methodTypes, 
        null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_FilterNestingIndex));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code calls this when it dispatches queryX on an overriding instance. The native
    // argument is wrapped, the managed override runs, and the raw handle of the result goes back
    // to native code.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor produced by the managed isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks cannot let managed exceptions cross into native frames. Each catch hands the
  /// exception to the native side instead: the OdError family through throw_native_OdError, and
  /// anything else as its ToString text. The more specific catches sit above OdError and Exception,
  /// so each exception is handled by the first clause that matches it.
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
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The managed enum result is returned to native code as its underlying int.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
		// A non-void callback must return or throw on every path. So after the exception is
		// reported to the native side, each catch rethrows it in managed code, and the lambda
		// gives that whole block a single return point.
		Func<IntPtr> invokeOverriddenMethod = () => { try { return OdDbStub.getCPtr(id()).Handle; } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    return invokeOverriddenMethod();
  }

  /// <summary>
  /// Wraps the cache pointer and calls the override. Exceptions are reported to the native side as
  /// in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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
    // Returns the handle of the cache object given by the managed gsNode override.
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw context and calls the override, with the same exception reporting as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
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
    // The override's uint flags are passed back unchanged. No exception reporting is done on this
    // path.
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the override's uint result directly.
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the handle of the model reported by the managed owningModel override.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String overload, registered through swigMethodTypes12 at index 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload at index 13. The native pointer is wrapped before the override is
  /// called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf, at index 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf, at index 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity definition from the override. Reached only when
    // getInstanceType is overridden, because only then is delegate 16 set.
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
		// Same lambda pattern as the id callback: the error is reported to the native side, then
		// rethrown so every path of the value-returning body ends.
		Func<IntPtr> invokeOverriddenMethod = () => { try { return OdRxValue.getCPtr(getAttr(attrName)).Handle; } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    return invokeOverriddenMethod();
  }

  /// <summary>
  /// Name-based testAttr, at index 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload at index 19. The pointer is wrapped with true as its second flag,
  /// unlike most callbacks here.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the override for setting inverse counterparts, reporting exceptions as in copyFrom.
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
  /// Reset counterpart of the callback above, with the same exception reporting.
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

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value is wrapped with ownership argument false, so disposing the temporary
    // wrapper is not meant to free memory that the native caller still uses.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Attribute-object overload of putAttr at index 23. The attribute is wrapped with true as its
    // second flag, as in the testAttr overload.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the unsetAttr override and reports any exception to the native side instead of letting
  /// it escape.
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

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is converted to int for the native caller.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance, calls the override, and reports exceptions as in copyFrom.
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

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's bool directly, with no exception reporting.
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
		// Same lambda pattern as the id and getAttr callbacks.
		Func<IntPtr> invokeOverriddenMethod = () => { try { return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle; } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    return invokeOverriddenMethod();
  }

  /// <summary>
  /// Parameter signatures for the reflection lookup, indexed the same way as the delegates. An
  /// empty array matches only the parameterless overload. Entries 18 and 19, and 22 and 23, share a
  /// method name and differ only in types, which is what keeps their overloads apart.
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
  /// Native-facing signatures, where objects travel as IntPtr and enums as int. Each one must match
  /// the parameter that director_connect expects at the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_FilterNestingIndex_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_FilterNestingIndex_1();
  public delegate void SwigDelegateDomainmodel_FilterNestingIndex_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_FilterNestingIndex_3();
  public delegate bool SwigDelegateDomainmodel_FilterNestingIndex_4();
  public delegate IntPtr SwigDelegateDomainmodel_FilterNestingIndex_5();
  public delegate void SwigDelegateDomainmodel_FilterNestingIndex_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_FilterNestingIndex_7();
  public delegate void SwigDelegateDomainmodel_FilterNestingIndex_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_FilterNestingIndex_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_FilterNestingIndex_10();
  public delegate IntPtr SwigDelegateDomainmodel_FilterNestingIndex_11();
  public delegate bool SwigDelegateDomainmodel_FilterNestingIndex_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_FilterNestingIndex_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_FilterNestingIndex_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_FilterNestingIndex_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_FilterNestingIndex_16();
  public delegate IntPtr SwigDelegateDomainmodel_FilterNestingIndex_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_FilterNestingIndex_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_FilterNestingIndex_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_FilterNestingIndex_20();
  public delegate void SwigDelegateDomainmodel_FilterNestingIndex_21();
  public delegate bool SwigDelegateDomainmodel_FilterNestingIndex_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_FilterNestingIndex_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_FilterNestingIndex_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_FilterNestingIndex_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_FilterNestingIndex_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_FilterNestingIndex_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_FilterNestingIndex_28();

}

}
