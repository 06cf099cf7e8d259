/*
 * Wraps a native target-circle domain object so that C# code can use it through P/Invoke calls
 * into DOMAINMODEL_GlobalsPINVOKE, and lets C# subclasses override its virtual methods so native
 * code calls back into managed code. Each public wrapper passes swigCPtr to a native entry point
 * and then rethrows any exception the native side left pending. The default constructor creates
 * the native object and then wires up callbacks. Reflection decides which virtual methods a
 * subclass overrides, and only those get a delegate that is handed to native code. Each callback
 * turns native pointers into managed wrappers, calls the managed method, and turns managed
 * exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Adds a Diameter object-id accessor pair to the placed-target base. It overrides the attribute,
/// type-query and class-descriptor members so that each goes to this class's native entry points.
/// </summary>
public class Domainmodel_TargetCircle : Domainmodel_PlacedTarget {
  /// <summary>
  /// Handle to this class's own native object, which is not the upcast pointer the base class
  /// holds. It becomes zero after Dispose, and getCPtr returns it to other wrappers.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Each callback delegate is kept in a field for as long as the object lives. A slot stays null
  /// when the runtime type does not override the matching method, and native code then uses its own
  /// implementation for that slot.
  /// </summary>
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_0 swigDelegate0;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_1 swigDelegate1;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_2 swigDelegate2;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_3 swigDelegate3;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_4 swigDelegate4;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_5 swigDelegate5;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_6 swigDelegate6;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_7 swigDelegate7;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_8 swigDelegate8;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_9 swigDelegate9;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_10 swigDelegate10;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_11 swigDelegate11;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_12 swigDelegate12;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_13 swigDelegate13;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_14 swigDelegate14;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_15 swigDelegate15;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_16 swigDelegate16;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_17 swigDelegate17;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_18 swigDelegate18;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_19 swigDelegate19;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_20 swigDelegate20;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_21 swigDelegate21;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_22 swigDelegate22;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_23 swigDelegate23;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_24 swigDelegate24;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_25 swigDelegate25;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_26 swigDelegate26;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_27 swigDelegate27;
  private Domainmodel_TargetCircle.SwigDelegateDomainmodel_TargetCircle_28 swigDelegate28;
  object locker = new object();

  
  /// <summary>
  /// Wraps an existing native pointer. The base class gets the upcast pointer from the native side,
  /// because the base-class view of the object may not sit at the same address. cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TargetCircle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a P/Invoke
    // call that received the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null wrapper becomes a zero handle, so
  /// native code receives a null pointer and the call does not throw in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_TargetCircle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object at most once. The lock keeps two concurrent Dispose calls from both
  /// getting past the handle check.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited. It is cleared before the native delete, so a second
        // Dispose or a finalizer run afterwards finds no ownership and deletes nothing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TargetCircle(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so later calls through this wrapper
        // pass a null pointer and do not reach a freed or foreign object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every path, including when the handle was already zero, so
      // the base can release its own upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor shared by every target circle. It is static and hides the base
  /// version, so the result depends on the static type named at the call.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_desc(), false, true);
    // Native calls cannot throw across the P/Invoke boundary, so the native side records an error
    // instead. This check turns that record into a managed exception right after the call, and
    // every wrapper below repeats it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the explicit native entry runs the native class's own
  /// implementation. The plain entry dispatches virtually, and for an overridden method that would
  /// route back through the callback into the managed override, so a base call from the override
  /// would loop.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_isASwigExplicitDomainmodel_TargetCircle(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA. The lookup uses the parameter list in
  /// swigMethodTypes0, so only an override taking a single OdRxClass counts. A null protocolClass
  /// reaches native code as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_queryXSwigExplicitDomainmodel_TargetCircle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native setup for the given entity definition. The entity is passed as its handle, so a
  /// null entity becomes a null pointer.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it. The GetRXObject flags here
  /// differ in their first value from those in desc and isA, so the wrapper for a newly created
  /// object is built with different settings than a lookup result.
  /// </summary>
  public new static Domainmodel_TargetCircle createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_TargetCircle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TargetCircle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native cast of any runtime object to this class. It uses the same GetRXObject flags as
  /// createObject, and the result depends on what the native side returns for an object of a
  /// different class.
  /// </summary>
  public new static Domainmodel_TargetCircle cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_TargetCircle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TargetCircle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the Diameter attribute as an object id wrapped without ownership (false), so disposing
  /// the returned id does not free native data.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDiameter() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_getDiameter(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the id's native handle as the new Diameter. Passing null sends a zero handle.
  /// </summary>
  public void setDiameter(QUALENIX.Sdai.sdai.OdDAIObjectId Diameter) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_setDiameter(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Diameter));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads an attribute by name. It uses the explicit entry when a subclass overrides
  /// getAttr(string), with the parameter list from swigMethodTypes17. The result is wrapped as a
  /// non-owning OdRxValue.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_getAttrSwigExplicitDomainmodel_TargetCircle(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance. It chooses between entry points by
  /// checking for a parameterless getInstanceType override (swigMethodTypes16).
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_getInstanceTypeSwigExplicitDomainmodel_TargetCircle(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name. Only the string overload is checked here (swigMethodTypes22), so
  /// an override of the ExplicitAttribute overload does not change which entry this method calls.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_putAttrSwigExplicitDomainmodel_TargetCircle(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests an attribute by name. The check looks for the string overload (swigMethodTypes18), not
  /// the OdDAI_Attribute overload in slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_testAttrSwigExplicitDomainmodel_TargetCircle(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears an attribute by name. It returns nothing, so only the pending-exception check reports
  /// failures.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_unsetAttrSwigExplicitDomainmodel_TargetCircle(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the native class name for a raw pointer. It takes an IntPtr rather than a
  /// wrapper, so callers can ask before any wrapper exists.
  /// </summary>
  protected new static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without a model. It differs from the model overload only in which
  /// native entry it calls.
  /// </summary>
  public new static Domainmodel_TargetCircle createObject() {
    Domainmodel_TargetCircle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TargetCircle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native constructor runs first and the wrapper owns the result. The pending check comes
  /// before the callbacks are connected, so a failed construction throws before any delegate
  /// reaches native code.
  /// </summary>
  public Domainmodel_TargetCircle() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TargetCircle(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, because it registers the
    // callbacks on that native object.
    SwigDirectorConnect();
    // Hands this object to DelegateHolder, which keeps the callback delegates reachable. Native
    // code holds only function pointers, and those do not keep a delegate alive for the garbage
    // collector.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_TargetCircle>(this);
    // Fetches the memory manager and asks it for the current transaction. The returned value is
    // not used here.
    var memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate per overridden virtual method and registers all of them in one native
  /// call. For a plain Domainmodel_TargetCircle every check is false, so all 29 slots are null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with the parameter types at the same index in
    // swigMethodTypes. Names are matched exactly, so a renamed override is not detected.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_TargetCircle_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_TargetCircle_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_TargetCircle_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_TargetCircle_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_TargetCircle_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_TargetCircle_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_TargetCircle_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_TargetCircle_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_TargetCircle_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_TargetCircle_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_TargetCircle_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_TargetCircle_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each take two slots. Their parameter type
    // arrays tell the overloads apart, so overriding only one overload connects only that slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_TargetCircle_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_TargetCircle_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_TargetCircle_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_TargetCircle_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_TargetCircle_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_TargetCircle_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_TargetCircle_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_TargetCircle_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_TargetCircle_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_TargetCircle_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_TargetCircle_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_TargetCircle_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_TargetCircle_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_TargetCircle_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_TargetCircle_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_TargetCircle_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_TargetCircle_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native slot order 0 to 28. Each null argument leaves that
    // slot with its native behaviour.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCircle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type declares an override of the named method with exactly the
  /// given parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type, including inherited
    // ones. The lookup returns the most derived declaration matching the exact signature.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself. For a plain Domainmodel_TargetCircle, isA is
    // declared here and the result is false. For a subclass overriding isA, the declaring type is
    // that subclass and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TargetCircle));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX. It wraps the native class pointer without taking ownership, calls the
  /// managed queryX (so the override runs), and returns the raw handle of the result. A null result
  /// becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Callback for isA. It returns the native pointer of whatever class descriptor the override
  /// returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom, which returns nothing. Any managed exception is caught and passed to
  /// the native side, so it does not unwind through native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // Specific error types are forwarded as native errors. Any other exception is forwarded as
      // its ToString text, so native code sees the message and stack trace.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for drawableType. The cast to OdGiDrawable reaches that type's member, and the enum
  /// is passed to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Callback for isPersistent, returned unchanged as bool.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callback for id. The lambda body must return or throw on every path, so each catch rethrows
  /// after forwarding the error to the native side. This gives the method a value-returning shape
  /// even when the call fails.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    // The Func is created and invoked at once, only so that try and catch can wrap an expression
    // that returns a value.
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret =QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // This is reached only if the native forwarding call returns. The rethrow still leaves the
        // method without returning a pointer.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Callback for setGsNode. The cache pointer is wrapped without ownership, and exceptions are
  /// forwarded the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for gsNode. It returns the handle of the managed result, and a null node becomes a
  /// zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for subViewportDrawLogicalFlags. It wraps the viewport-draw pointer without ownership
  /// and returns the flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Callback for owningModel. The cast to OdDAI_OdDAIObjectSDAI reaches that type's member, and
  /// the model is returned as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isInstanceOf. It wraps the pointer without ownership before the
  /// check. The isKindOf overloads below follow the same pattern.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Callback for getAttr. It uses the same Func plus rethrow shape as the id callback, so every
  /// exit either returns a handle or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret =QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// OdDAI_Attribute overload of testAttr. Unlike most callbacks, it passes true as GetRXObject's
  /// flag when wrapping the pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true));
  }

  /// <summary>
  /// Callback for setInverseCounterParts, which takes no arguments. Exceptions are forwarded to
  /// native code rather than propagated.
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
    } catch (global::System.Exception e) {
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// String overload of putAttr. The value pointer is wrapped as a non-owning OdRxValue, and the
  /// bool result goes back to native code. Exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// ExplicitAttribute overload of putAttr. The attribute is wrapped with GetRXObject's flag set to
  /// true, while the value wrapper does not own its pointer.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for comparedToLateImpl. It wraps the other instance without ownership and passes the
  /// comparison result to native code as int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for copyFromEarlyImpl. The bool result goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Callback for getDynamicAttributesKeyData. It uses the Func plus rethrow shape, and a null
  /// collection becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod. Index n belongs to callback slot n, so the
  /// order of these arrays must follow SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload, so an overload of the same name with
  /// parameters is not detected as an override.
  /// </summary>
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
  /// <summary>
  /// isInstanceOf(string) and isInstanceOf(OdDAI_Entity) (slots 12 and 13) share a name, and only
  /// these arrays tell them apart. The same holds for isKindOf in slots 14 and 15.
  /// </summary>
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
  /// The two putAttr overloads (slots 22 and 23) differ only in their first parameter: an attribute
  /// name here, an OdDAI_ExplicitAttribute object in the next array.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Delegate types for the native callback slots. Object arguments and results cross the boundary
  /// as IntPtr, and names cross as string. Each signature must match what native code calls through
  /// the matching slot.
  /// </summary>
  public delegate IntPtr 

SwigDelegateDomainmodel_TargetCircle_0(IntPtr protocolClass);
  public delegate IntPtr 

SwigDelegateDomainmodel_TargetCircle_1();
  public delegate int 

SwigDelegateDomainmodel_TargetCircle_3();
  public delegate bool 

SwigDelegateDomainmodel_TargetCircle_4();
  public delegate IntPtr 

SwigDelegateDomainmodel_TargetCircle_5();
  /// <summary>
  /// These delegate types are declared out of numeric order. What links each one to its slot is the
  /// number in its name, not its position here.
  /// </summary>
  public delegate void 

SwigDelegateDomainmodel_TargetCircle_2(IntPtr pSource);
  public delegate void 

SwigDelegateDomainmodel_TargetCircle_6(IntPtr pGsNode);
  public delegate IntPtr 

SwigDelegateDomainmodel_TargetCircle_7();
  public delegate void 

SwigDelegateDomainmodel_TargetCircle_8(IntPtr arg0);
  /// <summary>
  /// Matches subViewportDrawLogicalFlags, whose uint result carries the flags back to native code.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_TargetCircle_9(IntPtr vd);
  public delegate uint 

SwigDelegateDomainmodel_TargetCircle_10();
  public delegate IntPtr 

SwigDelegateDomainmodel_TargetCircle_11();
  public delegate bool 

SwigDelegateDomainmodel_TargetCircle_12(string entityName);
  public delegate bool 

SwigDelegateDomainmodel_TargetCircle_13(IntPtr entityDef);
  public delegate bool 

SwigDelegateDomainmodel_TargetCircle_14(string entityName);
  public delegate bool 

SwigDelegateDomainmodel_TargetCircle_15(IntPtr entityDef);
  public delegate IntPtr 

SwigDelegateDomainmodel_TargetCircle_16();
  public delegate IntPtr 

SwigDelegateDomainmodel_TargetCircle_17(string attrName);
  public delegate bool 

SwigDelegateDomainmodel_TargetCircle_18(string explicitAttrName);
  public delegate bool 

SwigDelegateDomainmodel_TargetCircle_19(IntPtr attribute);
  public delegate void 

SwigDelegateDomainmodel_TargetCircle_20();
  public delegate void 

SwigDelegateDomainmodel_TargetCircle_21();
  /// <summary>
  /// Matches the string overload of putAttr. val is the raw OdRxValue pointer that the callback
  /// wraps without ownership.
  /// </summary>
  public delegate bool 

SwigDelegateDomainmodel_TargetCircle_22(string explicitAttrName, IntPtr val);
  public delegate bool 

SwigDelegateDomainmodel_TargetCircle_23(IntPtr explicitAttr, IntPtr val);
  public delegate void 

SwigDelegateDomainmodel_TargetCircle_24(string explicitAttrName);
  /// <summary>
  /// Matches comparedToLateImpl, with the comparison result carried back to native code as int.
  /// </summary>
  public delegate int 

SwigDelegateDomainmodel_TargetCircle_25(IntPtr otherInstance);
  public delegate void 

SwigDelegateDomainmodel_TargetCircle_26(IntPtr otherInstance);
  public delegate bool 

SwigDelegateDomainmodel_TargetCircle_27(IntPtr otherInstance);
  /// <summary>
  /// Matches getDynamicAttributesKeyData, which returns the key collection as a raw pointer.
  /// </summary>
  public delegate IntPtr 

SwigDelegateDomainmodel_TargetCircle_28();
}

}
