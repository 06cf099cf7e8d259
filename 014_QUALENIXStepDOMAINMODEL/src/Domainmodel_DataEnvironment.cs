/*
 * Wraps a native domain-model data-environment object for .NET and passes each call to
 * DOMAINMODEL_GlobalsPINVOKE, then rethrows any exception the native side left pending. Calls run
 * in two directions: managed callers reach native code through the public methods, and native code
 * calls back into managed overrides through the delegates that SwigDirectorConnect registers. Both
 * directions rely on SwigDerivedClassHasMethod, which uses reflection to check whether the runtime
 * type overrides a method. That check picks the explicit native entry point for base calls and
 * decides which callback delegates exist. Every method shares the native pointer in swigCPtr,
 * which stays usable until Dispose sets it to zero.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using static QUALENIX.Kernel.TD_RootIntegrated.MemoryManager;

namespace QUALENIX.Step.DOMAINMODEL
{
/// <summary>
/// The base constructor receives the pointer after it is upcast to the base native type, while
/// swigCPtr keeps the pointer as this type, so the two layers hold their own views of the same
/// native object.
/// </summary>
public class Domainmodel_DataEnvironment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer used by every instance call here. Because it is a HandleRef, the wrapper stays
  /// reachable while a P/Invoke call that uses it is running. Dispose sets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DataEnvironment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DataEnvironment obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // caller getting a NullReferenceException.
    return (obj == null) ? new HandleRef((object)null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this, so two threads cannot both see a non-zero handle and free it twice.
  /// A second call finds a zero handle and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so the object is not deleted again even if
          // that call fails and Dispose runs once more.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DataEnvironment(swigCPtr);
        }
        // Zeroing the handle makes getCPtr hand out a null pointer afterwards, so a disposed
        // wrapper no longer points at freed memory.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // base.Dispose runs on every call, including repeated ones, so the base class releases its
      // upcast pointer under the same rules.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type. Because it is static, it needs no instance
  /// or pointer.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_desc(), false, true);
    // Native errors are not thrown across the boundary. The native side records them as pending,
    // so each wrapper must check right after its call returns, or the error would surface at some
    // unrelated later call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a managed subclass overrides isA and calls base.isA(), the explicit entry point runs the
    // native class's own implementation. The normal virtual entry would dispatch back through the
    // director into the managed override and recurse without end.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_isASwigExplicitDomainmodel_DataEnvironment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same explicit-or-virtual choice as isA. The protocol class goes to native code as a
    // raw pointer through OdRxClass.getCPtr.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_queryXSwigExplicitDomainmodel_DataEnvironment(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It passes only the entity definition's pointer and returns nothing; any failure
  /// arrives as the pending exception.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_DataEnvironment createObject(OdDAI_Model model) {
    // Unlike desc and isA, which pass false, this call and cast pass true as the second argument
    // to GetRXObject.
    Domainmodel_DataEnvironment ret = Helpers.GetRXObject<Domainmodel_DataEnvironment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion happens on the native side, and the result is wrapped under the same flags as
  /// createObject.
  /// </summary>
  public static Domainmodel_DataEnvironment cast(OdRxObject pObj) {
    Domainmodel_DataEnvironment ret = Helpers.GetRXObject<Domainmodel_DataEnvironment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    // Each call builds a new wrapper with true as its second argument. Description does the same,
    // unlike characterization, which passes false.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is returned. Native code receives the raw pointer of the caller's collection, so the
  /// caller must supply a live OdDAIObjectIds and then read the results from it.
  /// </summary>
  public void getCharacterization(OdDAIObjectIds Characterization) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_getCharacterization(swigCPtr, OdDAIObjectIds.getCPtr(Characterization).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId characterization() {
    // The set is wrapped with false as the ownership flag, the same way getAttr wraps its value.
    // This wrapper has no pending-exception check after the native call.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_characterization(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates a new native object and chains to the owning constructor, so swigCPtr is already set
  /// when SwigDirectorConnect passes it to native code.
  /// </summary>
  public Domainmodel_DataEnvironment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DataEnvironment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting must follow the pending-exception check. If native construction failed, no
    // callbacks are registered against a bad pointer.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The returned transaction is discarded here.
    GetMemoryManager().GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // The returned value is wrapped without ownership, so disposing it never frees native memory.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_getAttrSwigExplicitDomainmodel_DataEnvironment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_getInstanceTypeSwigExplicitDomainmodel_DataEnvironment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // The returned bool comes straight from the chosen native entry point. If that call fails, the
    // pending exception replaces the return.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_putAttrSwigExplicitDomainmodel_DataEnvironment(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Picks the explicit entry point when a subclass overrides testAttr(string), so base.testAttr
    // from that override does not loop back into managed code.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_testAttrSwigExplicitDomainmodel_DataEnvironment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Same dispatch choice as the other overrides, but there is no result. The pending check after
    // the if/else covers both branches.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_unsetAttrSwigExplicitDomainmodel_DataEnvironment(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native class of an object before
  /// any managed wrapper exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_DataEnvironment createObject() {
    Domainmodel_DataEnvironment ret = Helpers.GetRXObject<Domainmodel_DataEnvironment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures handed to native code. Index n of a delegate type, of its swigDelegate
  /// field and of its swigMethodTypes array all refer to the same overridable method. For example,
  /// index 17 is getAttr(string), which native code sees as a string in and a pointer out.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DataEnvironment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DataEnvironment_1();
  public delegate void SwigDelegateDomainmodel_DataEnvironment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DataEnvironment_3();
  public delegate bool SwigDelegateDomainmodel_DataEnvironment_4();
  public delegate IntPtr SwigDelegateDomainmodel_DataEnvironment_5();
  public delegate void SwigDelegateDomainmodel_DataEnvironment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DataEnvironment_7();
  public delegate void SwigDelegateDomainmodel_DataEnvironment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DataEnvironment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DataEnvironment_10();
  public delegate IntPtr SwigDelegateDomainmodel_DataEnvironment_11();
  public delegate bool SwigDelegateDomainmodel_DataEnvironment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DataEnvironment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DataEnvironment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DataEnvironment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DataEnvironment_16();
  public delegate IntPtr SwigDelegateDomainmodel_DataEnvironment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DataEnvironment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DataEnvironment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DataEnvironment_20();
  public delegate void SwigDelegateDomainmodel_DataEnvironment_21();
  public delegate bool SwigDelegateDomainmodel_DataEnvironment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DataEnvironment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DataEnvironment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DataEnvironment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DataEnvironment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DataEnvironment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DataEnvironment_28();

  /// <summary>
  /// These fields keep the delegates reachable for the wrapper's lifetime. A delegate passed to
  /// native code as a function pointer can be garbage-collected if nothing in managed code refers
  /// to it, and a later callback would then crash.
  /// </summary>
  private SwigDelegateDomainmodel_DataEnvironment_0 swigDelegate0;
  private SwigDelegateDomainmodel_DataEnvironment_1 swigDelegate1;
  private SwigDelegateDomainmodel_DataEnvironment_2 swigDelegate2;
  private SwigDelegateDomainmodel_DataEnvironment_3 swigDelegate3;
  private SwigDelegateDomainmodel_DataEnvironment_4 swigDelegate4;
  private SwigDelegateDomainmodel_DataEnvironment_5 swigDelegate5;
  private SwigDelegateDomainmodel_DataEnvironment_6 swigDelegate6;
  private SwigDelegateDomainmodel_DataEnvironment_7 swigDelegate7;
  private SwigDelegateDomainmodel_DataEnvironment_8 swigDelegate8;
  private SwigDelegateDomainmodel_DataEnvironment_9 swigDelegate9;
  private SwigDelegateDomainmodel_DataEnvironment_10 swigDelegate10;
  private SwigDelegateDomainmodel_DataEnvironment_11 swigDelegate11;
  private SwigDelegateDomainmodel_DataEnvironment_12 swigDelegate12;
  private SwigDelegateDomainmodel_DataEnvironment_13 swigDelegate13;
  private SwigDelegateDomainmodel_DataEnvironment_14 swigDelegate14;
  private SwigDelegateDomainmodel_DataEnvironment_15 swigDelegate15;
  private SwigDelegateDomainmodel_DataEnvironment_16 swigDelegate16;
  private SwigDelegateDomainmodel_DataEnvironment_17 swigDelegate17;
  private SwigDelegateDomainmodel_DataEnvironment_18 swigDelegate18;
  private SwigDelegateDomainmodel_DataEnvironment_19 swigDelegate19;
  private SwigDelegateDomainmodel_DataEnvironment_20 swigDelegate20;
  private SwigDelegateDomainmodel_DataEnvironment_21 swigDelegate21;
  private SwigDelegateDomainmodel_DataEnvironment_22 swigDelegate22;
  private SwigDelegateDomainmodel_DataEnvironment_23 swigDelegate23;
  private SwigDelegateDomainmodel_DataEnvironment_24 swigDelegate24;
  private SwigDelegateDomainmodel_DataEnvironment_25 swigDelegate25;
  private SwigDelegateDomainmodel_DataEnvironment_26 swigDelegate26;
  private SwigDelegateDomainmodel_DataEnvironment_27 swigDelegate27;
  private SwigDelegateDomainmodel_DataEnvironment_28 swigDelegate28;

  /// <summary>
  /// Creates a delegate only for methods that the runtime type overrides. The others stay null, so
  /// native code keeps its own implementation for them. For a plain Domainmodel_DataEnvironment,
  /// every check is false and all 29 arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass Foo overrides isA. The check for queryX finds the method declared above
    // Foo and stays false, while the check for isA finds Foo.isA, so only swigDelegate1 is set.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DataEnvironment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DataEnvironment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DataEnvironment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DataEnvironment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DataEnvironment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DataEnvironment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DataEnvironment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DataEnvironment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DataEnvironment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DataEnvironment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DataEnvironment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DataEnvironment_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DataEnvironment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DataEnvironment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DataEnvironment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DataEnvironment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DataEnvironment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DataEnvironment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DataEnvironment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DataEnvironment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DataEnvironment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DataEnvironment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DataEnvironment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DataEnvironment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DataEnvironment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DataEnvironment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DataEnvironment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DataEnvironment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DataEnvironment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates go to native code in a single call and in index order. Adding or removing
    // one means changing the delegate type, the field, the type array, this argument list and the
    // native side together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DataEnvironment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type, not this class, declares the matching method. GetType()
  /// returns the most derived type even while the constructor is running, so the result reflects
  /// the subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The exact parameter types in methodTypes pick one overload. Instance, Public and NonPublic
    // together also find protected and private overrides.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. So a method declared on
    // Domainmodel_DataEnvironment or on any of its bases counts as not overridden, and only a
    // class derived from it counts.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DataEnvironment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code when queryX is overridden. It wraps the incoming pointer, calls the
  /// managed override through virtual dispatch, and returns the result's raw handle; a null result
  /// becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception and report it through DOMAINMODEL_Globals instead
  /// of letting it unwind into native frames. OdError and the two specific input errors go to
  /// throw_native_OdError, and any other exception goes to throw_native_exception_string as its
  /// ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  private int SwigDirectorMethoddrawableType() {
    // The cast only picks the overload, and virtual dispatch still reaches the subclass override.
    // The enum result becomes an int for the native signature.
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Callbacks that return a handle report the exception to native code the same way as the void
    // ones, then rethrow it, because a catch block in a value-returning path must either return or
    // throw.
    return new Func<IntPtr>(() => { try {
    HandleRef retProxy = OdDbStub.getCPtr(((OdGiDrawable)this).id());
    return retProxy.Handle;
    } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } 
    catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } 
    catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } 
    catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; }
    }).Invoke();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns a zero pointer when the override returns null, because OdGsCache.getCPtr turns null
    // into a zero handle.
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // The owning model is returned by raw handle only. The managed wrapper is not kept here, so
    // the native model must outlive the call on its own terms.
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Overloads 12 and 13 share a name, so their type arrays (string vs OdDAI_Entity) decide which
    // override each delegate tracks; isKindOf uses 14 and 15 the same way.
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // getAttr goes through the cast and the lambda so a managed exception is reported to native
    // code before it leaves; the returned handle refers to the value the override produced.
    return new Func<IntPtr>(() => { try {
    HandleRef retProxy = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
    return retProxy.Handle;
    } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } 
    catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } 
    catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } 
    catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; }
    }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike most callbacks, this one passes true as the second argument when it wraps the
    // incoming attribute; putAttr__SWIG_1 does the same for its attribute.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    // Inverse-reference maintenance callbacks have no result, so they use the catch-and-report
    // form; resetInverseCounterParts follows the same shape.
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value is wrapped with false, so the managed override reads the native caller's
    // value without taking ownership of it.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is an enum cast to int for the native signature; any exception from
    // the override is not caught here.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); } catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the managed override's bool directly to native code; like comparedToLateImpl, it has
    // no catch-and-report wrapper.
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Hands back the raw handle of the key collection from the override, reporting and rethrowing
    // any exception through the same lambda pattern as getAttr.
    return new Func<IntPtr>(() => { try {
    HandleRef retProxy = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return retProxy.Handle;
    } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } 
    catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } 
    catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } 
    catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; }
    }).Invoke();
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod matches exactly; an empty array matches only
  /// the parameterless overload, and any change to a method's parameters must be mirrored here or
  /// the override stops being detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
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
  /// <summary>
  /// Entries 18 and 19 separate testAttr(string) from testAttr(OdDAI_Attribute), just as 22 and 23
  /// separate the two putAttr overloads.
  /// </summary>
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
}
}
