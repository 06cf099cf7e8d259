/*
 * Wraps a native point-on-surface entity of a data model so managed code can create, cast, query
 * and edit it. It also lets managed subclasses override its virtual methods so that native code
 * calls back into them. Each public method passes the stored native pointer to a matching entry in
 * DOMAINMODEL_GlobalsPINVOKE, then checks the pending-exception slot and throws any staged error
 * before returning. When constructed from managed code, the native object is created first, then
 * SwigDirectorConnect uses reflection to find which virtual methods the runtime type overrides and
 * registers delegates for just those. When native code invokes one of them, the matching private
 * forwarder turns raw pointers into managed wrappers, calls the override, and passes the result or
 * the error back, while Dispose releases the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each instance holds two native views: the base class keeps the upcast pointer, while swigCPtr
/// here keeps the pointer to this exact type, which every call in this class uses.
/// </summary>
public class Domainmodel_PointOnSurface : Domainmodel_Point {
  /// <summary>
  /// Delegate slots 0 to 28, one per overridable native virtual method; slot N pairs with
  /// swigMethodTypesN and SwigDelegateDomainmodel_PointOnSurface_N. A slot stays null unless the
  /// runtime type overrides that method, and the field keeps the delegate reachable from this
  /// object for as long as native code may call it.
  /// </summary>
  SwigDelegateDomainmodel_PointOnSurface_0 swigDelegate0;
  SwigDelegateDomainmodel_PointOnSurface_1 swigDelegate1;
  SwigDelegateDomainmodel_PointOnSurface_2 swigDelegate2;
  SwigDelegateDomainmodel_PointOnSurface_3 swigDelegate3;
  SwigDelegateDomainmodel_PointOnSurface_4 swigDelegate4;
  SwigDelegateDomainmodel_PointOnSurface_5 swigDelegate5;
  SwigDelegateDomainmodel_PointOnSurface_6 swigDelegate6;
  SwigDelegateDomainmodel_PointOnSurface_7 swigDelegate7;
  SwigDelegateDomainmodel_PointOnSurface_8 swigDelegate8;
  SwigDelegateDomainmodel_PointOnSurface_9 swigDelegate9;
  SwigDelegateDomainmodel_PointOnSurface_10 swigDelegate10;
  SwigDelegateDomainmodel_PointOnSurface_11 swigDelegate11;
  SwigDelegateDomainmodel_PointOnSurface_12 swigDelegate12;
  SwigDelegateDomainmodel_PointOnSurface_13 swigDelegate13;
  SwigDelegateDomainmodel_PointOnSurface_14 swigDelegate14;
  SwigDelegateDomainmodel_PointOnSurface_15 swigDelegate15;
  SwigDelegateDomainmodel_PointOnSurface_16 swigDelegate16;
  SwigDelegateDomainmodel_PointOnSurface_17 swigDelegate17;
  SwigDelegateDomainmodel_PointOnSurface_18 swigDelegate18;
  SwigDelegateDomainmodel_PointOnSurface_19 swigDelegate19;
  SwigDelegateDomainmodel_PointOnSurface_20 swigDelegate20;
  SwigDelegateDomainmodel_PointOnSurface_21 swigDelegate21;
  SwigDelegateDomainmodel_PointOnSurface_22 swigDelegate22;
  SwigDelegateDomainmodel_PointOnSurface_23 swigDelegate23;
  SwigDelegateDomainmodel_PointOnSurface_24 swigDelegate24;
  SwigDelegateDomainmodel_PointOnSurface_25 swigDelegate25;
  SwigDelegateDomainmodel_PointOnSurface_26 swigDelegate26;
  SwigDelegateDomainmodel_PointOnSurface_27 swigDelegate27;
  SwigDelegateDomainmodel_PointOnSurface_28 swigDelegate28;

  /// <summary>
  /// Native pointer of this exact type, wrapped in a HandleRef tied to this object so the wrapper
  /// is not collected during a native call that uses it; it is set to zero once disposed.
  /// </summary>
  HandleRef swigCPtr;

  object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn says whether Dispose must delete the native
  /// object. The base receives the pointer after the upcast conversion, while this class keeps the
  /// unconverted one.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PointOnSurface(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle used to pass an instance to native calls; a null argument yields a zero
  /// pointer, so native code receives null rather than this method throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PointOnSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper so two concurrent disposals cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
lock(this) {
    // A zero handle means the object was already disposed or never wrapped a native pointer, so
    // there is nothing to release.
    if(swigCPtr.Handle != IntPtr.Zero) {
      // Only a wrapper that owns the native object deletes it; wrappers created with cMemoryOwn
      // false just drop their pointer. The flag is cleared before the delete, so a repeated call
      // can never delete twice.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PointOnSurface(swigCPtr);
      }
      // Zeroing the handle makes a second Dispose skip straight to the base call, and any later
      // call through this wrapper passes a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // The base releases its own upcast view, and it is called on every Dispose, even when the
    // handle was already zero.
    base.Dispose(disposing);
}
}

  
  /// <summary>
  /// Returns the runtime class descriptor of this entity type without needing an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_desc(), false, true);
    // Native failures do not cross the boundary as exceptions; they are stored in the pending slot
    // and rethrown here, which is why every call in this class checks it right after the native
    // call returns.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, this method is reached only through that override
  /// calling base.isA(). It then uses the explicit native entry, which runs the native
  /// implementation directly instead of dispatching virtually back into the override. Without an
  /// override, the normal virtual native entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_isASwigExplicitDomainmodel_PointOnSurface(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same explicit-versus-virtual choice as isA, keyed by swigMethodTypes0, so only an
  /// override taking a single OdRxClass counts; a null protocolClass is passed as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_queryXSwigExplicitDomainmodel_PointOnSurface(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that hands an entity definition for this type to the native side; a null entity
  /// goes through as a zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it; the parameterless overload
  /// further down creates one through the other native entry, without a model.
  /// </summary>
  public static Domainmodel_PointOnSurface createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PointOnSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PointOnSurface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object to this type through the native cast entry; a null argument is
  /// passed as a zero pointer.
  /// </summary>
  public static Domainmodel_PointOnSurface cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PointOnSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PointOnSurface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For both attributes, each getter wraps the returned native identifier in a new OdDAIObjectId,
  /// and each setter passes the identifier's native pointer, so a null identifier reaches native
  /// code as a zero pointer.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getBasicSurface() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_getBasicSurface(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBasicSurface(QUALENIX.Sdai.sdai.OdDAIObjectId BasicSurface) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_setBasicSurface(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(BasicSurface));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getParameter() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_getParameter(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setParameter(QUALENIX.Sdai.sdai.OdDAIObjectId Parameter) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_setParameter(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Parameter));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gets an attribute by name. The override check uses swigMethodTypes17, so only getAttr(string)
  /// in a subclass selects the explicit native entry, and the returned pointer is wrapped in a new
  /// OdRxValue.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_getAttrSwigExplicitDomainmodel_PointOnSurface(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getInstanceType uses slot 16, which has no parameters, and wraps the returned entity
  /// definition through GetRXObject.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_getInstanceTypeSwigExplicitDomainmodel_PointOnSurface(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// swigMethodTypes22 is {string, OdRxValue}, so an override of putAttr(string, OdRxValue)
  /// switches this call to the explicit entry. A subclass that overrides only
  /// putAttr(OdDAI_ExplicitAttribute, OdRxValue), which matches slot 23, does not switch it.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_putAttrSwigExplicitDomainmodel_PointOnSurface(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// testAttr and unsetAttr follow the same dispatch rule with slots 18 and 24, each of which
  /// matches a single string parameter.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_testAttrSwigExplicitDomainmodel_PointOnSurface(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_unsetAttrSwigExplicitDomainmodel_PointOnSurface(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer; because it is static and
  /// takes an IntPtr, it works before any wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-free counterpart of createObject(model), using the other native overload.
  /// </summary>
  public static Domainmodel_PointOnSurface createObject() {
    Domainmodel_PointOnSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PointOnSurface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For managed construction, the native object is created first and owned by this wrapper. Then
  /// the pending check runs, the delegates are connected, this instance is handed to
  /// DelegateHolder, and the memory manager's current transaction is fetched.
  /// </summary>
  public Domainmodel_PointOnSurface() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PointOnSurface(), true) {
    // This check runs before any callback is connected, so a failed native construction throws
    // from the constructor before any delegate is registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // GetType inside SwigDirectorConnect returns the most derived runtime type even while this
    // constructor runs, so overrides declared in a subclass are detected here.
    SwigDirectorConnect();
    // This runs after SwigDirectorConnect, so the delegate fields are already set when
    // DelegateHolder receives this instance.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_PointOnSurface>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate per overridden virtual method and passes all 29 slots to native code in a
  /// single call. Slots for methods the runtime type does not override are passed as null, so
  /// native code has no managed callback for those methods.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PointOnSurface_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PointOnSurface_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PointOnSurface_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PointOnSurface_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PointOnSurface_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PointOnSurface_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PointOnSurface_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PointOnSurface_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PointOnSurface_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PointOnSurface_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PointOnSurface_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PointOnSurface_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads, and the separate type
    // arrays (12 and 13, 14 and 15, 18 and 19, 22 and 23) let each overload be detected and
    // connected to its own forwarder.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PointOnSurface_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PointOnSurface_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PointOnSurface_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PointOnSurface_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PointOnSurface_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PointOnSurface_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PointOnSurface_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PointOnSurface_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PointOnSurface_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PointOnSurface_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PointOnSurface_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PointOnSurface_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PointOnSurface_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PointOnSurface_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PointOnSurface_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PointOnSurface_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PointOnSurface_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegate order here must match the native parameter order; swapping two arguments would
    // route a native call to the wrong forwarder.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointOnSurface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Tells whether the runtime type declares its own version of a method. Reflection finds the
  /// instance method, public or not, with exactly the given parameter types, then checks whether
  /// its declaring type is a strict subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so for a plain Domainmodel_PointOnSurface the
    // lookup of isA finds the declaration here and the result is false. For a subclass that
    // overrides isA, the declaring type is that subclass and the result is true, while a method
    // declared in a base such as Domainmodel_Point also gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PointOnSurface));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls these forwarders through the delegates. Each one wraps incoming raw
  /// pointers, calls the virtual method so the subclass override runs, and returns the result's raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void forwarders catch every exception from the override and pass it to DOMAINMODEL_Globals.
  /// The OdError kinds go through throw_native_OdError and anything else goes through
  /// throw_native_exception_string as text, so the failure is handed to native code rather than
  /// escaping the callback as a managed exception.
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
  /// The enum result is cast to int because the delegate crosses to native code as a plain integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Forwarders that return a value from inside a try end each catch with throw e after reporting,
  /// because every path of a non-void method must return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
  try {
    var swigCPtr_ = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
    return swigCPtr_.Handle;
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
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  /// Returning forwarders like this one have no catch blocks, unlike the void forwarders.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The entity name arrives as a marshalled string and goes straight to the overridable string
  /// overload; the pointer overload below wraps its argument first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
  try {
    var swigCPtr_ = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
    return swigCPtr_.Handle;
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
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike most forwarders, this one requests the attribute wrapper with true as GetRXObject's
    // second flag, as the putAttr__SWIG_1 forwarder does for the explicit attribute.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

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
  /// The incoming value pointer is wrapped in a new OdRxValue before the call, so the string
  /// overload, slot 22, runs the override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Both pointers are wrapped here, so the OdDAI_ExplicitAttribute overload, slot 23, runs rather
  /// than the string one.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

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
  /// The comparison result comes back as an enum value and is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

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
  /// The instance to copy from arrives as a raw pointer and is wrapped as an
  /// OdDAI_ApplicationInstance before the override is called, and its bool result goes back
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Follows the same pattern as the id and getAttr forwarders: the collection returned by the
  /// override is reduced to its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
  try {
    var swigCPtr_ = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return swigCPtr_.Handle;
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
  /// Parameter-type lists used with SwigDerivedClassHasMethod, where entry N describes the
  /// overridable method behind delegate slot N and an empty array means the parameterless method. A
  /// subclass method whose parameters differ from its list is not treated as an override.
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
  /// Delegate signatures that native code calls, using only IntPtr, string, bool, int and uint so
  /// each value can be marshalled. Their index and parameter order must match the forwarders and
  /// the director_connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PointOnSurface_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PointOnSurface_1();
  public delegate void SwigDelegateDomainmodel_PointOnSurface_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PointOnSurface_3();
  public delegate bool SwigDelegateDomainmodel_PointOnSurface_4();
  public delegate IntPtr SwigDelegateDomainmodel_PointOnSurface_5();
  public delegate void SwigDelegateDomainmodel_PointOnSurface_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PointOnSurface_7();
  public delegate void SwigDelegateDomainmodel_PointOnSurface_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PointOnSurface_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PointOnSurface_10();
  public delegate IntPtr SwigDelegateDomainmodel_PointOnSurface_11();
  public delegate bool SwigDelegateDomainmodel_PointOnSurface_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PointOnSurface_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PointOnSurface_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PointOnSurface_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PointOnSurface_16();
  public delegate IntPtr SwigDelegateDomainmodel_PointOnSurface_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PointOnSurface_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PointOnSurface_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PointOnSurface_20();
  public delegate void SwigDelegateDomainmodel_PointOnSurface_21();
  public delegate bool SwigDelegateDomainmodel_PointOnSurface_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PointOnSurface_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PointOnSurface_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PointOnSurface_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PointOnSurface_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PointOnSurface_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PointOnSurface_28();
}

}
