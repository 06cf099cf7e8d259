/*
 * Wraps a native qualitative-uncertainty object in a managed class so callers can create, cast,
 * query and read it, and lets managed subclasses override its native virtual methods. Each public
 * method passes its handle to DOMAINMODEL_GlobalsPINVOKE and, right after the native call,
 * rethrows any exception the native side left pending. The public parameterless constructor first
 * creates the native object. SwigDirectorConnect then builds one delegate for each method a
 * subclass overrides and hands the full set to the native object, so native virtual calls come
 * back into managed code through the SwigDirectorMethod handlers, which wrap raw pointers, call
 * the virtual method and pass managed exceptions on as native errors. The swigMethodTypes arrays,
 * delegate types and delegate fields share one index per overridable method, and
 * SwigDerivedClassHasMethod uses those arrays both when connecting and when the overrides pick
 * which native entry to call.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from Domainmodel_UncertaintyQualifier. The base constructor gets the pointer converted
/// to the base type, while this class keeps its own pointer for its own native entries.
/// </summary>
public class Domainmodel_QualitativeUncertainty : Domainmodel_UncertaintyQualifier {
  /// <summary>
  /// Native pointer used by every instance call in this class. Dispose sets it to zero, and getCPtr
  /// hands it to other wrappers that need to pass this object to native code.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
#pragma warning disable 1591
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_QualitativeUncertainty(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for the garbage
    // collector while a native call that received the pointer is still running.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);

  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_QualitativeUncertainty obj) {
    // A null wrapper maps to a zero handle, so native entries receive a null pointer and the
    // managed call itself does not fail. Otherwise the stored handle is returned as it is, which
    // is zero once the wrapper has been disposed.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Can run more than once. After the first call the handle is zero, so later calls skip the
  /// native delete and only reach base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The handle is checked and cleared under one lock, so two threads disposing at the same time
    // cannot both see a nonzero handle and both delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only a wrapper that owns the native object deletes it. A wrapper built with cMemoryOwn
        // false just drops its pointer.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second pass through this block cannot
          // delete the same native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_QualitativeUncertainty(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so later calls through this
        // wrapper send a null pointer instead of a stale one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Always runs, even when the handle was already zero, so the base wrapper releases its own
      // state as well.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static. Returns the native class descriptor for this type and does not depend on any instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_desc(), false, true);
      // The native layer records an exception rather than throwing it across the boundary. This
      // check turns it into a managed throw, and every native call in the class is followed by the
      // same check.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // If a managed subclass declares its own isA, the explicit entry runs the native base
      // version directly, so a subclass that calls base.isA() does not dispatch back into its own
      // override through the director. Otherwise the ordinary virtual entry is used. queryX,
      // getAttr, getInstanceType, putAttr, testAttr and unsetAttr make the same choice with their
      // own swigMethodTypes index.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_isASwigExplicitDomainmodel_QualitativeUncertainty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // A null protocolClass becomes a null native pointer through OdRxClass.getCPtr, and the
      // returned object is wrapped with the same flags as isA.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_queryXSwigExplicitDomainmodel_QualitativeUncertainty(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static. It acts on the entity passed in, not on an instance, and a null entity reaches the
    // native side as a null pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_QualitativeUncertainty createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      // Creates the object in the given model through the first native overload, and the
      // parameterless createObject below uses the second. Unlike desc and isA, it passes true as
      // the second flag to GetRXObject.
      Domainmodel_QualitativeUncertainty ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_QualitativeUncertainty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public static Domainmodel_QualitativeUncertainty cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      // Passes true as the second flag, like createObject. A null pObj is sent to the native cast
      // as a null pointer.
      Domainmodel_QualitativeUncertainty ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_QualitativeUncertainty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public Domainmodel_MultiLingualStringSelect UncertaintyValue() {
    // The returned select value is wrapped with its flag set to true, the same flag this class's
    // own constructor uses to mark a native object as owned by its wrapper.
    Domainmodel_MultiLingualStringSelect ret = new Domainmodel_MultiLingualStringSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_UncertaintyValue(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership set to true, so disposing this wrapper
  /// deletes the native object that was just created.
  /// </summary>
  public Domainmodel_QualitativeUncertainty() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_QualitativeUncertainty(), true) {
    // Checked before connecting, so a failed native construction throws before any delegate is
    // built or handed to native code.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must come after the chained constructor because it needs swigCPtr. It finds overrides
    // through GetType(), which already reports the subclass while a base constructor runs.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The native value is wrapped with its flag set to false, unlike UncertaintyValue, which
    // passes true.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_getAttrSwigExplicitDomainmodel_QualitativeUncertainty(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Returns the entity type that describes this instance, choosing between the explicit and the
    // virtual entry in the same way as isA.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_getInstanceTypeSwigExplicitDomainmodel_QualitativeUncertainty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // val goes through OdRxValue.getCPtr, so a null value becomes a null pointer. The bool from
    // the native side is returned unchanged.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_putAttrSwigExplicitDomainmodel_QualitativeUncertainty(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Uses the type list for the string overload, index 18. The OdDAI_Attribute overload at index
    // 19 is reached only from native code through the director.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_testAttrSwigExplicitDomainmodel_QualitativeUncertainty(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Makes the same choice as the other overrides, written as if/else because there is no result
    // to return.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_unsetAttrSwigExplicitDomainmodel_QualitativeUncertainty(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so no managed object is needed to call it. Because
  /// it is protected and static, only this class and its subclasses can reach it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public static Domainmodel_QualitativeUncertainty createObject() {
      // Second native overload, which takes no model. The GetRXObject flags are the same as in the
      // model version.
      Domainmodel_QualitativeUncertainty ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_QualitativeUncertainty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Each delegate type matches one native callback signature. An IntPtr carries a native object
  /// pointer, and string, bool, int and uint pass across as values. The number in each name is the
  /// same index used by the swigDelegate fields and the swigMethodTypes arrays.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_QualitativeUncertainty_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_QualitativeUncertainty_1();
  public delegate void SwigDelegateDomainmodel_QualitativeUncertainty_2(IntPtr pSource);
  /// <summary>
  /// Returns int because SwigDirectorMethoddrawableType casts the result of drawableType to int
  /// before it crosses to native code.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_QualitativeUncertainty_3();
  public delegate bool SwigDelegateDomainmodel_QualitativeUncertainty_4();
  public delegate IntPtr SwigDelegateDomainmodel_QualitativeUncertainty_5();
  public delegate void SwigDelegateDomainmodel_QualitativeUncertainty_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_QualitativeUncertainty_7();
  public delegate void SwigDelegateDomainmodel_QualitativeUncertainty_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_QualitativeUncertainty_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_QualitativeUncertainty_10();
  public delegate IntPtr SwigDelegateDomainmodel_QualitativeUncertainty_11();
  public delegate bool SwigDelegateDomainmodel_QualitativeUncertainty_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_QualitativeUncertainty_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_QualitativeUncertainty_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_QualitativeUncertainty_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_QualitativeUncertainty_16();
  public delegate IntPtr SwigDelegateDomainmodel_QualitativeUncertainty_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_QualitativeUncertainty_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_QualitativeUncertainty_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_QualitativeUncertainty_20();
  public delegate void SwigDelegateDomainmodel_QualitativeUncertainty_21();
  public delegate bool SwigDelegateDomainmodel_QualitativeUncertainty_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_QualitativeUncertainty_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_QualitativeUncertainty_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_QualitativeUncertainty_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_QualitativeUncertainty_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_QualitativeUncertainty_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_QualitativeUncertainty_28();

  /// <summary>
  /// These delegates are kept in fields because native code holds only function pointers made from
  /// them. Without a managed reference the garbage collector could collect a delegate, and a later
  /// native callback would call into freed memory.
  /// </summary>
  private SwigDelegateDomainmodel_QualitativeUncertainty_0 swigDelegate0;
  private SwigDelegateDomainmodel_QualitativeUncertainty_1 swigDelegate1;
  private SwigDelegateDomainmodel_QualitativeUncertainty_2 swigDelegate2;
  private SwigDelegateDomainmodel_QualitativeUncertainty_3 swigDelegate3;
  private SwigDelegateDomainmodel_QualitativeUncertainty_4 swigDelegate4;
  private SwigDelegateDomainmodel_QualitativeUncertainty_5 swigDelegate5;
  private SwigDelegateDomainmodel_QualitativeUncertainty_6 swigDelegate6;
  private SwigDelegateDomainmodel_QualitativeUncertainty_7 swigDelegate7;
  private SwigDelegateDomainmodel_QualitativeUncertainty_8 swigDelegate8;
  private SwigDelegateDomainmodel_QualitativeUncertainty_9 swigDelegate9;
  private SwigDelegateDomainmodel_QualitativeUncertainty_10 swigDelegate10;
  private SwigDelegateDomainmodel_QualitativeUncertainty_11 swigDelegate11;
  private SwigDelegateDomainmodel_QualitativeUncertainty_12 swigDelegate12;
  private SwigDelegateDomainmodel_QualitativeUncertainty_13 swigDelegate13;
  private SwigDelegateDomainmodel_QualitativeUncertainty_14 swigDelegate14;
  private SwigDelegateDomainmodel_QualitativeUncertainty_15 swigDelegate15;
  private SwigDelegateDomainmodel_QualitativeUncertainty_16 swigDelegate16;
  private SwigDelegateDomainmodel_QualitativeUncertainty_17 swigDelegate17;
  private SwigDelegateDomainmodel_QualitativeUncertainty_18 swigDelegate18;
  private SwigDelegateDomainmodel_QualitativeUncertainty_19 swigDelegate19;
  private SwigDelegateDomainmodel_QualitativeUncertainty_20 swigDelegate20;
  private SwigDelegateDomainmodel_QualitativeUncertainty_21 swigDelegate21;
  private SwigDelegateDomainmodel_QualitativeUncertainty_22 swigDelegate22;
  private SwigDelegateDomainmodel_QualitativeUncertainty_23 swigDelegate23;
  private SwigDelegateDomainmodel_QualitativeUncertainty_24 swigDelegate24;
  private SwigDelegateDomainmodel_QualitativeUncertainty_25 swigDelegate25;
  private SwigDelegateDomainmodel_QualitativeUncertainty_26 swigDelegate26;
  private SwigDelegateDomainmodel_QualitativeUncertainty_27 swigDelegate27;
  private SwigDelegateDomainmodel_QualitativeUncertainty_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate only for a method that the runtime type overrides below this class, and the
  /// other fields stay null. All 29 are then passed in one call whose argument order is the slot
  /// order the native side expects. Adding or reordering a method must therefore keep its index,
  /// delegate type, field and swigMethodTypes entry in step.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_QualitativeUncertainty_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_QualitativeUncertainty_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_QualitativeUncertainty_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_QualitativeUncertainty_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_QualitativeUncertainty_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_QualitativeUncertainty_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_QualitativeUncertainty_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_QualitativeUncertainty_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_QualitativeUncertainty_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_QualitativeUncertainty_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_QualitativeUncertainty_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_QualitativeUncertainty_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, so the name alone is not enough. Type arrays 12 and 13 let
    // the lookup tell the string version from the OdDAI_Entity version, and each gets its own
    // delegate. isKindOf, testAttr and putAttr below are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_QualitativeUncertainty_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_QualitativeUncertainty_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_QualitativeUncertainty_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_QualitativeUncertainty_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_QualitativeUncertainty_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_QualitativeUncertainty_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_QualitativeUncertainty_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_QualitativeUncertainty_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_QualitativeUncertainty_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_QualitativeUncertainty_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_QualitativeUncertainty_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_QualitativeUncertainty_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_QualitativeUncertainty_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_QualitativeUncertainty_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_QualitativeUncertainty_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_QualitativeUncertainty_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_QualitativeUncertainty_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // swigCPtr is already set here because the constructor connects only after the chained
    // constructor has run. Null fields are passed as they are for methods that are not overridden.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QualitativeUncertainty_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by exact name and parameter types on the runtime type, public or not. For
  /// an overridden virtual method, GetMethod reports the most derived declaration. For example, on
  /// a plain instance isA() is declared by this class, and IsSubclassOf is false for the type
  /// itself, so the result is false. In a subclass that overrides isA(), the declaring type is that
  /// subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // The exact type array picks one overload, so isInstanceOf(string) and
      // isInstanceOf(OdDAI_Entity) are checked separately.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName,
        System.Reflection.BindingFlags.Public |
        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
        null, methodTypes, null);
      // A method declared in a base class above this one also gives false, so only overrides below
      // this class count.
      return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_QualitativeUncertainty));
  }

  /// <summary>
  /// Native code calls this for queryX. It wraps the incoming pointer with both flags false, calls
  /// the virtual queryX so that the subclass override runs, and returns the raw handle of the
  /// result. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
      // Returns the raw handle of the class descriptor from the override, or zero if the override
      // returns null.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception cannot cross into native code, so each catch hands the error to
  /// DOMAINMODEL_Globals for the native side. The clauses go from the two input errors through
  /// OdError to any Exception, so each error takes the first clause that fits it.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (Exception exc) {
        // Anything outside the OdError family is passed on only as its ToString() text.
        DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
      // The enum result is cast to int to match the int return of the delegate.
      return (int) this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
      return this.isPersistent();
  }

  /// <summary>
  /// Unlike the void handlers, each catch here ends with a throw after handing the error to the
  /// native side, because a method that returns a value must return or throw on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = this.id();
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(ret).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
        throw exc;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
        throw exc;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
        throw exc;
    } catch (Exception exc) {
        DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
        throw exc;
    }
  }

  /// <summary>
  /// Uses the same exception handling as copyFrom. The cache node from native code is wrapped with
  /// both flags false before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (Exception exc) {
        DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
      // Returns zero if the override's gsNode returns null.
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Sends a native draw call to the override, with the viewport draw object wrapped with both
  /// flags false and errors passed on as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (Exception exc) {
        DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      // The draw object is wrapped in the same way as in subViewportDraw, and the uint flags are
      // returned unchanged.
      return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
      return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model, or zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// String overload. The entity name arrives as a marshaled string and is passed on directly.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// OdDAI_Entity overload. The entity definition pointer is wrapped before the override is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return this.isKindOf(entityName);
  }

  /// <summary>
  /// Same wrapping as the OdDAI_Entity overload of isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity, or zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Handles exceptions like id. After the error is handed to the native side, the catch rethrows
  /// so that the method still has no path without a return.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = this.getAttr(attrName);
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(ret).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
        throw exc;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
        throw exc;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
        throw exc;
    } catch (Exception exc) {
        DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
        throw exc;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return this.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      // Passes true as the second flag to GetRXObject, unlike most of the other handlers, which
      // pass false.
      return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no argument. Errors from the override are passed on as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (Exception exc) {
        DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (Exception exc) {
        DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      // The incoming value is wrapped with its flag set to false, the same setting getAttr uses
      // for values that come back from native code.
      return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      // The attribute is wrapped with true as the second flag, like the attribute overload of
      // testAttr. The value is wrapped as in the string version.
      return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// No result is returned, so errors are passed on without rethrowing, as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (Exception exc) {
        DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      // The comparison result is cast to int to match the int return of the delegate.
      return (int) this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped with both flags false, and errors are passed on as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (Exception exc) {
        DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// The bool from copyFromEarlyImpl is returned unchanged, and exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, or zero for null. Like id, each catch rethrows
  /// so that every path returns or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection ret = this.getDynamicAttributesKeyData();
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(ret).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
        throw exc;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
        throw exc;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
        throw exc;
    } catch (Exception exc) {
        DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
        throw exc;
    }
  }


  /// <summary>
  /// Parameter type lists for SwigDerivedClassHasMethod, one per index, and an empty array selects
  /// the parameterless overload. A list must match the declared parameters exactly, or GetMethod
  /// finds another overload or none.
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
  /// <summary>
  /// Arrays 12 and 14 both hold string, and 13 and 15 both hold OdDAI_Entity. They are used with
  /// different method names, isInstanceOf and isKindOf, so the lookups do not collide.
  /// </summary>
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
  /// <summary>
  /// Arrays 22 and 23 split putAttr into its name-based and attribute-based overloads, and both
  /// take an OdRxValue second.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
#pragma warning restore 1591
} // class Domainmodel_QualitativeUncertainty
}
