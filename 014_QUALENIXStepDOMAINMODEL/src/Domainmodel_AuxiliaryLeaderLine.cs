/*
 * Wraps a native domain-model object that derives from Domainmodel_LeaderLine and stores the
 * object id of its controlling leader line. Each public method forwards to
 * DOMAINMODEL_GlobalsPINVOKE with the stored native handle, then throws any exception the native
 * side left pending. Overridable members call a non-virtual native entry when a managed subclass
 * overrides them, and the virtual entry otherwise. Only the parameterless constructor registers
 * director delegates, through which native virtual calls reach managed overrides. Delegate slot N
 * pairs with swigMethodTypesN, and Dispose deletes the native object only while this wrapper owns
 * it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Director delegate types, one per native virtual that a managed subclass may override. The number
/// in each name is the slot index: it matches the swigDelegateN field, the swigMethodTypesN
/// parameter list and the argument position in director_connect.
/// </summary>
public class Domainmodel_AuxiliaryLeaderLine : Domainmodel_LeaderLine {
  public delegate IntPtr SwigDelegateDomainmodel_AuxiliaryLeaderLine_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AuxiliaryLeaderLine_1();
  public delegate void SwigDelegateDomainmodel_AuxiliaryLeaderLine_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AuxiliaryLeaderLine_3();
  public delegate bool SwigDelegateDomainmodel_AuxiliaryLeaderLine_4();
  public delegate IntPtr SwigDelegateDomainmodel_AuxiliaryLeaderLine_5();
  public delegate void SwigDelegateDomainmodel_AuxiliaryLeaderLine_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AuxiliaryLeaderLine_7();
  public delegate void SwigDelegateDomainmodel_AuxiliaryLeaderLine_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AuxiliaryLeaderLine_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AuxiliaryLeaderLine_10();
  public delegate IntPtr SwigDelegateDomainmodel_AuxiliaryLeaderLine_11();
  public delegate bool SwigDelegateDomainmodel_AuxiliaryLeaderLine_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AuxiliaryLeaderLine_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AuxiliaryLeaderLine_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AuxiliaryLeaderLine_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AuxiliaryLeaderLine_16();
  public delegate IntPtr SwigDelegateDomainmodel_AuxiliaryLeaderLine_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AuxiliaryLeaderLine_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AuxiliaryLeaderLine_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AuxiliaryLeaderLine_20();
  public delegate void SwigDelegateDomainmodel_AuxiliaryLeaderLine_21();
  public delegate bool SwigDelegateDomainmodel_AuxiliaryLeaderLine_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AuxiliaryLeaderLine_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AuxiliaryLeaderLine_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AuxiliaryLeaderLine_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AuxiliaryLeaderLine_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AuxiliaryLeaderLine_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AuxiliaryLeaderLine_28();

  /// <summary>
  /// This class's own native pointer; the base class is given the upcast pointer instead. Dispose
  /// sets it to a zero handle, and getCPtr hands it to native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each field keeps one director delegate reachable for as long as this wrapper is, because
  /// native code calls through the function pointer made from it. A field stays null when the
  /// subclass does not override the matching method, and director_connect receives that null.
  /// </summary>
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_0 swigDelegate0;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_1 swigDelegate1;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_2 swigDelegate2;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_3 swigDelegate3;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_4 swigDelegate4;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_5 swigDelegate5;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_6 swigDelegate6;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_7 swigDelegate7;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_8 swigDelegate8;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_9 swigDelegate9;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_10 swigDelegate10;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_11 swigDelegate11;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_12 swigDelegate12;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_13 swigDelegate13;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_14 swigDelegate14;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_15 swigDelegate15;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_16 swigDelegate16;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_17 swigDelegate17;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_18 swigDelegate18;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_19 swigDelegate19;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_20 swigDelegate20;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_21 swigDelegate21;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_22 swigDelegate22;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_23 swigDelegate23;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_24 swigDelegate24;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_25 swigDelegate25;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_26 swigDelegate26;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_27 swigDelegate27;
  private SwigDelegateDomainmodel_AuxiliaryLeaderLine_28 swigDelegate28;
  private object locker = new Object();

  /// <summary>
  /// Adopts an existing native pointer. Base construction runs first, so the upcast pointer goes to
  /// Domainmodel_LeaderLine before swigCPtr is set. This path never calls SwigDirectorConnect, so
  /// native virtual calls on such a wrapper are not routed to managed overrides.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AuxiliaryLeaderLine(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero-handle HandleRef for null, so passing a null wrapper to a native call sends a
  /// null pointer instead of failing in managed code.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AuxiliaryLeaderLine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing at once cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A second Dispose finds the handle already zero and skips deletion, but it still calls
      // base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so no later pass can delete the
          // same native object again. A wrapper built with cMemoryOwn false only drops its handle.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AuxiliaryLeaderLine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock and on every path, so the base wrapper releases its upcast pointer
      // whether or not this level owned the native memory.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type. A pending native exception is thrown after
  /// the call, and the value just fetched is then discarded.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that overrides isA, the explicit native entry calls this
  /// class's own implementation. A subclass override that calls base.isA therefore does not pass
  /// back through the director into itself. A plain instance uses the ordinary virtual entry.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_isASwigExplicitDomainmodel_AuxiliaryLeaderLine(swigCPtr), false, true) : QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_isA(swigCPtr), false, true));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Queries the native object for a protocol extension of the given class. It picks the native
  /// entry point in the same way as isA, using swigMethodTypes0 to find an override that takes an
  /// OdRxClass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_queryXSwigExplicitDomainmodel_AuxiliaryLeaderLine(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true) : QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; hands the entity definition to the native initEntity for this type and throws any
  /// pending native error.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance in the given model. The GetRXObject flags are true, true here, while
  /// desc and isA pass false, true.
  /// </summary>
  public static Domainmodel_AuxiliaryLeaderLine createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_AuxiliaryLeaderLine ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AuxiliaryLeaderLine>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic OdRxObject to this wrapper type through the native cast. The handle is
  /// taken from OdRxObject.getCPtr, so a null pObj reaches the native side as a zero pointer.
  /// </summary>
  public static Domainmodel_AuxiliaryLeaderLine cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_AuxiliaryLeaderLine ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AuxiliaryLeaderLine>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native id in a new OdDAIObjectId, passing false as the second constructor
  /// argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getControllingLeaderLine() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_getControllingLeaderLine(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native handle to the native setter; a null id becomes a zero pointer through
  /// OdDAIObjectId.getCPtr.
  /// </summary>
  public void setControllingLeaderLine(QUALENIX.Sdai.sdai.OdDAIObjectId ControllingLeaderLine) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_setControllingLeaderLine(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ControllingLeaderLine));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads an attribute by name and wraps the native result in a new OdRxValue. The entry point is
  /// chosen as in isA, with swigMethodTypes17 matching an override that takes a string.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_getAttrSwigExplicitDomainmodel_AuxiliaryLeaderLine(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance. It uses the explicit native entry only when a
  /// subclass declares a parameterless getInstanceType override.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_getInstanceTypeSwigExplicitDomainmodel_AuxiliaryLeaderLine(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name. The result is the native return value, and a pending native
  /// exception takes precedence over it. The entry point is chosen using the (string, OdRxValue)
  /// signature in swigMethodTypes22.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_putAttrSwigExplicitDomainmodel_AuxiliaryLeaderLine(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports through the native call whether the named attribute has a value; a subclass override
  /// of testAttr(string) selects the explicit entry.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_testAttrSwigExplicitDomainmodel_AuxiliaryLeaderLine(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. The explicit or virtual native entry is chosen as in the other
  /// overrides, and any pending native exception is then thrown.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_unsetAttrSwigExplicitDomainmodel_AuxiliaryLeaderLine(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static; asks the native side for the class name of the object behind a raw pointer, without
  /// wrapping it first.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model; calls the separate createObject__SWIG_1 entry with the same
  /// GetRXObject flags as the model overload.
  /// </summary>
  public static Domainmodel_AuxiliaryLeaderLine createObject() {
    Domainmodel_AuxiliaryLeaderLine ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AuxiliaryLeaderLine>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and owns it. The pending-exception check comes before
  /// SwigDirectorConnect, so a failed native construction throws before any delegate is registered
  /// on the new pointer.
  /// </summary>
  public Domainmodel_AuxiliaryLeaderLine() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AuxiliaryLeaderLine(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the swigDelegate fields are already filled when this
    // wrapper is passed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_AuxiliaryLeaderLine>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate for each virtual that the runtime type overrides. For example, a subclass
  /// that overrides only getAttr(string) gets a non-null swigDelegate17, and every other slot stays
  /// null. The native side then calls back into managed code only for getAttr and keeps its own
  /// behaviour for the rest.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. They are told apart
    // only by the parameter arrays, so each overload has its own slot and delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AuxiliaryLeaderLine_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates are passed positionally, so a slot's place in this argument list must match
    // its number in the delegate type, field and swigMethodTypes array.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AuxiliaryLeaderLine_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with exactly the given parameter types on the runtime type, searching
  /// public and non-public instance members. It returns true only when the declaring type is a
  /// strict subclass of this class. On a plain instance, getAttr is declared here, IsSubclassOf(own
  /// type) is false, and the result is false. On a subclass Foo that overrides getAttr, the
  /// declaring type is Foo and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AuxiliaryLeaderLine));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director adapter: wraps the native class pointer without taking it over, calls the managed
  /// queryX (possibly overridden), and returns the raw handle of the result. It has no exception
  /// handling of its own.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    IntPtr zzz = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return zzz;
  }

  /// <summary>
  /// Returns the raw handle of the managed isA result to the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    IntPtr zzz = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return zzz;
  }

  /// <summary>
  /// Void director adapters catch managed exceptions so they do not unwind into native frames.
  /// Clauses are tried in order: the two input-error types, then any OdError, each passed to
  /// throw_native_OdError, and finally any other exception, passed as its ToString text.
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
  /// Calls drawableType through the OdGiDrawable cast and converts the result to int for the native
  /// caller.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int zzz = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return zzz;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool zzz = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return zzz;
  }

  /// <summary>
  /// Value-returning adapters run inside a Func so they can use the same catch chain. Each clause
  /// ends with throw; so that every path of the lambda returns or throws, as C# requires; if the
  /// native-error helper returns, the exception is rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try {
        IntPtr zzz = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
        return zzz;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    } ).Invoke();
  }

  /// <summary>
  /// Wraps the native cache pointer and forwards it to setGsNode through the OdGiDrawable cast.
  /// Errors are passed on through the usual catch chain.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the raw handle of the current gsNode through OdGiDrawable.getCPtr, with no exception
  /// handling.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    IntPtr zzz = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    return zzz;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer and calls the managed subViewportDraw. Any exception
  /// goes through the void catch chain.
  /// </summary>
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
  /// Wraps the viewport-draw pointer and returns the flags that the OdGiDrawable member computes,
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint zzz = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return zzz;
  }

  /// <summary>
  /// Returns the OdGiDrawable regen support flags unchanged; it takes no arguments and catches
  /// nothing.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint zzz = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return zzz;
  }

  /// <summary>
  /// Returns the raw handle of the owning model, obtained through the OdDAI_OdDAIObjectSDAI cast.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    IntPtr zzz = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    return zzz;
  }

  /// <summary>
  /// The name-based overload passes the string straight through and returns the managed result.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool zzz = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return zzz;
  }

  /// <summary>
  /// The entity-definition overload wraps the native pointer in an OdDAI_Entity first, using the
  /// same flags as the other wrapped arguments.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool zzz = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return zzz;
  }

  /// <summary>
  /// Same pattern as isInstanceOf: the string overload passes the name through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool zzz = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return zzz;
  }

  /// <summary>
  /// Wraps the entity pointer and returns the result of isKindOf called through the
  /// OdDAI_OdDAIObjectSDAI cast.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool zzz = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return zzz;
  }

  /// <summary>
  /// Returns the raw handle of the entity definition from the possibly overridden getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    IntPtr zzz = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    return zzz;
  }

  /// <summary>
  /// Gets the attribute value from the managed getAttr and returns its raw handle, routing any
  /// exception through the catch chain and rethrowing it.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
      try {
        IntPtr zzz = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
        return zzz;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    } ).Invoke();
  }

  /// <summary>
  /// Forwards the attribute name to testAttr and returns the boolean result without exception
  /// handling.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool zzz = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return zzz;
  }

  /// <summary>
  /// Unlike most wrapped arguments here, the attribute pointer is wrapped with true as the second
  /// GetRXObject flag; putAttr__SWIG_1 does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool zzz = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return zzz;
  }

  /// <summary>
  /// Runs the managed setInverseCounterParts; any exception is handed to the native-error helpers
  /// and not rethrown here.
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

  /// <summary>
  /// Same handling as setInverseCounterParts, for the reset direction.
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

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue, passing false as the second argument,
  /// before calling the name-based putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool zzz = putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return zzz;
  }

  /// <summary>
  /// Wraps the attribute pointer with the second GetRXObject flag set to true, and the value as in
  /// the name-based overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool zzz = putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return zzz;
  }

  /// <summary>
  /// Calls the managed unsetAttr; because that override uses the explicit native entry for
  /// subclasses, a base call from an override does not loop back here.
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

  /// <summary>
  /// Wraps the other instance, calls comparedToLateImpl, and converts its result to int for the
  /// native caller.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int zzz = (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return zzz;
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl; any exception goes through the void catch
  /// chain.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the boolean from copyFromEarlyImpl directly; unlike copyFromLateImpl, this adapter has
  /// no catch chain.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool zzz = copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return zzz;
  }

  /// <summary>
  /// Returns the raw handle of the key collection, using the value-returning catch-and-rethrow
  /// pattern.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
      try {
        IntPtr zzz = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        return zzz;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    } ).Invoke();
  }

  /// <summary>
  /// Parameter lists used to match overrides exactly: array N belongs to delegate slot N. An empty
  /// array selects the parameterless overload, and arrays 12 and 13 separate the string and
  /// OdDAI_Entity forms of isInstanceOf. These are static, so every instance reuses the same
  /// arrays.
  /// </summary>
  static private System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static private System.Type[] swigMethodTypes1 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static private System.Type[] swigMethodTypes3 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes4 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes5 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static private System.Type[] swigMethodTypes7 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private System.Type[] swigMethodTypes10 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes11 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private System.Type[] swigMethodTypes16 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static private System.Type[] swigMethodTypes20 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes21 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static private System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static private System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private System.Type[] swigMethodTypes28 = new System.Type[] {  };
}

}
