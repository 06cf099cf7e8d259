/*
 * Wraps a native next-assembly-occurrence-usage object in a managed class that keeps its native
 * pointer and forwards each call through DOMAINMODEL_GlobalsPINVOKE. After every native call, the
 * wrapper throws any exception the native side left pending. When a managed subclass overrides one
 * of the virtual methods, the public constructor builds a delegate for each override and registers
 * them all with the native object, so native code can call back into managed code. Each callback
 * turns raw pointers into managed wrappers, calls the managed method and hands the result back as
 * a handle, turning managed exceptions into native errors. Dispose deletes the native object only
 * when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_NextAssemblyOccurrenceUsage : Domainmodel_AssemblyOccurrenceRelationship {
  /// <summary>
  /// Native pointer for this class's own view of the object. The constructor sets it, Dispose
  /// resets it to a zero handle, and getCPtr returns it to other wrappers that pass this object to
  /// native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable native slot. Slot n here matches swigMethodTypesn and
  /// the delegate type whose name ends in _n. A field stays null unless the runtime type overrides
  /// the matching method. Keeping the delegates in fields means they stay reachable for as long as
  /// this wrapper does, while native code holds only the callback pointer.
  /// </summary>
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_0 swigDelegate0;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_1 swigDelegate1;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_2 swigDelegate2;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_3 swigDelegate3;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_4 swigDelegate4;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_5 swigDelegate5;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_6 swigDelegate6;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_7 swigDelegate7;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_8 swigDelegate8;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_9 swigDelegate9;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_10 swigDelegate10;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_11 swigDelegate11;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_12 swigDelegate12;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_13 swigDelegate13;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_14 swigDelegate14;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_15 swigDelegate15;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_16 swigDelegate16;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_17 swigDelegate17;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_18 swigDelegate18;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_19 swigDelegate19;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_20 swigDelegate20;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_21 swigDelegate21;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_22 swigDelegate22;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_23 swigDelegate23;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_24 swigDelegate24;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_25 swigDelegate25;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_26 swigDelegate26;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_27 swigDelegate27;
  private SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_28 swigDelegate28;
  private object locker = new object();
  /// <summary>
  /// Passes the upcast pointer to the base class, so the base wraps its own subobject, while this
  /// level keeps the original cPtr. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_NextAssemblyOccurrenceUsage(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument gives a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_NextAssemblyOccurrenceUsage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so concurrent disposals of the same wrapper are serialized. The
  /// nonzero-handle test makes a second call a no-op at this level. Ownership is cleared before the
  /// native delete, so the object is deleted at most once. base.Dispose runs on every call,
  /// including when this level's handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_NextAssemblyOccurrenceUsage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: needs no instance and returns the native class descriptor for this type. As in every
  /// wrapper here, a native error is stored as a pending exception and rethrown right after the
  /// call returns.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type declares its own parameterless isA (swigMethodTypes1), the call goes to
  /// the native entry point ending in ExplicitDomainmodel_NextAssemblyOccurrenceUsage. Otherwise it
  /// goes to the plain entry point.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_isASwigExplicitDomainmodel_NextAssemblyOccurrenceUsage(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the native entry point the same way as isA, using the one-OdRxClass signature in
  /// swigMethodTypes0. A null protocolClass is passed as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_queryXSwigExplicitDomainmodel_NextAssemblyOccurrenceUsage(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static pass-through: hands the entity definition's handle to native initialization and
  /// surfaces any pending native exception.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. A null model is sent as a zero handle.
  /// The result is wrapped with true as the second GetRXObject argument, where desc and isA pass
  /// false.
  /// </summary>
  public static Domainmodel_NextAssemblyOccurrenceUsage createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_NextAssemblyOccurrenceUsage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NextAssemblyOccurrenceUsage>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object handle to this type through the native cast. A null pObj goes in as
  /// a zero handle.
  /// </summary>
  public static Domainmodel_NextAssemblyOccurrenceUsage cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_NextAssemblyOccurrenceUsage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NextAssemblyOccurrenceUsage>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the explicit native entry point when the runtime type declares its own getAttr(string),
  /// matched through swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned OdRxValue wraps the native result with false as its second argument. A
    // pending-exception check follows this call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_getAttrSwigExplicitDomainmodel_NextAssemblyOccurrenceUsage(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Entry point chosen by the swigMethodTypes16 override check, as in isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_getInstanceTypeSwigExplicitDomainmodel_NextAssemblyOccurrenceUsage(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called before any managed object exists
  /// for that pointer.
  /// </summary>
  protected static string getRealClassName (System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload: uses the native createObject__SWIG_1 entry point, so no model is
  /// supplied.
  /// </summary>
  public static Domainmodel_NextAssemblyOccurrenceUsage createObject() {
    Domainmodel_NextAssemblyOccurrenceUsage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NextAssemblyOccurrenceUsage>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters. The this(...) chain first creates the native object and stores swigCPtr, then
  /// the pending-exception check runs, and only then are callbacks registered, because
  /// SwigDirectorConnect passes swigCPtr to native code.
  /// </summary>
  public Domainmodel_NextAssemblyOccurrenceUsage() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_NextAssemblyOccurrenceUsage(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool swigAlreadyCasted = (typeof(Domainmodel_NextAssemblyOccurrenceUsage) != GetType());
    // Registers callbacks only for the methods the runtime type overrides. For an instance of this
    // exact class every slot is null.
    SwigDirectorConnect();
    // Passes this object to DelegateHolder after all delegate fields have been filled.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_NextAssemblyOccurrenceUsage>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = memManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Checks the 29 slots 0 to 28 one by one and creates a delegate only where the runtime type
  /// overrides that exact signature. It then passes all 29 fields, null ones included, to
  /// director_connect in a fixed index order that the native side reads by position. Example: a
  /// subclass that overrides only getAttr(string) gets swigDelegate17 set and the other 28 left
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads are told apart only by their parameter arrays: 12 holds
    // string, 13 holds OdDAI_Entity. Each gets its own slot and callback.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf follows the same pattern: slot 14 takes a name, slot 15 takes an entity definition.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_17(SwigDirectorMethodgetAttr);
    // testAttr(string) and testAttr(OdDAI_Attribute) fill slots 18 and 19.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_21(SwigDirectorMethodresetInverseCounterParts);
    // putAttr by name (22) and by explicit attribute (23) are separate slots. Both take an
    // OdRxValue as their second parameter.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyOccurrenceUsage_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up public and non-public instance methods on the runtime type with exactly the given
  /// parameter types. It returns true only when the declaring type is a strict subclass of this
  /// class. IsSubclassOf is false for the class itself, so a method declared here or in an ancestor
  /// yields false. Example: for new Domainmodel_NextAssemblyOccurrenceUsage(), GetType() is this
  /// class, so every check is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_NextAssemblyOccurrenceUsage));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback. It wraps the incoming pointer as OdRxClass and makes a virtual
  /// call, so the subclass override runs. A null result comes back as a zero handle through
  /// getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass))).Handle;
  }

  /// <summary>
  /// Calls the virtual isA and returns the descriptor's raw handle, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Calls copyFrom virtually, so the override runs. Exceptions are caught from specific to
  /// general: the two OdEd input errors, then OdError, each handed to throw_native_OdError. Any
  /// other exception is passed on as its ToString text. Nothing is rethrown, so after the handler
  /// returns, the callback returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource));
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
  /// Calls the inherited base implementation, not a virtual dispatch, and casts its result to int
  /// for the native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)base.drawableType();
  }

  /// <summary>
  /// Returns the inherited base implementation's result unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  /// <summary>
  /// The body runs inside an immediately invoked Func. This lets every catch branch hand the error
  /// to native code and then rethrow, since a value-returning lambda must return or throw on every
  /// path. The success path returns the handle of base.id(), which is zero if that returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr swigRetValue = new System.Func<System.IntPtr>(()=> {
      try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(base.id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw(e);
      }
    })();
    return swigRetValue;
  }

  /// <summary>
  /// Wraps the pointer as OdGsCache and calls the base implementation. Errors are translated as in
  /// copyFrom and are not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      base.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode));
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
  /// Returns the base implementation's cache as a raw handle, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps arg0 as OdGiViewportDraw before calling the base implementation. Exception handling
  /// follows copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      base.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0));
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
  /// Wraps vd as OdGiViewportDraw and returns the base flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return base.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd));
  }

  /// <summary>
  /// Returns the base regen support flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the base owning model as a handle, or zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload: the string is passed straight through to the base implementation.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload: the pointer is wrapped as OdDAI_Entity first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return base.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef));
  }

  /// <summary>
  /// Same split as isInstanceOf: this overload forwards the name.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  /// <summary>
  /// This overload wraps the pointer as OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return base.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef));
  }

  /// <summary>
  /// Returns the base implementation's entity definition as a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  /// <summary>
  /// Calls getAttr virtually, so the override runs, and returns the handle of the OdRxValue it
  /// produces. Uses the same Func-and-rethrow pattern as id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr swigRetValue = new System.Func<System.IntPtr>(()=> {
      try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw(e);
      }
    })();
    return swigRetValue;
  }

  /// <summary>
  /// Forwards the attribute name to the base implementation.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the pointer as OdDAI_Attribute, passing true as the extra GetRXObject argument, and
  /// calls the base implementation.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return base.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true));
  }

  /// <summary>
  /// Calls setInverseCounterParts virtually. Exceptions are translated but not rethrown.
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
  /// Same pattern as setInverseCounterParts, for the reset operation.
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
  /// Wraps val in an OdRxValue with false as the second argument, as getAttr does with its native
  /// result. It then calls putAttr virtually and returns its bool.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the attribute pointer as OdDAI_ExplicitAttribute, passing true, and val as in the
  /// name-based overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls unsetAttr virtually. Errors are translated as in copyFrom.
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
  /// Wraps the other instance and casts the comparison result to int for the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance));
  }

  /// <summary>
  /// Wraps the other instance and calls the override. Exceptions are translated but not rethrown.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance));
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
  /// Wraps the other instance and returns the override's bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance));
  }

  /// <summary>
  /// Same Func-and-rethrow pattern as id. It returns the collection's handle, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr swigRetValue = new System.Func<System.IntPtr>(()=> {
      try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw(e);
      }
    })();
    return swigRetValue;
  }

  /// <summary>
  /// Native-facing callback signatures. Wrapped objects travel as IntPtr, and names as string.
  /// Declarations are sorted as text (0, 1, 10, 11, ...), so their order differs from the slot
  /// order used in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_1();
  public delegate uint SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_10();
  public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_11();
  public delegate bool SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_16();
  public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_20();
  public delegate void SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_21();
  public delegate bool SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_28();
  public delegate int SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_3();
  public delegate bool SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_4();
  public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_5();
  public delegate void SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_7();
  public delegate void SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_NextAssemblyOccurrenceUsage_9(IntPtr vd);

  /// <summary>
  /// Parameter type lists for the reflection override checks. Array n describes slot n, and an
  /// empty array stands for a parameterless overload. Arrays 12/13, 14/15, 18/19 and 22/23 are what
  /// separate overloads that share a name.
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
