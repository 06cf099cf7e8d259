/*
 * Exposes a native planned-activity entity to managed code and lets managed subclasses override
 * its virtual methods. Each public method forwards to a DOMAINMODEL_GlobalsPINVOKE entry point
 * with this object's HandleRef, wraps any returned pointer in a managed object, and throws any
 * exception the native side left pending. Overridable methods use reflection to choose between the
 * native virtual entry and an explicit one, depending on whether a managed subclass overrides
 * them. Objects built with the default constructor register delegates with the native object, so
 * native virtual calls come back into managed overrides through the private SwigDirectorMethod
 * callbacks. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper that keeps its own handle to the native object, separate from the handle held by
/// the Domainmodel_Activity base. It can also serve as a base class whose overrides native code
/// will call.
/// </summary>
public class Domainmodel_PlannedActivity : QUALENIX.Step.DOMAINMODEL.Domainmodel_Activity {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PlannedActivity(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PlannedActivity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object when this wrapper owns it, then hands off to the base Dispose. It
  /// runs under a lock on this object so that concurrent calls cannot both pass the handle check.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier call already released the object. A second Dispose
      // therefore skips the delete and only repeats base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so the native delete for this wrapper can
          // run at most once, even if Dispose is entered again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PlannedActivity(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls
        // through this wrapper pass a null pointer instead of a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base releases its own handle. The base handle came from the upcast pointer, and this
      // class does not release it.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor for this type. It uses new to hide the base's desc, so the descriptor
  /// returned depends on the static type named in the call, not on the object's runtime type.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_desc(), false, true);
    // The native side records a failure instead of throwing across the boundary. This check turns
    // that recorded failure into a managed exception right after the call. Every forwarding method
    // in this class repeats the same step.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the native virtual isA calls back into that override. A
  /// base.isA() call from inside the override therefore has to take the explicit entry point, which
  /// does not dispatch virtually, or it would keep calling itself. Without an override, the
  /// ordinary native virtual call is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_isASwigExplicitDomainmodel_PlannedActivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses its native entry the same way isA does. The protocol class is passed as a raw handle,
  /// so a null protocolClass reaches native code as a null pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_queryXSwigExplicitDomainmodel_PlannedActivity(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup that passes the given entity definition's handle to native code. A null entity is
  /// passed as a null pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance associated with the given model and returns it wrapped. It passes
  /// true where desc and isA pass false as the second GetRXObject argument. Keep that value when
  /// editing.
  /// </summary>
  public static Domainmodel_PlannedActivity createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PlannedActivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlannedActivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object into this type through the native cast entry. A null pObj reaches
  /// native code as a null pointer.
  /// </summary>
  public static Domainmodel_PlannedActivity cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PlannedActivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlannedActivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new select wrapper around the native result and marks it as owning that
  /// value (cMemoryOwn true). The caller holds a separate object per call and should dispose it.
  /// </summary>
  public QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect VersionId() {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_VersionId(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as VersionId: a new owning wrapper for each call, here around the
  /// period-or-date select that the native getter returns.
  /// </summary>
  public QUALENIX.Step.DOMAINMODEL.Domainmodel_PeriodOrDateSelect PlannedEndDate() {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_PeriodOrDateSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_PeriodOrDateSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_PlannedEndDate(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as VersionId: a new owning wrapper for each call, here around the
  /// event-or-date select that the native getter returns.
  /// </summary>
  public QUALENIX.Step.DOMAINMODEL.Domainmodel_EventOrDateSelect PlannedStartDate() {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_EventOrDateSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_EventOrDateSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_PlannedStartDate(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. Only this constructor wires up overrides,
  /// so a managed subclass must be created through it for native code to see its overrides.
  /// </summary>
  public Domainmodel_PlannedActivity() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PlannedActivity(), true) {
    // The pending check runs before the director connect, so a failed native construction throws
    // before any delegates are registered against the returned pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must follow the creation of the native object, because the connect call passes
    // swigCPtr, which the chained constructor has just set.
    SwigDirectorConnect();
    // Passes this wrapper to the kernel's DelegateHolder right after its delegates are created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager(); memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// The native value is wrapped with cMemoryOwn false, so disposing the returned OdRxValue does
  /// not delete it. The method chooses its native entry the same way isA does.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_getAttrSwigExplicitDomainmodel_PlannedActivity(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type. It chooses between the
  /// explicit and virtual native entries the same way isA does.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_getInstanceTypeSwigExplicitDomainmodel_PlannedActivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result of writing val to the named attribute. val is passed as a raw handle
  /// and is not wrapped or copied here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_putAttrSwigExplicitDomainmodel_PlannedActivity(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named attribute is set, by choosing an explicit or virtual native entry as
  /// isA does.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_testAttrSwigExplicitDomainmodel_PlannedActivity(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value, so it uses an if/else statement instead of a conditional expression to
  /// choose the native entry.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_unsetAttrSwigExplicitDomainmodel_PlannedActivity(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base version and returns the native class name of the object at ptr. It takes a raw
  /// pointer, not a wrapper.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that takes no model and calls a separate native creation entry. Its wrapping and
  /// ownership flags are the same as the model overload's.
  /// </summary>
  public static Domainmodel_PlannedActivity createObject() {
    Domainmodel_PlannedActivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlannedActivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer to the native object as this type. HandleRef keeps this wrapper reachable until each
  /// native call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// These fields hold the callback delegates for the whole lifetime of the wrapper. Native code
  /// keeps only function pointers, so a delegate that was collected would leave native code calling
  /// freed memory. A field stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_PlannedActivity_0 swigDelegate0;
  private SwigDelegateDomainmodel_PlannedActivity_1 swigDelegate1;
  private SwigDelegateDomainmodel_PlannedActivity_2 swigDelegate2;
  private SwigDelegateDomainmodel_PlannedActivity_3 swigDelegate3;
  private SwigDelegateDomainmodel_PlannedActivity_4 swigDelegate4;
  private SwigDelegateDomainmodel_PlannedActivity_5 swigDelegate5;
  private SwigDelegateDomainmodel_PlannedActivity_6 swigDelegate6;
  private SwigDelegateDomainmodel_PlannedActivity_7 swigDelegate7;
  private SwigDelegateDomainmodel_PlannedActivity_8 swigDelegate8;
  private SwigDelegateDomainmodel_PlannedActivity_9 swigDelegate9;
  private SwigDelegateDomainmodel_PlannedActivity_10 swigDelegate10;
  private SwigDelegateDomainmodel_PlannedActivity_11 swigDelegate11;
  private SwigDelegateDomainmodel_PlannedActivity_12 swigDelegate12;
  private SwigDelegateDomainmodel_PlannedActivity_13 swigDelegate13;
  private SwigDelegateDomainmodel_PlannedActivity_14 swigDelegate14;
  private SwigDelegateDomainmodel_PlannedActivity_15 swigDelegate15;
  private SwigDelegateDomainmodel_PlannedActivity_16 swigDelegate16;
  private SwigDelegateDomainmodel_PlannedActivity_17 swigDelegate17;
  private SwigDelegateDomainmodel_PlannedActivity_18 swigDelegate18;
  private SwigDelegateDomainmodel_PlannedActivity_19 swigDelegate19;
  private SwigDelegateDomainmodel_PlannedActivity_20 swigDelegate20;
  private SwigDelegateDomainmodel_PlannedActivity_21 swigDelegate21;
  private SwigDelegateDomainmodel_PlannedActivity_22 swigDelegate22;
  private SwigDelegateDomainmodel_PlannedActivity_23 swigDelegate23;
  private SwigDelegateDomainmodel_PlannedActivity_24 swigDelegate24;
  private SwigDelegateDomainmodel_PlannedActivity_25 swigDelegate25;
  private SwigDelegateDomainmodel_PlannedActivity_26 swigDelegate26;
  private SwigDelegateDomainmodel_PlannedActivity_27 swigDelegate27;
  private SwigDelegateDomainmodel_PlannedActivity_28 swigDelegate28;

  /// <summary>
  /// Callback signatures that native code calls. Object arguments and results cross as raw IntPtr,
  /// enums as int, and flag sets as uint. The number in each name matches the delegate field and
  /// the swigMethodTypes array with the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PlannedActivity_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PlannedActivity_1();
  public delegate void SwigDelegateDomainmodel_PlannedActivity_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PlannedActivity_3();
  public delegate bool SwigDelegateDomainmodel_PlannedActivity_4();
  public delegate IntPtr SwigDelegateDomainmodel_PlannedActivity_5();
  public delegate void SwigDelegateDomainmodel_PlannedActivity_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PlannedActivity_7();
  public delegate void SwigDelegateDomainmodel_PlannedActivity_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PlannedActivity_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PlannedActivity_10();
  public delegate IntPtr SwigDelegateDomainmodel_PlannedActivity_11();
  public delegate bool SwigDelegateDomainmodel_PlannedActivity_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlannedActivity_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PlannedActivity_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlannedActivity_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PlannedActivity_16();
  public delegate IntPtr SwigDelegateDomainmodel_PlannedActivity_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PlannedActivity_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PlannedActivity_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PlannedActivity_20();
  public delegate void SwigDelegateDomainmodel_PlannedActivity_21();
  public delegate bool SwigDelegateDomainmodel_PlannedActivity_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PlannedActivity_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PlannedActivity_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PlannedActivity_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PlannedActivity_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PlannedActivity_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PlannedActivity_28();

  /// <summary>
  /// Builds one delegate for each overridable method that the runtime type actually overrides, then
  /// registers all 29 slots with the native object in a single call. A null slot makes native code
  /// keep its own implementation for that method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PlannedActivity_0(SwigDirectorMethodqueryX);
    // isInstanceOf, isKindOf, testAttr and putAttr are checked twice, each time with a different
    // parameter-type array, because each overload gets its own slot and is detected separately.
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PlannedActivity_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PlannedActivity_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PlannedActivity_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PlannedActivity_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PlannedActivity_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PlannedActivity_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PlannedActivity_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PlannedActivity_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PlannedActivity_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PlannedActivity_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PlannedActivity_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PlannedActivity_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PlannedActivity_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PlannedActivity_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PlannedActivity_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PlannedActivity_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PlannedActivity_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PlannedActivity_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PlannedActivity_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PlannedActivity_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PlannedActivity_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PlannedActivity_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PlannedActivity_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PlannedActivity_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PlannedActivity_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PlannedActivity_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PlannedActivity_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PlannedActivity_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The argument order here must match the numbered slots the native connect entry expects.
    // Swapping two delegates would send native calls to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedActivity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Detects a managed override by looking up the method with its exact parameter types and asking
  /// whether the declaring type is a strict subclass of this class. For a plain
  /// Domainmodel_PlannedActivity the declaring type is this class itself, and IsSubclassOf returns
  /// false for a type compared with itself. The lookup runs on every call, and the result is not
  /// cached.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Because the parameter types are given, overloads are told apart. For example,
    // isInstanceOf(string) and isInstanceOf(OdDAI_Entity) resolve to different methods through
    // swigMethodTypes12 and swigMethodTypes13.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PlannedActivity));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the incoming class pointer, calls the virtual queryX
  /// (which runs the managed override), and returns the raw handle of the result. A null result
  /// maps to IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception must not unwind through native frames. Each catch therefore hands the
  /// error to a native throw helper instead. Kernel error types go through throw_native_OdError,
  /// and anything else is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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

  /// <summary>
  /// The enum result is cast to int to match the delegate's int return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Same exception conversion as the void callbacks. This method has to return a value, so each
  /// catch ends with throw e: C# requires every path to return or throw. throw e also resets the
  /// exception's stack trace.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return (IntPtr)QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

  /// <summary>
  /// Returns the raw handle of the cache node, or IntPtr.Zero when gsNode returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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

  /// <summary>
  /// Wraps the viewport pointer and passes it to the override. The uint flags come back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's handle, or IntPtr.Zero when owningModel returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload callback for the entity-definition form. The pointer is wrapped before the managed
  /// isInstanceOf is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue produced by the override. On failure it converts the
  /// exception and then rethrows, as the id callback does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return (IntPtr)QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Passes true as the second GetRXObject argument where most callbacks pass false. Keep it as is
  /// when editing.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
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

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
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

  /// <summary>
  /// The incoming value is wrapped with cMemoryOwn false, so disposing the wrapper inside the
  /// override never deletes the value that native code passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, (QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps both the attribute definition (with a true second GetRXObject argument) and the value
  /// (not owned), then calls the putAttr overload that takes an explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), (QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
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

  /// <summary>
  /// The managed comparison result is cast to int to fit the delegate signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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

  /// <summary>
  /// Wraps the other instance and returns the override's bool result directly, with no exception
  /// conversion.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from the override. On failure it converts and
  /// rethrows, like the other callbacks that return a value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return (IntPtr)QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  }

  /// <summary>
  /// Parameter-type lists that SwigDerivedClassHasMethod uses to pick the exact overload to look
  /// up. The index matches the delegate and slot with the same number. An empty array matches only
  /// the parameterless overload.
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
  /// <summary>
  /// Two-argument signature for putAttr(string, OdRxValue). swigMethodTypes23 below matches the
  /// overload that takes an explicit attribute instead of a name.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
