/*
 * Wraps a native expanded-uncertainty entity object for .NET and exposes its coverage factor, its
 * class and attribute protocol, and its creation, casting and disposal through calls into
 * DOMAINMODEL_GlobalsPINVOKE. Each call from .NET goes to native code through swigCPtr and is
 * followed by a check that rethrows any exception the native side left pending. Calls in the other
 * direction exist only for members that a .NET subclass overrides. The public constructor
 * registers one delegate per overridden member with the native object, and each delegate's handler
 * turns raw pointers into wrappers, calls the override, and hands back a raw pointer, a plain
 * value or a forwarded error. SwigDerivedClassHasMethod drives both directions, so overriding a
 * member changes which native entry point the wrapper calls and whether a callback is installed
 * for it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends Domainmodel_StandardUncertainty. The base wrapper keeps its own upcast pointer, while
/// this class keeps the pointer typed for its own native entry points, so both must stay in step
/// during construction and disposal.
/// </summary>
public class Domainmodel_ExpandedUncertainty : Domainmodel_StandardUncertainty {
  /// <summary>
  /// Native pointer for this type, paired with this wrapper in a HandleRef so the wrapper stays
  /// reachable until each P/Invoke call that receives it returns. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates handed to native code in SwigDirectorConnect are kept in these fields so the
  /// garbage collector cannot reclaim them while native code may still call them. A field stays
  /// null when the matching member is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_ExpandedUncertainty_0 swigDelegate0;
  private SwigDelegateDomainmodel_ExpandedUncertainty_1 swigDelegate1;
  private SwigDelegateDomainmodel_ExpandedUncertainty_2 swigDelegate2;
  private SwigDelegateDomainmodel_ExpandedUncertainty_3 swigDelegate3;
  private SwigDelegateDomainmodel_ExpandedUncertainty_4 swigDelegate4;
  private SwigDelegateDomainmodel_ExpandedUncertainty_5 swigDelegate5;
  private SwigDelegateDomainmodel_ExpandedUncertainty_6 swigDelegate6;
  private SwigDelegateDomainmodel_ExpandedUncertainty_7 swigDelegate7;
  private SwigDelegateDomainmodel_ExpandedUncertainty_8 swigDelegate8;
  private SwigDelegateDomainmodel_ExpandedUncertainty_9 swigDelegate9;
  private SwigDelegateDomainmodel_ExpandedUncertainty_10 swigDelegate10;
  private SwigDelegateDomainmodel_ExpandedUncertainty_11 swigDelegate11;
  private SwigDelegateDomainmodel_ExpandedUncertainty_12 swigDelegate12;
  private SwigDelegateDomainmodel_ExpandedUncertainty_13 swigDelegate13;
  private SwigDelegateDomainmodel_ExpandedUncertainty_14 swigDelegate14;
  private SwigDelegateDomainmodel_ExpandedUncertainty_15 swigDelegate15;
  private SwigDelegateDomainmodel_ExpandedUncertainty_16 swigDelegate16;
  private SwigDelegateDomainmodel_ExpandedUncertainty_17 swigDelegate17;
  private SwigDelegateDomainmodel_ExpandedUncertainty_18 swigDelegate18;
  private SwigDelegateDomainmodel_ExpandedUncertainty_19 swigDelegate19;
  private SwigDelegateDomainmodel_ExpandedUncertainty_20 swigDelegate20;
  private SwigDelegateDomainmodel_ExpandedUncertainty_21 swigDelegate21;
  private SwigDelegateDomainmodel_ExpandedUncertainty_22 swigDelegate22;
  private SwigDelegateDomainmodel_ExpandedUncertainty_23 swigDelegate23;
  private SwigDelegateDomainmodel_ExpandedUncertainty_24 swigDelegate24;
  private SwigDelegateDomainmodel_ExpandedUncertainty_25 swigDelegate25;
  private SwigDelegateDomainmodel_ExpandedUncertainty_26 swigDelegate26;
  private SwigDelegateDomainmodel_ExpandedUncertainty_27 swigDelegate27;
  private SwigDelegateDomainmodel_ExpandedUncertainty_28 swigDelegate28;
  private readonly object locker = new object();

/// <summary>
/// Wraps an existing native pointer. The base receives the pointer converted by the upcast entry
/// point, and cMemoryOwn tells Dispose whether it must delete the native object. This constructor
/// does not call SwigDirectorConnect, so no callbacks are installed for objects wrapped this way.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExpandedUncertainty(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// Returns the handle to pass to native calls. A null wrapper maps to a zero pointer instead of
/// throwing, so a null argument reaches native code as a null pointer.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExpandedUncertainty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. swigCMemOwn is cleared before the delete and the
  /// handle is zeroed afterwards, so a second Dispose finds a zero handle and goes straight to
  /// base.Dispose. A wrapper that does not own its pointer only drops the handle and never deletes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExpandedUncertainty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base wrapper is called even when this handle was already zero, so it can release its
      // own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor, which is shared by the type rather than tied to an
  /// instance. It is wrapped through GetRXObject with false as the second flag, the same flags isA
  /// and queryX use.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    // Native failures are not thrown across the P/Invoke boundary. They are recorded as pending
    // and rethrown here as .NET exceptions, so this check has to follow each native call before
    // its result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for its runtime class. When a subclass overrides isA, the call goes to
  /// the SwigExplicit entry point. That entry runs the native class's own implementation instead of
  /// dispatching virtually back into .NET, which would reach the override again and recurse.
  /// Otherwise the ordinary virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_isASwigExplicitDomainmodel_ExpandedUncertainty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule as isA, keyed on swigMethodTypes0. protocolClass is passed as its
  /// native pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_queryXSwigExplicitDomainmodel_ExpandedUncertainty(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native setup for the given entity definition. No instance is involved, so it can run
  /// before any object of this type exists.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model. It is wrapped with true as GetRXObject's
  /// second flag, unlike desc and isA, which pass false.
  /// </summary>
  public static Domainmodel_ExpandedUncertainty createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model));
    Domainmodel_ExpandedUncertainty ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExpandedUncertainty>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic OdRxObject to this wrapper type through the native cast entry point. The
  /// result is wrapped with the same flags as createObject.
  /// </summary>
  public static Domainmodel_ExpandedUncertainty cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    Domainmodel_ExpandedUncertainty ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExpandedUncertainty>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the coverage factor directly from the native object. Nothing is cached on the .NET side,
  /// so each call crosses into native code and sees the current native value.
  /// </summary>
  public double getCoverageFactor() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_getCoverageFactor(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the value through unchanged and applies no range check of its own. An error raised by
  /// the native setter surfaces through the pending-exception check that follows.
  /// </summary>
  public void setCoverageFactor(double CoverageFactor) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_setCoverageFactor(swigCPtr, CoverageFactor);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The order of steps matters. The
  /// pending-exception check runs before anything uses swigCPtr. SwigDirectorConnect needs the
  /// native object to exist so it can attach callbacks for overridden members. The delegates are
  /// passed to DelegateHolder only after they have been created.
  /// </summary>
  public Domainmodel_ExpandedUncertainty() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExpandedUncertainty(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // For a plain instance with no overrides, every delegate stays null, but the connect call
    // still runs.
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var memManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override-aware dispatch as isA, keyed on swigMethodTypes17, then wraps the
  /// returned native value pointer in a new OdRxValue.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The native result is wrapped with ownership set to false. A pending-exception check follows
    // this call, as in the other attribute methods.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_getAttrSwigExplicitDomainmodel_ExpandedUncertainty(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, wrapped with the same flags as isA. Dispatch
  /// follows the isA rule, keyed on swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_getInstanceTypeSwigExplicitDomainmodel_ExpandedUncertainty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_getInstanceType(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes one attribute by name. The value goes to native code as its pointer, and the boolean
  /// result comes straight from native code. Overriding putAttr(string, OdRxValue) in a subclass
  /// switches this call to the explicit entry point.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_putAttrSwigExplicitDomainmodel_ExpandedUncertainty(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code whether the named attribute holds a value, with the override check keyed on
  /// the string overload's swigMethodTypes18.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_testAttrSwigExplicitDomainmodel_ExpandedUncertainty(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. The method returns nothing, so errors reach the caller only
  /// through the pending-exception check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_unsetAttrSwigExplicitDomainmodel_ExpandedUncertainty(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of a native object's class name from a raw pointer. It needs no wrapper
  /// instance, so it can run before a wrapper of the right type has been chosen.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that creates a native instance without a model. It is wrapped with the
  /// same flags as createObject(model).
  /// </summary>
  public static Domainmodel_ExpandedUncertainty createObject() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_createObject__SWIG_1();
    Domainmodel_ExpandedUncertainty ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExpandedUncertainty>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Installs native callbacks for the virtual members a subclass overrides. Each check pairs a
  /// member name with its parameter-type array, so the two forms of isInstanceOf, isKindOf,
  /// testAttr and putAttr are tested and connected separately. Members that are not overridden
  /// leave their delegate null. All 29 slots are then passed to the connect call in fixed order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExpandedUncertainty_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExpandedUncertainty_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExpandedUncertainty_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExpandedUncertainty_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExpandedUncertainty_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExpandedUncertainty_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExpandedUncertainty_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExpandedUncertainty_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExpandedUncertainty_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExpandedUncertainty_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExpandedUncertainty_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExpandedUncertainty_11(SwigDirectorMethodowningModel);
    // Two overloads share this name. swigMethodTypes12 matches the string form and
    // swigMethodTypes13 the OdDAI_Entity form, so each form gets its own delegate and slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExpandedUncertainty_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExpandedUncertainty_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExpandedUncertainty_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExpandedUncertainty_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExpandedUncertainty_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExpandedUncertainty_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExpandedUncertainty_18(SwigDirectorMethodtestAttr);
    // testAttr by name and testAttr by OdDAI_Attribute are separate slots, 18 and 19. Overriding
    // only one of them connects only that slot.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExpandedUncertainty_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExpandedUncertainty_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExpandedUncertainty_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExpandedUncertainty_22(SwigDirectorMethodputAttr);
    // Slot 23 covers the putAttr overload taking an OdDAI_ExplicitAttribute. The wrapper's own
    // putAttr override checks only slot 22's string form.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExpandedUncertainty_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExpandedUncertainty_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExpandedUncertainty_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExpandedUncertainty_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExpandedUncertainty_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExpandedUncertainty_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments are positional, numbered 0 to 28 like the delegate types. Moving one would
    // bind a callback to a different native member.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExpandedUncertainty_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the most-derived declaration of the named member, found with exactly
  /// the given parameter types, lies in a subclass. For a plain instance GetMethod finds this
  /// class's own method, and IsSubclassOf of the same type is false. For a subclass that overrides
  /// isA, DeclaringType is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Both public and non-public instance members are searched. The exact type array selects one
    // overload; for example, an empty array picks the parameterless isA.
    var swigMethod = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    return swigMethod.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExpandedUncertainty));
  }

  /// <summary>
  /// Parameter types that identify the managed queryX overload for SwigDerivedClassHasMethod. The
  /// delegate below is the native-facing form, which receives the class as a raw pointer.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExpandedUncertainty_0(global::System.IntPtr protocolClass);

  /// <summary>
  /// Native callback for queryX. It wraps the incoming pointer with both GetRXObject flags false,
  /// calls the .NET override, and returns the raw handle of the result through OdRxObject.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// An empty type array matches only a parameterless isA.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExpandedUncertainty_1();

  /// <summary>
  /// Native callback for isA. It returns the raw handle of the class descriptor that the override
  /// produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  public delegate void SwigDelegateDomainmodel_ExpandedUncertainty_2(global::System.IntPtr pSource);

  /// <summary>
  /// Native copyFrom callback. It returns nothing, so any exception is caught and forwarded to
  /// native code instead of leaving this method. The clauses run from OdEdEmptyInput and
  /// OdEdOtherInput through OdError to any Exception; the last case is forwarded as its text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr _pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(_pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  public delegate int SwigDelegateDomainmodel_ExpandedUncertainty_3();

  /// <summary>
  /// Returns the drawable type converted to int, the delegate's return type. The cast to
  /// OdGiDrawable calls the member as that type declares it.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int swigRawResult = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return swigRawResult;
  }

  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  public delegate bool SwigDelegateDomainmodel_ExpandedUncertainty_4();

  /// <summary>
  /// Returns the boolean from isPersistent through the OdGiDrawable view without conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExpandedUncertainty_5();

  /// <summary>
  /// Value-returning callbacks with error handling run their body in an immediately invoked Func.
  /// Each catch forwards the error to native code and then rethrows, because every path of the
  /// lambda must either return an IntPtr or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<global::System.IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  public delegate void SwigDelegateDomainmodel_ExpandedUncertainty_6(global::System.IntPtr pGsNode);

  /// <summary>
  /// Wraps the cache pointer with both flags false before handing it to setGsNode on the
  /// OdGiDrawable view. Errors are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExpandedUncertainty_7();

  /// <summary>
  /// Returns the raw handle of the cache object from gsNode, taken through the OdGiDrawable view.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate void SwigDelegateDomainmodel_ExpandedUncertainty_8(global::System.IntPtr arg0);

  /// <summary>
  /// Wraps the viewport draw context with both flags false and passes it to subViewportDraw. Errors
  /// are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr vd) {
    try {
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate uint SwigDelegateDomainmodel_ExpandedUncertainty_9(global::System.IntPtr vd);

  /// <summary>
  /// Returns the flag bits from subViewportDrawLogicalFlags unchanged as a uint, after wrapping the
  /// draw context the same way subViewportDraw does.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    uint swigRawResult = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return swigRawResult;
  }

  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  public delegate uint SwigDelegateDomainmodel_ExpandedUncertainty_10();

  /// <summary>
  /// Returns the regen support flags from the OdGiDrawable view unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExpandedUncertainty_11();

  /// <summary>
  /// Returns the raw handle of the owning model, taken through the OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_ExpandedUncertainty_12(string entityName);

  /// <summary>
  /// String overload. The entity name crosses as a string, so no pointer wrapping is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_ExpandedUncertainty_13(global::System.IntPtr entityDef);

  /// <summary>
  /// Definition overload. The entity pointer is wrapped with both flags false before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_ExpandedUncertainty_14(string entityName);

  /// <summary>
  /// Kind-of check by entity name. Like isInstanceOf, it is connected separately from its
  /// definition overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_ExpandedUncertainty_15(global::System.IntPtr entityDef);

  /// <summary>
  /// Kind-of check by entity definition, wrapped the same way as isInstanceOf__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExpandedUncertainty_16();

  /// <summary>
  /// Returns the raw handle of the entity definition from getInstanceType on the
  /// OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExpandedUncertainty_17(string attrName);

  /// <summary>
  /// Calls getAttr on the OdDAI_OdDAIObjectSDAI view and returns the native pointer of the value.
  /// Errors use the same forward-and-rethrow pattern as id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<global::System.IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_ExpandedUncertainty_18(string explicitAttrName);

  /// <summary>
  /// Attribute test by name. The string is passed straight to the OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  public delegate bool SwigDelegateDomainmodel_ExpandedUncertainty_19(global::System.IntPtr attribute);

  /// <summary>
  /// Unlike most callbacks here, this one wraps the attribute with true as GetRXObject's second
  /// flag. The explicit-attribute putAttr callback does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  public delegate void SwigDelegateDomainmodel_ExpandedUncertainty_20();

  /// <summary>
  /// Parameterless void callback. Errors are forwarded to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  public delegate void SwigDelegateDomainmodel_ExpandedUncertainty_21();

  /// <summary>
  /// Parameterless void callback, matching setInverseCounterParts, with errors forwarded the same
  /// way.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_ExpandedUncertainty_22(string explicitAttrName, global::System.IntPtr val);

  /// <summary>
  /// Wraps the incoming value pointer in an OdRxValue constructed with false, as getAttr does, and
  /// returns the override's boolean result directly.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_ExpandedUncertainty_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);

  /// <summary>
  /// Explicit-attribute overload. The attribute is wrapped with true as the second flag, the value
  /// is wrapped as in the string form, and the boolean result is passed back unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  public delegate void SwigDelegateDomainmodel_ExpandedUncertainty_24(string explicitAttrName);

  /// <summary>
  /// Void callback for unsetAttr. Errors are forwarded to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate int SwigDelegateDomainmodel_ExpandedUncertainty_25(global::System.IntPtr otherInstance);

  /// <summary>
  /// Wraps the other instance with both flags false and converts the comparison result to int, the
  /// native delegate's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate void SwigDelegateDomainmodel_ExpandedUncertainty_26(global::System.IntPtr otherInstance);

  /// <summary>
  /// Void callback. The other instance is wrapped with both flags false, and errors are forwarded
  /// as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate bool SwigDelegateDomainmodel_ExpandedUncertainty_27(global::System.IntPtr otherInstance);

  /// <summary>
  /// Returns the override's boolean for copyFromEarlyImpl. The other instance is wrapped the same
  /// way as in copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExpandedUncertainty_28();

  /// <summary>
  /// Returns the raw handle of the key collection from getDynamicAttributesKeyData. It uses the
  /// same Func wrapper as id, so errors are forwarded to native code and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<global::System.IntPtr>(() => {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

}

}
