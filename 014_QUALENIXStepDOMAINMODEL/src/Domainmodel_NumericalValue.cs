/*
 * Wraps a native numerical value object on top of Domainmodel_ValueWithUnit; the object holds a
 * double component and the object id of a value context. Every public call passes swigCPtr to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any exception the native side left
 * pending. Calls can also run the other way. The parameterless constructor creates one delegate
 * for each virtual method that a C# subclass overrides, found by reflection with the
 * swigMethodTypes signatures, and hands them all to director_connect so native code can call the
 * override. Each SwigDirectorMethod callback turns native pointers into wrappers, calls the
 * virtual method and returns a raw handle, forwarding C# exceptions to native code in many of the
 * callbacks.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Reflection;
using System.Runtime.InteropServices;

/// <summary>
/// The class keeps its own native pointer next to the one held by the base class. Its Dispose
/// deletes the native object only when this wrapper owns it, and always finishes with the base
/// Dispose.
/// </summary>
public class Domainmodel_NumericalValue : Domainmodel_ValueWithUnit {
  /// <summary>
  /// This is the native pointer as this class sees it, while the base class gets the upcast pointer
  /// from the constructor. Every instance call here passes this handle, and Dispose sets it to
  /// zero.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_NumericalValue(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable until a platform call that receives the handle has
    // returned, so the finalizer cannot run partway through a native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_NumericalValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole body runs under lock(this), so concurrent Dispose calls on one wrapper are
  /// serialized. The delete only happens while the handle is non-zero and swigCMemOwn is set.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a later Dispose on this
          // wrapper cannot issue a second delete for the same native object.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_NumericalValue(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the whole block. This happens whether or
        // not the wrapper owned the object, so a wrapper of a borrowed pointer also drops its
        // pointer here.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class's Dispose runs on every call, including the case where the handle was
      // already zero, and it runs inside the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This is a static lookup of the class descriptor and needs no instance. The result comes
  /// through Helpers.GetRXObject with false as its second argument.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_desc(), false, true);
    // Every native call is followed by this check. A failure on the native side is left pending
    // instead of being thrown, so without the check it would pass unnoticed and the caller would
    // get whatever ret holds.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a derived C# class overrides isA, this base version calls the SwigExplicit entry point. A
  /// base call made from that override then reaches the native implementation instead of going back
  /// through the director into the override and looping. Without an override, the plain virtual
  /// entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_isASwigExplicitDomainmodel_NumericalValue(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This follows the same explicit-or-virtual choice as isA. A null protocolClass reaches native
  /// code as a zero pointer, through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_queryXSwigExplicitDomainmodel_NumericalValue(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This static call takes an entity definition and passes it straight to native code. No instance
  /// of this class is involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model. The result is wrapped with true as the
  /// second GetRXObject argument, where desc and isA pass false. The overload at 133 takes no
  /// model.
  /// </summary>
  public static Domainmodel_NumericalValue createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_NumericalValue ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NumericalValue>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject into this type on the native side. The result is wrapped the
  /// same way as createObject, with true as the second GetRXObject argument.
  /// </summary>
  public static Domainmodel_NumericalValue cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_NumericalValue ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NumericalValue>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the double component directly from the native object, and the pending check follows it
  /// as with every other call.
  /// </summary>
  public double getValueComponent() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_getValueComponent(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the double component. Any failure the native setter reports is rethrown by the pending
  /// check that follows.
  /// </summary>
  public void setValueComponent(double ValueComponent) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_setValueComponent(swigCPtr, ValueComponent);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned id is built directly with new OdDAIObjectId(ptr, false) rather than through
  /// GetRXObject. Each call gives back a new wrapper.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getValueContext() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_getValueContext(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed as a HandleRef through OdDAIObjectId.getCPtr, so a null argument reaches
  /// native code as a zero pointer.
  /// </summary>
  public void setValueContext(QUALENIX.Sdai.sdai.OdDAIObjectId ValueContext) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_setValueContext(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ValueContext));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This constructor creates a new native object and marks it as owned by passing true. The order
  /// matters: the native object must exist before SwigDirectorConnect, because the connect call
  /// passes swigCPtr.
  /// </summary>
  public Domainmodel_NumericalValue() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_NumericalValue(), true) {
    // A pending native failure stops construction here, before any delegates are created or
    // registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only this constructor connects overrides, so a C# subclass must be created through it for
    // native virtual calls to reach its methods.
    SwigDirectorConnect();
    // Right after the delegates are created, this passes the wrapper to DelegateHolder.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The value this returns is discarded; only the call itself is made.
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same explicit-or-virtual dispatch as isA. The result is wrapped with new
  /// OdRxValue(..., false) instead of GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_getAttrSwigExplicitDomainmodel_NumericalValue(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The entity definition that describes this instance's type is fetched with the same
  /// override-aware choice of entry point.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_getInstanceTypeSwigExplicitDomainmodel_NumericalValue(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The boolean result comes straight from whichever native entry point the override check picks.
  /// The value is passed as a HandleRef, and null becomes a zero pointer.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_putAttrSwigExplicitDomainmodel_NumericalValue(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as putAttr, with only the attribute name passed across.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_testAttrSwigExplicitDomainmodel_NumericalValue(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value. Only one of the two native calls runs, depending on whether a subclass
  /// overrides unsetAttr.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_unsetAttrSwigExplicitDomainmodel_NumericalValue(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance, so it can be asked about a native object before
  /// any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as createObject(model), but the native call receives no model argument.
  /// </summary>
  public static Domainmodel_NumericalValue createObject() {
    Domainmodel_NumericalValue ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NumericalValue>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type matches one native callback signature. Object arguments and results travel
  /// as IntPtr, and enums travel as int. Number N here goes with swigDelegateN, swigMethodTypesN
  /// and the Nth argument of director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_NumericalValue_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_NumericalValue_1();
  public delegate void SwigDelegateDomainmodel_NumericalValue_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_NumericalValue_3();
  public delegate bool SwigDelegateDomainmodel_NumericalValue_4();
  public delegate IntPtr SwigDelegateDomainmodel_NumericalValue_5();
  public delegate void SwigDelegateDomainmodel_NumericalValue_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_NumericalValue_7();
  public delegate void SwigDelegateDomainmodel_NumericalValue_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_NumericalValue_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_NumericalValue_10();
  public delegate IntPtr SwigDelegateDomainmodel_NumericalValue_11();
  public delegate bool SwigDelegateDomainmodel_NumericalValue_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_NumericalValue_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_NumericalValue_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_NumericalValue_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_NumericalValue_16();
  public delegate IntPtr SwigDelegateDomainmodel_NumericalValue_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_NumericalValue_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_NumericalValue_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_NumericalValue_20();
  public delegate void SwigDelegateDomainmodel_NumericalValue_21();
  public delegate bool SwigDelegateDomainmodel_NumericalValue_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_NumericalValue_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_NumericalValue_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_NumericalValue_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_NumericalValue_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_NumericalValue_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_NumericalValue_28();

  /// <summary>
  /// The delegates are kept in fields so the garbage collector cannot reclaim them while native
  /// code may still call them. A field stays null when the subclass does not override the matching
  /// method.
  /// </summary>
  private SwigDelegateDomainmodel_NumericalValue_0 swigDelegate0;
  private SwigDelegateDomainmodel_NumericalValue_1 swigDelegate1;
  private SwigDelegateDomainmodel_NumericalValue_2 swigDelegate2;
  private SwigDelegateDomainmodel_NumericalValue_3 swigDelegate3;
  private SwigDelegateDomainmodel_NumericalValue_4 swigDelegate4;
  private SwigDelegateDomainmodel_NumericalValue_5 swigDelegate5;
  private SwigDelegateDomainmodel_NumericalValue_6 swigDelegate6;
  private SwigDelegateDomainmodel_NumericalValue_7 swigDelegate7;
  private SwigDelegateDomainmodel_NumericalValue_8 swigDelegate8;
  private SwigDelegateDomainmodel_NumericalValue_9 swigDelegate9;
  private SwigDelegateDomainmodel_NumericalValue_10 swigDelegate10;
  private SwigDelegateDomainmodel_NumericalValue_11 swigDelegate11;
  private SwigDelegateDomainmodel_NumericalValue_12 swigDelegate12;
  private SwigDelegateDomainmodel_NumericalValue_13 swigDelegate13;
  private SwigDelegateDomainmodel_NumericalValue_14 swigDelegate14;
  private SwigDelegateDomainmodel_NumericalValue_15 swigDelegate15;
  private SwigDelegateDomainmodel_NumericalValue_16 swigDelegate16;
  private SwigDelegateDomainmodel_NumericalValue_17 swigDelegate17;
  private SwigDelegateDomainmodel_NumericalValue_18 swigDelegate18;
  private SwigDelegateDomainmodel_NumericalValue_19 swigDelegate19;
  private SwigDelegateDomainmodel_NumericalValue_20 swigDelegate20;
  private SwigDelegateDomainmodel_NumericalValue_21 swigDelegate21;
  private SwigDelegateDomainmodel_NumericalValue_22 swigDelegate22;
  private SwigDelegateDomainmodel_NumericalValue_23 swigDelegate23;
  private SwigDelegateDomainmodel_NumericalValue_24 swigDelegate24;
  private SwigDelegateDomainmodel_NumericalValue_25 swigDelegate25;
  private SwigDelegateDomainmodel_NumericalValue_26 swigDelegate26;
  private SwigDelegateDomainmodel_NumericalValue_27 swigDelegate27;
  private SwigDelegateDomainmodel_NumericalValue_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// For each overridable method, a delegate is created only when the runtime type overrides it.
  /// Then all of them are sent to native code in a single call.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_NumericalValue_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_NumericalValue_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_NumericalValue_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_NumericalValue_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_NumericalValue_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_NumericalValue_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_NumericalValue_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_NumericalValue_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_NumericalValue_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_NumericalValue_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_NumericalValue_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_NumericalValue_11(SwigDirectorMethodowningModel);
    // isInstanceOf is checked twice, once for the string overload (swigMethodTypes12) and once for
    // the OdDAI_Entity overload (swigMethodTypes13), so each overload is detected on its own.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_NumericalValue_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_NumericalValue_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_NumericalValue_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_NumericalValue_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_NumericalValue_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_NumericalValue_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_NumericalValue_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_NumericalValue_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_NumericalValue_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_NumericalValue_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_NumericalValue_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_NumericalValue_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_NumericalValue_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_NumericalValue_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_NumericalValue_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_NumericalValue_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_NumericalValue_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Exactly 29 delegates, numbered 0 to 28, are passed in index order, and null is passed for
    // methods that were not overridden. Reordering these arguments would connect callbacks to the
    // wrong native slots.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NumericalValue_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method with this exact name and parameter types on the runtime type and reports
  /// whether it is declared below this class. For example, for a subclass Foo that overrides isA,
  /// GetMethod returns Foo.isA, and Foo.IsSubclassOf(Domainmodel_NumericalValue) is true. For a
  /// plain Domainmodel_NumericalValue the declaring type is this class or one of its bases, and the
  /// result is false.
  /// </summary>
  bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The exact Type array picks one overload among methods with the same name. NonPublic is
    // included so that non-public overrides are also found.
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false when both types are the same, so this class's own methods do not
    // count as overrides.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_NumericalValue));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when a subclass overrides queryX. The argument is wrapped, the override
  /// runs, and the raw handle of the result is returned, which is zero for a null result. There is
  /// no try block, so exceptions are not forwarded to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// The isA override's result is returned as a raw handle with no exception handling, in the same
  /// way as queryX.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch exceptions and pass them to native code. The three Od exception types
  /// each go to throw_native_OdError, and nothing is rethrown in C# afterwards.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
    
      // Any other exception is reduced to its ToString text before it is handed to native code.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  
  }

  /// <summary>
  /// The enum returned by the override is sent across as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// The boolean is returned directly, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value forward the exception to native code and then throw it again in
  /// C#. The catch blocks must still end by throwing, because the method has no value to return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::System.Exception e) {
    
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  
  }

  /// <summary>
  /// The native cache pointer is wrapped with false as the second GetRXObject argument, and
  /// exceptions are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
    
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  
  }

  /// <summary>
  /// The raw handle of the override's cache object is returned, or zero when it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport draw pointer is wrapped before the override is called, and exceptions are
  /// forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
    
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  
  }

  /// <summary>
  /// The uint flags come back unchanged and nothing is caught, so any exception propagates.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Has no argument. The override's flags are returned directly.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The owning model is returned as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// This serves the string overload of isInstanceOf, matching delegate 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// This serves the OdDAI_Entity overload, matching delegate 13. The entity pointer is wrapped
  /// before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The string overload of isKindOf, paired with delegate 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// The entity overload of isKindOf, paired with delegate 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The override's entity definition is returned as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Wraps getAttr and forwards exceptions to native code, then throws them again in C#, as in the
  /// id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::System.Exception e) {
    
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  
  }

  /// <summary>
  /// The string overload of testAttr is called directly, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// This is the only wrapping here besides putAttr__SWIG_1 that passes true as the second
  /// GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments. Exceptions are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
    
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  
  }

  /// <summary>
  /// Same handling as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
    
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  
  }

  /// <summary>
  /// The native value pointer is wrapped with new OdRxValue(val, false), in the same way as the
  /// getAttr result above.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit-attribute overload of putAttr. The attribute is wrapped with true as the second
  /// GetRXObject argument, and the value is wrapped as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards exceptions from the unsetAttr override as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
    
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  
  }

  /// <summary>
  /// The override's comparison result is sent across as int. Exceptions are not caught.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped before the override runs, and exceptions are forwarded as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
    
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  
  }

  /// <summary>
  /// Returns the override's boolean with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The key collection is returned as a raw handle. Exceptions are forwarded and then thrown again
  /// in C#, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::System.Exception e) {
    
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  
  }

  /// <summary>
  /// Array N lists the exact parameter types that SwigDerivedClassHasMethod uses for method N. An
  /// empty array matches only the parameterless overload. Changing an entry means a real override
  /// may no longer be detected.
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
  /// <summary>
  /// Index 12 uses string and index 13 uses OdDAI_Entity, which tells the two isInstanceOf
  /// overloads apart. Indices 14 and 15 do the same for isKindOf.
  /// </summary>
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
  /// <summary>
  /// Index 22 has a string first parameter and index 23 has OdDAI_ExplicitAttribute, which
  /// separates the two putAttr overloads. Both take OdRxValue as the second parameter.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
