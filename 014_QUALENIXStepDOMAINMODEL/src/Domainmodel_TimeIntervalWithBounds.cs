/*
 * Wraps a native time interval with bounds in a managed class, so C# code can create, cast, read
 * and write it through P/Invoke entry points on DOMAINMODEL_GlobalsPINVOKE. After each native call
 * the pending-exception slot is checked, and any error recorded there is thrown as a managed
 * exception before a result is returned. Overridable members such as isA, queryX, getAttr,
 * putAttr, testAttr, unsetAttr and getInstanceType pick one of two native entry points, depending
 * on whether a managed subclass overrides them. The parameterless constructor connects director
 * callbacks: each method the runtime type overrides gets a delegate, and all 29 delegate fields go
 * to native code, which calls back into the SwigDirectorMethod helpers that unwrap pointers, call
 * the managed member and pass results or errors back. Dispose deletes the native object only when
 * this wrapper owns it, then clears the handle so a later call deletes nothing.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Managed proxy for one native time interval with bounds, layered on the Domainmodel_TimeInterval
/// proxy it derives from.
/// </summary>
public class Domainmodel_TimeIntervalWithBounds : Domainmodel_TimeInterval {
  /// <summary>
  /// Pointer to the native object typed as this class; the base proxy keeps the upcast pointer, so
  /// both must refer to the same native instance.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TimeIntervalWithBounds(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_TimeIntervalWithBounds obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing on obj.swigCPtr.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this, so two threads disposing the same wrapper cannot both see a live
  /// handle and delete it twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a second Dispose reaching
        // this point cannot delete again even if the handle were still set.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TimeIntervalWithBounds(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so no later call goes
        // to a deleted or foreign native object through this wrapper.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base proxy is disposed on every call, including when this class's handle was already
      // zero, so the base releases its own state independently.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor of the native type; it is static, so it needs no instance
  /// and reads no handle.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_desc(), false, true);
    // Native code cannot throw across the P/Invoke boundary, so it records the error; Retrieve
    // hands back that exception so the caller sees the failure here instead of receiving ret.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA and calls this base version, the virtual native entry
  /// would dispatch back through the director to the override and recurse. The explicit entry calls
  /// the native implementation of this class directly, which avoids that loop. Without an override
  /// the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_isASwigExplicitDomainmodel_TimeIntervalWithBounds(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-entry choice as isA; protocolClass is turned into a native pointer with
  /// OdRxClass.getCPtr before either entry is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_queryXSwigExplicitDomainmodel_TimeIntervalWithBounds(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes an entity definition to native code; nothing is returned, and failures
  /// surface only through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it; the wrapper flag here is
  /// true, as in cast and the parameterless createObject, and false in desc and isA.
  /// </summary>
  public static Domainmodel_TimeIntervalWithBounds createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_TimeIntervalWithBounds ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TimeIntervalWithBounds>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type through native code; whatever pointer the native cast
  /// yields is wrapped.
  /// </summary>
  public static Domainmodel_TimeIntervalWithBounds cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_TimeIntervalWithBounds ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TimeIntervalWithBounds>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new OdDAIObjectId wrapper around the pointer native code returns, passing
  /// false as the flag, where PrimaryBound and SecondaryBound pass true.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDuration() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_getDuration(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native pointer straight to the setter; the return value is void, so only the
  /// pending-exception check reports a rejected value.
  /// </summary>
  public void setDuration(QUALENIX.Sdai.sdai.OdDAIObjectId Duration) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_setDuration(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Duration));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new select wrapper around a fresh native result, so two calls give two
  /// distinct managed objects even for the same bound.
  /// </summary>
  public Domainmodel_EventOrDateSelect PrimaryBound() {
    Domainmodel_EventOrDateSelect ret = new Domainmodel_EventOrDateSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_PrimaryBound(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors PrimaryBound for the other bound, with the same new wrapper on each call and the same
  /// flag of true.
  /// </summary>
  public Domainmodel_EventOrDateSelect SecondaryBound() {
    Domainmodel_EventOrDateSelect ret = new Domainmodel_EventOrDateSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_SecondaryBound(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor first sets swigCPtr and the base pointer; only then can the
  /// pending-exception check, director connection and delegate holding run, since each of them uses
  /// this instance's handle.
  /// </summary>
  public Domainmodel_TimeIntervalWithBounds() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TimeIntervalWithBounds(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting after the native object exists but before this constructor returns means
    // callbacks for overridden methods are in place before any caller can use the object.
    SwigDirectorConnect();
    // Called after SwigDirectorConnect, so the delegate fields are already filled when this
    // instance is handed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the explicit entry when a subclass overrides getAttr(string), for the same recursion
  /// reason as isA; the value is wrapped with false as its flag.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_getAttrSwigExplicitDomainmodel_TimeIntervalWithBounds(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test and two-entry choice as isA, keyed on the parameterless getInstanceType
  /// signature in swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_getInstanceTypeSwigExplicitDomainmodel_TimeIntervalWithBounds(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool comes straight from native code; the override test uses swigMethodTypes22, the
  /// (string, OdRxValue) overload, not the explicit-attribute one.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret =  (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_putAttrSwigExplicitDomainmodel_TimeIntervalWithBounds(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests the string overload only (swigMethodTypes18); the OdDAI_Attribute overload has its own
  /// director slot 19 but no wrapper method here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret =  (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_testAttrSwigExplicitDomainmodel_TimeIntervalWithBounds(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written as an if/else, not a conditional expression, because both native entries return void
  /// and there is no value to choose between.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_unsetAttrSwigExplicitDomainmodel_TimeIntervalWithBounds(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected, taking a raw pointer, so wrapper code can ask native code for an
  /// object's class name before any managed wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that creates an instance without a model, through a separate native entry from the
  /// model overload above.
  /// </summary>
  public static Domainmodel_TimeIntervalWithBounds createObject() {
    Domainmodel_TimeIntervalWithBounds ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TimeIntervalWithBounds>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// One delegate field per director slot 0 to 28; a field stays null when the subclass does not
  /// override that member. Storing delegates in fields keeps them referenced by this object,
  /// because .NET may collect a delegate whose only reference native code holds.
  /// </summary>
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_0 swigDelegate0 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_1 swigDelegate1 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_2 swigDelegate2 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_3 swigDelegate3 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_4 swigDelegate4 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_5 swigDelegate5 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_6 swigDelegate6 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_7 swigDelegate7 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_8 swigDelegate8 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_9 swigDelegate9 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_10 swigDelegate10 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_11 swigDelegate11 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_12 swigDelegate12 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_13 swigDelegate13 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_14 swigDelegate14 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_15 swigDelegate15 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_16 swigDelegate16 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_17 swigDelegate17 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_18 swigDelegate18 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_19 swigDelegate19 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_20 swigDelegate20 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_21 swigDelegate21 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_22 swigDelegate22 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_23 swigDelegate23 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_24 swigDelegate24 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_25 swigDelegate25 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_26 swigDelegate26 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_27 swigDelegate27 = null;
  private Domainmodel_TimeIntervalWithBounds.SwigDelegateDomainmodel_TimeIntervalWithBounds_28 swigDelegate28 = null;
  
  /// <summary>
  /// Fills each slot whose method the runtime type overrides, then registers all 29 with native
  /// code in one call. Overloaded names (isInstanceOf, isKindOf, testAttr, putAttr) are each
  /// checked twice with different type arrays, so each overload gets its own slot. For example, a
  /// subclass overriding only getAttr(string) sets swigDelegate17 and leaves the other 28 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_TimeIntervalWithBounds_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match slot numbers 0 to 28, because native code assigns callbacks by
    // position; a swapped pair would route one method's calls to another method's helper.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithBounds_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with the exact parameter types, public or not, and
  /// reports true only if a strict subclass declares it. For a plain instance the declaring type is
  /// this class or an ancestor, and IsSubclassOf is false for the type itself. For a subclass
  /// MyInterval overriding isA, DeclaringType is MyInterval, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TimeIntervalWithBounds));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through slot 0; the pointer is wrapped, the virtual queryX runs the
  /// managed override, and the result's raw handle is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback for slot 1; returns the raw handle of the class descriptor that the managed
  /// isA override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception, because a managed exception must not unwind through
  /// native frames. The three library error types go to throw_native_OdError; anything else is
  /// passed as its ToString text. After reporting, the method returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
  this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
 }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The cast routes the call to the drawable implementation; the enum result is turned into int
  /// for the native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Native callback for slot 4; forwards to the drawable isPersistent and returns its bool
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A value-returning callback cannot end a catch block by falling through, so each catch rethrows
  /// after reporting the error to native code; the lambda keeps that try/catch inside one
  /// expression whose result is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
  try {
  System.Runtime.InteropServices.HandleRef tmpReturn = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
  return tmpReturn.Handle;
 }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }).Invoke();
  }

  /// <summary>
  /// Native callback for slot 6; wraps the cache pointer and passes it to the drawable setGsNode,
  /// reporting any exception to native code like copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
  ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
 }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for slot 7; returns the raw handle of the cache object that the drawable
  /// gsNode reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls the virtual subViewportDraw; errors are reported to
  /// native code and the callback then returns.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
  this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
 }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the flag word unchanged as uint; this callback has no try/catch, unlike the void and
  /// pointer-returning ones.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Native callback for slot 10; forwards to the drawable subRegenSupportFlags with no arguments
  /// and no error handling.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that owns this instance, as reported through the SDAI
  /// object view.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Slot 12 is the name-based overload, matched by swigMethodTypes12 holding only string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Slot 13 is the entity-definition overload; the pointer is wrapped as OdDAI_Entity before the
  /// managed isInstanceOf runs.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slot 14, the string overload of isKindOf, passes the entity name through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Slot 15, the entity overload, wraps the native entity pointer before calling isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Native callback for slot 16; returns the raw handle of the entity definition from the managed
  /// getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow shape as the id callback, so a failing getAttr override is reported to
  /// native code and still leaves every path either returning a handle or throwing.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
  try {
  System.Runtime.InteropServices.HandleRef tmpReturn = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
  return tmpReturn.Handle;
 }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }).Invoke();
  }

  /// <summary>
  /// Slot 18: forwards the attribute name to testAttr and returns its bool.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Slot 19: the attribute pointer is wrapped with true as the first flag, where most other
  /// callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Native callback for slot 20; calls setInverseCounterParts and reports any exception to native
  /// code instead of letting it escape.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
  setInverseCounterParts();
 }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for slot 21; same error reporting as slot 20, for resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
  resetInverseCounterParts();
 }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped with false as its flag before the managed putAttr sees
  /// it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23 overload: the attribute pointer is wrapped with true and the value with false, then
  /// the explicit-attribute putAttr runs.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Native callback for slot 24; the managed unsetAttr runs, and any exception is passed to native
  /// code instead of being thrown into it.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
  unsetAttr(explicitAttrName);
 }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int because the native callback signature for slot 25 returns
  /// int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Native callback for slot 26; wraps the other instance and calls copyFromLateImpl, reporting
  /// errors like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
  copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
 }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly, without the try/catch the void copy callback
  /// uses.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Pointer-returning callback for slot 28, using the same lambda-and-rethrow shape so the key
  /// collection's handle is returned or the error is reported and rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
  try {
  System.Runtime.InteropServices.HandleRef tmpReturn = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
  return tmpReturn.Handle;
 }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }).Invoke();
  }


    /// <summary>
    /// Parameter type lists used to find overrides, index n matching swigDelegate n and slot n. An
    /// empty array selects the parameterless overload. If a managed signature changes, its array
    /// must change too, or the lookup will no longer find the override.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[] {  };
    private static Type[] swigMethodTypes4 = new Type[] {  };
    private static Type[] swigMethodTypes5 = new Type[] {  };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[] {  };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[] {  };
    private static Type[] swigMethodTypes11 = new Type[] {  };
    private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[] {  };
    private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[] {  };
    private static Type[] swigMethodTypes21 = new Type[] {  };
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[] {  };
/// <summary>
/// Callback signatures handed to native code: objects travel as IntPtr, names as string and enums
/// as int or uint. Each must match the native slot of the same number, so a changed parameter list
/// breaks the callback at its call site in native code.
/// </summary>
public delegate IntPtr SwigDelegateDomainmodel_TimeIntervalWithBounds_0(IntPtr protocolClass);
public delegate IntPtr SwigDelegateDomainmodel_TimeIntervalWithBounds_1();
public delegate uint SwigDelegateDomainmodel_TimeIntervalWithBounds_10();
public delegate IntPtr SwigDelegateDomainmodel_TimeIntervalWithBounds_11();
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithBounds_12(string entityName);
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithBounds_13(IntPtr entityDef);
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithBounds_14(string entityName);
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithBounds_15(IntPtr entityDef);
public delegate IntPtr SwigDelegateDomainmodel_TimeIntervalWithBounds_16();
public delegate IntPtr SwigDelegateDomainmodel_TimeIntervalWithBounds_17(string attrName);
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithBounds_18(string explicitAttrName);
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithBounds_19(IntPtr attribute);
public delegate void SwigDelegateDomainmodel_TimeIntervalWithBounds_2(IntPtr pSource);
public delegate void SwigDelegateDomainmodel_TimeIntervalWithBounds_20();
public delegate void SwigDelegateDomainmodel_TimeIntervalWithBounds_21();
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithBounds_22(string explicitAttrName, IntPtr val);
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithBounds_23(IntPtr explicitAttr, IntPtr val);
public delegate void SwigDelegateDomainmodel_TimeIntervalWithBounds_24(string explicitAttrName);
public delegate int SwigDelegateDomainmodel_TimeIntervalWithBounds_25(IntPtr otherInstance);
public delegate void SwigDelegateDomainmodel_TimeIntervalWithBounds_26(IntPtr otherInstance);
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithBounds_27(IntPtr otherInstance);
public delegate IntPtr SwigDelegateDomainmodel_TimeIntervalWithBounds_28();
public delegate int SwigDelegateDomainmodel_TimeIntervalWithBounds_3();
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithBounds_4();
public delegate IntPtr SwigDelegateDomainmodel_TimeIntervalWithBounds_5();
public delegate void SwigDelegateDomainmodel_TimeIntervalWithBounds_6(IntPtr pGsNode);
public delegate IntPtr SwigDelegateDomainmodel_TimeIntervalWithBounds_7();
public delegate void SwigDelegateDomainmodel_TimeIntervalWithBounds_8(IntPtr arg0);
public delegate uint SwigDelegateDomainmodel_TimeIntervalWithBounds_9(IntPtr vd);
}
}
