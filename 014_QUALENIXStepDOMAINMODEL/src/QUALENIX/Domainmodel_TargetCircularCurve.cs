/*
 * Exposes a native domain-model entity as a managed class whose calls all go through
 * `DOMAINMODEL_GlobalsPINVOKE`. Each wrapper passes the stored native pointer and, once the native
 * call returns, checks `SWIGPendingException` so that a native error becomes a managed exception.
 * The methods that can be overridden choose between two native entry points, depending on whether
 * the runtime type overrides them. In the opposite direction, the parameterless constructor hands
 * native code one delegate for each method a subclass overrides, so native virtual calls reach the
 * managed overrides. `Dispose` releases the native object only when this wrapper owns it, and then
 * clears the stored pointer.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace QUALENIX {
namespace Step {
namespace DOMAINMODEL {

/// <summary>
/// Holds its own native pointer alongside the base class's. The pointer the base receives comes
/// from a separate native upcast call on the same address.
/// </summary>
public class Domainmodel_TargetCircularCurve : Domainmodel_PlacedTarget
{
  /// <summary>
  /// Native address of this object as this class sees it. `HandleRef` keeps this wrapper reachable
  /// until each P/Invoke call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. `cMemoryOwn` is passed to the base and decides whether
  /// `Dispose` later deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TargetCircularCurve(IntPtr cPtr, bool cMemoryOwn)
    : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    // Kept separate from the base's pointer because the base was given the upcast result, which
    // need not equal `cPtr`.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when this object is passed to native code as an argument.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_TargetCircularCurve obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than the
    // call throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safe to call more than once. The first call deletes the native object if it is owned and
  /// zeroes the pointer. Later calls find a zero handle and only reach `base.Dispose`.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Serializes concurrent `Dispose` calls on the same wrapper, so the ownership check and the
    // delete cannot interleave.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so no path through this method can issue a
          // second delete for the same pointer.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TargetCircularCurve(swigCPtr);
        }
        // Zeroed even when the wrapper did not own the object, so `getCPtr` and later calls hand
        // native code a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, so the base's own cleanup happens whether or not this level deleted
      // anything.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the native class descriptor for this entity type
  /// and throws any pending native error before returning.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides `isA`, the explicit native entry runs this class's own native
  /// implementation. The plain entry would dispatch virtually, and a managed override that calls
  /// `base.isA()` would reach itself again through the connected delegate.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_isASwigExplicitDomainmodel_TargetCircularCurve(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice between the explicit and plain native entries as `isA`. `protocolClass`
  /// goes through `getCPtr`, so null arrives in native code as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_queryXSwigExplicitDomainmodel_TargetCircularCurve(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup call that takes only the entity's native pointer. Like every wrapper here, it
  /// throws after the call if the native side left an exception pending.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside `model`. Unlike `desc` and `isA`, this passes `true` as the
  /// second flag to `GetRXObject`. The parameterless overload further down does the same.
  /// </summary>
  public static Domainmodel_TargetCircularCurve createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_TargetCircularCurve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TargetCircularCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static conversion of any RX object to this type through a native cast call. The flags match
  /// those of `createObject`.
  /// </summary>
  public static Domainmodel_TargetCircularCurve cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_TargetCircularCurve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TargetCircularCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native id in a new `OdDAIObjectId` constructed with `false`. That is the
  /// same second argument the `cMemoryOwn` constructors use for wrappers that must not delete their
  /// object.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDiameter() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_getDiameter(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native pointer through; a null id becomes a zero handle if `getCPtr` behaves
  /// like this class's own.
  /// </summary>
  public void setDiameter(QUALENIX.Sdai.sdai.OdDAIObjectId Diameter) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_setDiameter(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Diameter));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Attribute access by name. It selects the explicit or plain native entry in the same way as
  /// `isA`, using the single-string signature in `swigMethodTypes17`.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_getAttrSwigExplicitDomainmodel_TargetCircularCurve(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition from native code. The override check uses the parameterless
  /// signature in `swigMethodTypes16`.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_getInstanceTypeSwigExplicitDomainmodel_TargetCircularCurve(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the override with (`string`, `OdRxValue`) from `swigMethodTypes22`, so the other
  /// `putAttr` overload, taking an explicit-attribute object, never affects which entry this call
  /// uses.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_putAttrSwigExplicitDomainmodel_TargetCircularCurve(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string overload of `testAttr` is wrapped here. Its override is found through
  /// `swigMethodTypes18`, while `swigMethodTypes19` is used for the attribute-object overload in
  /// `SwigDirectorConnect`.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_testAttrSwigExplicitDomainmodel_TargetCircularCurve(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both branches return nothing, so the pending-exception check after them is the only way a
  /// native failure reaches the caller.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_unsetAttrSwigExplicitDomainmodel_TargetCircularCurve(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can ask native code for the class name before
  /// any wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless counterpart of `createObject(model)`, calling the second native creation
  /// overload.
  /// </summary>
  public static Domainmodel_TargetCircularCurve createObject() {
    Domainmodel_TargetCircularCurve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TargetCircularCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owned native object through the `(IntPtr, bool)` constructor, which sets
  /// `swigCPtr` first. Connecting the director afterwards matters because `director_connect` needs
  /// that pointer. A pending native error is thrown before any delegate is connected.
  /// </summary>
  public Domainmodel_TargetCircularCurve() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TargetCircularCurve(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_TargetCircularCurve>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private Object locker = new Object();
  /// <summary>
  /// Each delegate type matches one native callback signature. The number N ties it to
  /// `swigMethodTypesN`, the field `swigDelegateN` and the Nth delegate argument of
  /// `director_connect`, 29 in all, numbered 0 to 28.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_TargetCircularCurve_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_TargetCircularCurve_1();
  public delegate void SwigDelegateDomainmodel_TargetCircularCurve_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_TargetCircularCurve_3();
  public delegate bool SwigDelegateDomainmodel_TargetCircularCurve_4();
  public delegate IntPtr SwigDelegateDomainmodel_TargetCircularCurve_5();
  public delegate void SwigDelegateDomainmodel_TargetCircularCurve_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_TargetCircularCurve_7();
  public delegate void SwigDelegateDomainmodel_TargetCircularCurve_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_TargetCircularCurve_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_TargetCircularCurve_10();
  public delegate IntPtr SwigDelegateDomainmodel_TargetCircularCurve_11();
  public delegate bool SwigDelegateDomainmodel_TargetCircularCurve_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_TargetCircularCurve_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_TargetCircularCurve_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_TargetCircularCurve_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_TargetCircularCurve_16();
  public delegate IntPtr SwigDelegateDomainmodel_TargetCircularCurve_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_TargetCircularCurve_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_TargetCircularCurve_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_TargetCircularCurve_20();
  public delegate void SwigDelegateDomainmodel_TargetCircularCurve_21();
  public delegate bool SwigDelegateDomainmodel_TargetCircularCurve_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_TargetCircularCurve_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_TargetCircularCurve_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_TargetCircularCurve_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_TargetCircularCurve_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_TargetCircularCurve_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_TargetCircularCurve_28();

  /// <summary>
  /// Exact parameter lists for the reflection lookup in `SwigDerivedClassHasMethod`. An empty array
  /// selects the parameterless overload. Overloads with the same name, such as `testAttr` at 18 and
  /// 19, are told apart only by these arrays.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };

  /// <summary>
  /// Stored in fields rather than locals so that each delegate stays referenced as long as this
  /// wrapper does. A delegate reclaimed by the garbage collector would leave native code with a
  /// dead callback.
  /// </summary>
  private SwigDelegateDomainmodel_TargetCircularCurve_0 swigDelegate0;
  private SwigDelegateDomainmodel_TargetCircularCurve_1 swigDelegate1;
  private SwigDelegateDomainmodel_TargetCircularCurve_2 swigDelegate2;
  private SwigDelegateDomainmodel_TargetCircularCurve_3 swigDelegate3;
  private SwigDelegateDomainmodel_TargetCircularCurve_4 swigDelegate4;
  private SwigDelegateDomainmodel_TargetCircularCurve_5 swigDelegate5;
  private SwigDelegateDomainmodel_TargetCircularCurve_6 swigDelegate6;
  private SwigDelegateDomainmodel_TargetCircularCurve_7 swigDelegate7;
  private SwigDelegateDomainmodel_TargetCircularCurve_8 swigDelegate8;
  private SwigDelegateDomainmodel_TargetCircularCurve_9 swigDelegate9;
  private SwigDelegateDomainmodel_TargetCircularCurve_10 swigDelegate10;
  private SwigDelegateDomainmodel_TargetCircularCurve_11 swigDelegate11;
  private SwigDelegateDomainmodel_TargetCircularCurve_12 swigDelegate12;
  private SwigDelegateDomainmodel_TargetCircularCurve_13 swigDelegate13;
  private SwigDelegateDomainmodel_TargetCircularCurve_14 swigDelegate14;
  private SwigDelegateDomainmodel_TargetCircularCurve_15 swigDelegate15;
  private SwigDelegateDomainmodel_TargetCircularCurve_16 swigDelegate16;
  private SwigDelegateDomainmodel_TargetCircularCurve_17 swigDelegate17;
  private SwigDelegateDomainmodel_TargetCircularCurve_18 swigDelegate18;
  private SwigDelegateDomainmodel_TargetCircularCurve_19 swigDelegate19;
  private SwigDelegateDomainmodel_TargetCircularCurve_20 swigDelegate20;
  private SwigDelegateDomainmodel_TargetCircularCurve_21 swigDelegate21;
  private SwigDelegateDomainmodel_TargetCircularCurve_22 swigDelegate22;
  private SwigDelegateDomainmodel_TargetCircularCurve_23 swigDelegate23;
  private SwigDelegateDomainmodel_TargetCircularCurve_24 swigDelegate24;
  private SwigDelegateDomainmodel_TargetCircularCurve_25 swigDelegate25;
  private SwigDelegateDomainmodel_TargetCircularCurve_26 swigDelegate26;
  private SwigDelegateDomainmodel_TargetCircularCurve_27 swigDelegate27;
  private SwigDelegateDomainmodel_TargetCircularCurve_28 swigDelegate28;

  /// <summary>
  /// For each virtual method, a delegate is created only when the runtime type overrides it. The
  /// others stay null, and all 29 are passed to native code in the fixed order given by their
  /// numbers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_TargetCircularCurve_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_TargetCircularCurve_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_TargetCircularCurve_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_TargetCircularCurve_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_TargetCircularCurve_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_TargetCircularCurve_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_TargetCircularCurve_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_TargetCircularCurve_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_TargetCircularCurve_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_TargetCircularCurve_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_TargetCircularCurve_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_TargetCircularCurve_11(SwigDirectorMethodowningModel);
    // The two `isInstanceOf` overloads are checked separately, so a subclass may override one and
    // not the other and still get exactly one delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_TargetCircularCurve_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_TargetCircularCurve_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_TargetCircularCurve_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_TargetCircularCurve_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_TargetCircularCurve_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_TargetCircularCurve_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_TargetCircularCurve_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_TargetCircularCurve_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_TargetCircularCurve_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_TargetCircularCurve_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_TargetCircularCurve_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_TargetCircularCurve_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_TargetCircularCurve_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_TargetCircularCurve_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_TargetCircularCurve_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_TargetCircularCurve_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_TargetCircularCurve_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Registers the callbacks against `swigCPtr`. The argument order must match the numbering of
    // the delegate types, or native code would call a callback with the wrong signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircularCurve_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Uses reflection on the runtime type, including non-public members, to find the instance method
  /// with exactly the given parameter types. The result is true only when that method is declared
  /// in a strict subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: on a plain instance, `isA` is found on this class itself. `IsSubclassOf` is false
    // for a type compared with itself, so the result is false. In `class Foo :
    // Domainmodel_TargetCircularCurve` that overrides `isA`, the declaring type is `Foo` and the
    // result is true. For `copyFrom`, which is not overridden here, the declaring type is an
    // ancestor and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TargetCircularCurve));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entered from native code only when a subclass overrides `queryX`. It wraps the incoming
  /// pointer, calls the virtual method so the override runs, and returns the result's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native code receives only the raw address from `.Handle`; the managed wrapper returned by
  /// `isA` is not passed across.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns nothing to native code, so failures are reported through the native error helpers
  /// instead of leaving this method as managed exceptions. The specific input-error types are
  /// caught before `OdError` and the general `Exception` last. The last branch forwards only the
  /// `ToString` text.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the result to `int` to fit the native callback's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)base.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  /// <summary>
  /// The lambda lets `try`/`catch` sit inside an expression that yields an `IntPtr`. Each handler
  /// reports to native code and then rethrows, because a value-returning body in C# must end every
  /// path with a `return` or a `throw`.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
      try {
        HandleRef ret =QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(base.id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Wraps the graphics-node pointer and forwards it to the inherited `setGsNode`, reporting any
  /// failure through the same handlers as `copyFrom`.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      base.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The inherited node is converted back to a raw address for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  /// <summary>
  /// Same shape as `setGsNode`: wrap the pointer, call the inherited implementation, report
  /// failures natively.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      base.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the inherited flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return base.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model as a raw pointer for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload wraps the pointer first, while the name overload above passes
  /// the string directly.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return base.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return base.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Gives native code the entity definition as a raw address.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  /// <summary>
  /// Calls the virtual `getAttr`, so an override's value is returned. This uses the same
  /// lambda-and-rethrow form as `SwigDirectorMethodid`.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => {
      try {
        HandleRef ret =QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this one passes `true` as the second flag to `GetRXObject` when
  /// wrapping the attribute pointer. `putAttr__SWIG_1` does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return base.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the virtual `setInverseCounterParts`, so the subclass override executes. Failures are
  /// reported to native code instead of being thrown onward.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of `setInverseCounterParts` for the reset step, with the same error routing.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value with `false` as the second argument and calls the virtual `putAttr`,
  /// returning its result as is.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Native callback for the explicit-attribute overload of `putAttr`. The attribute object is
  /// wrapped before the call and the value is wrapped as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual `unsetAttr` and routes failures to the native error helpers, because nothing
  /// is returned to the caller.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the comparison result to `int` for the native callback signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another instance through the virtual method, with failures reported natively in
  /// the same way as the other callbacks that return nothing.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's `bool` directly. No `catch` handlers surround this call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the key collection as a raw pointer. It uses the lambda with report-then-rethrow so
  /// that every path either returns or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => {
      try {
        HandleRef ret =QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

}

}
}
}
