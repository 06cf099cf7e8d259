/*
 * Wraps a native ply-angle-representation object in a managed class: it holds a handle to the
 * native pointer and forwards each call through a DOMAINMODEL_GlobalsPINVOKE entry point, and most
 * calls then check the pending-exception flag and rethrow what the native side queued. The public
 * default constructor creates a native instance that the wrapper owns, then runs
 * SwigDirectorConnect. For each virtual method that a managed subclass overrides, that step stores
 * a delegate in a field and hands it to native code, so native calls to that virtual reach the
 * subclass. Exceptions thrown inside those callbacks are passed to DOMAINMODEL_Globals before
 * control goes back to native code. The wrappers for isA, queryX and getInstanceType use the same
 * override test to choose between an explicit native entry point and the plain one. Dispose frees
 * the native object only when this wrapper owns it, then defers to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Inherits from Domainmodel_Representation, which receives the upcast pointer and keeps the
/// swigCMemOwn ownership flag that Dispose reads and clears here.
/// </summary>
public class Domainmodel_PlyAngleRepresentation : Domainmodel_Representation {
  /// <summary>
  /// Native pointer as this class's own entry points expect it. A HandleRef keeps this wrapper
  /// reachable for the length of each native call that receives it. Dispose zeroes it, and later
  /// calls then pass a null pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer after the upcast entry point
  /// converts it, so the base and this class may hold different addresses for the same object.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PlyAngleRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer as passed in, before the upcast, because every entry point in this class
    // expects that form.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a wrapper to a handle for native calls. A null wrapper becomes a handle with a zero
  /// pointer, so native code gets a null pointer instead of managed code throwing. A disposed
  /// wrapper also yields a zero pointer, because Dispose resets swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PlyAngleRepresentation obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object at most once. The ownership flag is cleared before the delete call,
  /// and the handle is zeroed afterwards, so a second Dispose finds a zero handle and skips to
  /// base.Dispose. For example, an instance from the default constructor (owned) runs the delete on
  /// its first Dispose only. A wrapper built with cMemoryOwn false never runs the delete, but still
  /// has its handle zeroed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The whole release runs under a lock on the instance, so two threads disposing at once cannot
    // both see a non-zero handle and an owned flag.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PlyAngleRepresentation(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this class had anything to release, so the base class always gets the
      // chance to clear its own pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor from the native side. This is a static call that needs no
  /// instance. The returned pointer is wrapped through Helpers.GetRXObject.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_desc(),false, true);
    // The native side records a failure instead of throwing across the boundary. This check turns
    // it into a managed exception before the result is used. Without the check, a failed call
    // would return here as if it had succeeded.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class. If a managed subclass overrides isA (checked by reflection with the
  /// empty swigMethodTypes1), the explicitly named entry point is called. Otherwise the plain
  /// virtual entry point is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_isASwigExplicitDomainmodel_PlyAngleRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_isA(swigCPtr)),false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks for a protocol extension object for protocolClass, choosing the entry point the same way
  /// as isA but with swigMethodTypes0. A null protocolClass reaches native code as a zero pointer
  /// through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_queryXSwigExplicitDomainmodel_PlyAngleRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))),false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that hands an entity definition to the native initializer. No wrapper instance is
  /// involved, and only the pending-exception check follows.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model and wraps it. Passing true as the second
  /// GetRXObject argument differs from the false that desc, isA and queryX pass.
  /// </summary>
  public static Domainmodel_PlyAngleRepresentation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PlyAngleRepresentation ret = (Domainmodel_PlyAngleRepresentation)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlyAngleRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)),true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object wrapper to this type through the native cast. A null pObj is passed
  /// as a zero pointer, and what comes back depends on the native cast.
  /// </summary>
  public static Domainmodel_PlyAngleRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PlyAngleRepresentation ret = (Domainmodel_PlyAngleRepresentation)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlyAngleRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller-supplied Items collection instead of returning one. Its raw pointer (Handle)
  /// is passed rather than a HandleRef, so the caller must supply a live, non-disposed collection.
  /// </summary>
  public void getItems(QUALENIX.Sdai.sdai.OdDAIObjectIds Items) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_getItems(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Items).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the items set as a new wrapper around the native pointer, built with false as its
  /// second argument. Unlike most members here, no pending-exception check follows this native
  /// call.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId items() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_items(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Builds a brand-new native object through this(..., true), so the wrapper owns it and swigCPtr
  /// is already set when the body runs. The pending-exception check comes first, so a failed
  /// creation throws before any callbacks are connected.
  /// </summary>
  public Domainmodel_PlyAngleRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PlyAngleRepresentation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set, because SwigDirectorConnect passes that handle to native
    // code together with the override delegates.
    SwigDirectorConnect();

  // Registers this instance with DelegateHolder once its delegate fields are filled in by
  // SwigDirectorConnect.
  QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
  QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
  QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memTransMgr = memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type. If a subclass overrides
  /// getInstanceType (parameterless, swigMethodTypes16), the explicit entry point is called.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = (QUALENIX.Sdai.sdai.OdDAI_Entity)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_getInstanceTypeSwigExplicitDomainmodel_PlyAngleRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_getInstanceType(swigCPtr)),false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static helper that takes a raw native pointer and returns the class name the native side
  /// reports for it, with the usual pending-exception check.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject. It uses the __SWIG_1 entry point and takes no model,
  /// but otherwise wraps and checks exactly like the model overload.
  /// </summary>
  public static Domainmodel_PlyAngleRepresentation createObject() {
    Domainmodel_PlyAngleRepresentation ret = (Domainmodel_PlyAngleRepresentation)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlyAngleRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_createObject__SWIG_1(),true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One field per callback slot. The number n in swigDelegaten matches swigMethodTypesn and the
  /// delegate type suffix _n. A field is set only when a subclass overrides that method, and stays
  /// null otherwise. Native code keeps only function pointers, so these fields keep the delegates
  /// referenced for as long as the wrapper lives.
  /// </summary>
  private SwigDelegateDomainmodel_PlyAngleRepresentation_0 swigDelegate0;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_1 swigDelegate1;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_2 swigDelegate2;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_3 swigDelegate3;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_4 swigDelegate4;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_5 swigDelegate5;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_6 swigDelegate6;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_7 swigDelegate7;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_8 swigDelegate8;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_9 swigDelegate9;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_10 swigDelegate10;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_11 swigDelegate11;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_12 swigDelegate12;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_13 swigDelegate13;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_14 swigDelegate14;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_15 swigDelegate15;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_16 swigDelegate16;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_17 swigDelegate17;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_18 swigDelegate18;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_19 swigDelegate19;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_20 swigDelegate20;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_21 swigDelegate21;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_22 swigDelegate22;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_23 swigDelegate23;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_24 swigDelegate24;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_25 swigDelegate25;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_26 swigDelegate26;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_27 swigDelegate27;
  private SwigDelegateDomainmodel_PlyAngleRepresentation_28 swigDelegate28;

  /// <summary>
  /// Checks each of the 29 slots (0 to 28) against the runtime type and creates a delegate for each
  /// overridden method. Overloads such as isInstanceOf, isKindOf, testAttr and putAttr each get
  /// their own slot, told apart by their parameter-type arrays. For example, a subclass that
  /// overrides only isA() gets swigDelegate1 set, and the other 28 slots are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PlyAngleRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PlyAngleRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PlyAngleRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PlyAngleRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PlyAngleRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PlyAngleRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PlyAngleRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PlyAngleRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PlyAngleRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PlyAngleRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PlyAngleRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PlyAngleRepresentation_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PlyAngleRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PlyAngleRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PlyAngleRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PlyAngleRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PlyAngleRepresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PlyAngleRepresentation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PlyAngleRepresentation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PlyAngleRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PlyAngleRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PlyAngleRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PlyAngleRepresentation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PlyAngleRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PlyAngleRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PlyAngleRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PlyAngleRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PlyAngleRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PlyAngleRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands all 29 slots to native code in index order, nulls included. The argument order must
    // match the order the native connect entry point expects, or native code would call the wrong
    // callback.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyAngleRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with that exact name and parameter list on the runtime type, public or
  /// non-public, instance only, and reports whether it is declared in a subclass. For a plain
  /// instance of this class, the declaring type is this class or a base, and IsSubclassOf is false
  /// because a type is not its own subclass. For a subclass overriding isA, GetMethod returns the
  /// override, whose declaring type is the subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_PlyAngleRepresentation));
  }

  /// <summary>
  /// Callback for queryX. It wraps the incoming native pointer, calls the managed override, and
  /// returns the raw pointer of the result. A null result goes back as a zero pointer through
  /// getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject tmpRet = queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false));
    IntPtr handle = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(tmpRet).Handle;
    return handle;
  }

  /// <summary>
  /// Callback for isA. It returns the raw pointer of the class object that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmpRet = isA();
    IntPtr handle = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(tmpRet).Handle;
    return handle;
  }

  /// <summary>
  /// Callback for copyFrom. Any managed exception is caught here instead of unwinding into native
  /// code. The first three catch clauses hand the error object to throw_native_OdError. Any other
  /// exception is reduced to its ToString text. Because the method returns void, it then returns
  /// normally to native code.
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
  /// Callback for drawableType. It returns the enum value as its underlying int for the native
  /// side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.DrawableType tmpRet = this.drawableType();
    return (int)tmpRet;
  }

  /// <summary>
  /// Callback for isPersistent. It passes the override's bool straight back.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool tmpRet = this.isPersistent();
    return tmpRet;
  }

  /// <summary>
  /// Callback for id. It converts exceptions like copyFrom does, but then rethrows e in managed
  /// code, since there is no return value to fall back on. On success it returns the raw pointer of
  /// the stub, with null becoming a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdDbStub tmpRet = this.id();
      IntPtr handle = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(tmpRet).Handle;
      return handle;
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
  /// Callback for setGsNode. It wraps the incoming cache pointer and uses the same four-step
  /// exception conversion as copyFrom.
  /// </summary>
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
  /// Callback for gsNode. It returns the raw pointer of the cache the override reports, and has no
  /// exception conversion.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsCache tmpRet = this.gsNode();
    IntPtr handle = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(tmpRet).Handle;
    return handle;
  }

  /// <summary>
  /// Callback for subViewportDraw. It wraps the viewport-draw pointer and converts exceptions like
  /// the other void callbacks.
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
  /// Callback for subViewportDrawLogicalFlags. It wraps the viewport-draw pointer and returns the
  /// override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint tmpRet = this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return tmpRet;
  }

  /// <summary>
  /// Callback for subRegenSupportFlags. It returns the override's uint unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint tmpRet = this.subRegenSupportFlags();
    return tmpRet;
  }

  /// <summary>
  /// Callback for owningModel. It returns the raw pointer of the model wrapper, with null becoming
  /// a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    QUALENIX.Sdai.sdai.OdDAI_Model tmpRet = this.owningModel();
    IntPtr handle = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(tmpRet).Handle;
    return handle;
  }

  /// <summary>
  /// Callback for the string overload of isInstanceOf. The name is passed through as a managed
  /// string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool tmpRet = this.isInstanceOf(entityName);
    return tmpRet;
  }

  /// <summary>
  /// Callback for the entity-definition overload of isInstanceOf. It wraps the native pointer
  /// before calling the override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool tmpRet = this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return tmpRet;
  }

  /// <summary>
  /// Callback for the string overload of isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool tmpRet = this.isKindOf(entityName);
    return tmpRet;
  }

  /// <summary>
  /// Callback for the entity-definition overload of isKindOf, wrapping the pointer as in
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool tmpRet = this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return tmpRet;
  }

  /// <summary>
  /// Callback for getInstanceType. It returns the raw pointer of the entity definition.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity tmpRet = this.getInstanceType();
    IntPtr handle = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(tmpRet).Handle;
    return handle;
  }

  /// <summary>
  /// Callback for getAttr. It returns the raw pointer of the value, and converts then rethrows
  /// exceptions like id does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue tmpRet = this.getAttr(attrName);
      IntPtr handle = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(tmpRet).Handle;
      return handle;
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
  /// Callback for the string overload of testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool tmpRet = this.testAttr(explicitAttrName);
    return tmpRet;
  }

  /// <summary>
  /// Callback for the attribute overload of testAttr. Here GetRXObject gets true as its second
  /// argument, while most other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool tmpRet = this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return tmpRet;
  }

  /// <summary>
  /// Callback for setInverseCounterParts. It takes no arguments and uses the void-callback
  /// exception conversion.
  /// </summary>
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

  /// <summary>
  /// Callback for resetInverseCounterParts, handled the same way as setInverseCounterParts.
  /// </summary>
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
  /// Callback for the name overload of putAttr. The incoming value pointer is wrapped directly in
  /// an OdRxValue built with false as its second argument, rather than through GetRXObject.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool tmpRet = this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return tmpRet;
  }

  /// <summary>
  /// Callback for the attribute overload of putAttr. It wraps the attribute with true as the second
  /// GetRXObject argument, like testAttr, and wraps the value the same way as the name overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool tmpRet = this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return tmpRet;
  }

  /// <summary>
  /// Callback for unsetAttr. It takes an attribute name and uses the void-callback exception
  /// conversion.
  /// </summary>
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
  /// Callback for comparedToLateImpl. The override's result is cast to int, because the native
  /// delegate signature carries an int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int tmpRet = (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return tmpRet;
  }

  /// <summary>
  /// Callback for copyFromLateImpl. It wraps the other instance and converts exceptions like the
  /// other void callbacks.
  /// </summary>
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
  /// Callback for copyFromEarlyImpl. It returns the override's bool, with no exception conversion.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool tmpRet = this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return tmpRet;
  }

  /// <summary>
  /// Callback for getDynamicAttributesKeyData. It returns the raw pointer of the key collection,
  /// and converts then rethrows exceptions like getAttr does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection tmpRet = this.getDynamicAttributesKeyData();
      IntPtr handle = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(tmpRet).Handle;
      return handle;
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
  /// Parameter lists used by SwigDerivedClassHasMethod. Each array must match the managed
  /// override's exact parameter types, or the lookup would not find the override. For example,
  /// swigMethodTypes12 {string} and swigMethodTypes13 {OdDAI_Entity} pick the two isInstanceOf
  /// overloads, and an empty array picks the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  /// <summary>
  /// Delegate types that fix the signature native code sees for each slot. Objects cross as IntPtr,
  /// names as string, and results as int, uint, bool or IntPtr. Each one must stay in line with its
  /// SwigDirectorMethod callback.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PlyAngleRepresentation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PlyAngleRepresentation_1();
  public delegate void SwigDelegateDomainmodel_PlyAngleRepresentation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PlyAngleRepresentation_3();
  public delegate bool SwigDelegateDomainmodel_PlyAngleRepresentation_4();
  public delegate IntPtr SwigDelegateDomainmodel_PlyAngleRepresentation_5();
  public delegate void SwigDelegateDomainmodel_PlyAngleRepresentation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PlyAngleRepresentation_7();
  public delegate void SwigDelegateDomainmodel_PlyAngleRepresentation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PlyAngleRepresentation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PlyAngleRepresentation_10();
  public delegate IntPtr SwigDelegateDomainmodel_PlyAngleRepresentation_11();
  public delegate bool SwigDelegateDomainmodel_PlyAngleRepresentation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlyAngleRepresentation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PlyAngleRepresentation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlyAngleRepresentation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PlyAngleRepresentation_16();
  public delegate IntPtr SwigDelegateDomainmodel_PlyAngleRepresentation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PlyAngleRepresentation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PlyAngleRepresentation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PlyAngleRepresentation_20();
  public delegate void SwigDelegateDomainmodel_PlyAngleRepresentation_21();
  public delegate bool SwigDelegateDomainmodel_PlyAngleRepresentation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PlyAngleRepresentation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PlyAngleRepresentation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PlyAngleRepresentation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PlyAngleRepresentation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PlyAngleRepresentation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PlyAngleRepresentation_28();
}

}
