/*
 * Wraps one native advanced-face entity so managed code can create it, cast to it, read and write
 * its External object id, and query its runtime class information. Each call goes through
 * DOMAINMODEL_GlobalsPINVOKE. If that call recorded a native exception, the wrapper throws it
 * again in managed code straight after the call. The parameterless constructor allocates a native
 * instance and then runs SwigDirectorConnect. That step uses reflection to find which virtual
 * methods a managed subclass overrides, and it registers a callback delegate for each one with the
 * native object. Native code can then reach those overrides through private adapter methods, which
 * turn raw pointers into wrapper objects and turn managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds its own HandleRef to the native advanced-face object, while the base class gets the upcast
/// pointer for the same object. Both must stay in step, so Dispose clears this handle before it
/// hands off to the base.
/// </summary>
public class Domainmodel_AdvancedFace : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Native pointer for this wrapper. Dispose sets it to IntPtr.Zero, which is how a later Dispose
  /// call sees that there is nothing left to free.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Slot N of these delegate fields lines up with swigMethodTypesN and with the delegate type
  /// SwigDelegateDomainmodel_AdvancedFace_N. A slot stays null unless the runtime type overrides
  /// the matching method. The fields keep the delegates reachable for as long as this object lives,
  /// so the native side's callbacks stay valid while it holds them.
  /// </summary>
  private SwigDelegateDomainmodel_AdvancedFace_0 swigDelegate0;
  private SwigDelegateDomainmodel_AdvancedFace_1 swigDelegate1;
  private SwigDelegateDomainmodel_AdvancedFace_2 swigDelegate2;
  private SwigDelegateDomainmodel_AdvancedFace_3 swigDelegate3;
  private SwigDelegateDomainmodel_AdvancedFace_4 swigDelegate4;
  private SwigDelegateDomainmodel_AdvancedFace_5 swigDelegate5;
  private SwigDelegateDomainmodel_AdvancedFace_6 swigDelegate6;
  private SwigDelegateDomainmodel_AdvancedFace_7 swigDelegate7;
  private SwigDelegateDomainmodel_AdvancedFace_8 swigDelegate8;
  private SwigDelegateDomainmodel_AdvancedFace_9 swigDelegate9;
  private SwigDelegateDomainmodel_AdvancedFace_10 swigDelegate10;
  private SwigDelegateDomainmodel_AdvancedFace_11 swigDelegate11;
  private SwigDelegateDomainmodel_AdvancedFace_12 swigDelegate12;
  private SwigDelegateDomainmodel_AdvancedFace_13 swigDelegate13;
  private SwigDelegateDomainmodel_AdvancedFace_14 swigDelegate14;
  private SwigDelegateDomainmodel_AdvancedFace_15 swigDelegate15;
  private SwigDelegateDomainmodel_AdvancedFace_16 swigDelegate16;
  private SwigDelegateDomainmodel_AdvancedFace_17 swigDelegate17;
  private SwigDelegateDomainmodel_AdvancedFace_18 swigDelegate18;
  private SwigDelegateDomainmodel_AdvancedFace_19 swigDelegate19;
  private SwigDelegateDomainmodel_AdvancedFace_20 swigDelegate20;
  private SwigDelegateDomainmodel_AdvancedFace_21 swigDelegate21;
  private SwigDelegateDomainmodel_AdvancedFace_22 swigDelegate22;
  private SwigDelegateDomainmodel_AdvancedFace_23 swigDelegate23;
  private SwigDelegateDomainmodel_AdvancedFace_24 swigDelegate24;
  private SwigDelegateDomainmodel_AdvancedFace_25 swigDelegate25;
  private SwigDelegateDomainmodel_AdvancedFace_26 swigDelegate26;
  private SwigDelegateDomainmodel_AdvancedFace_27 swigDelegate27;
  private SwigDelegateDomainmodel_AdvancedFace_28 swigDelegate28;
  private Object locker = new Object();

  /// <summary>
  /// Wraps a native pointer that already exists. cMemoryOwn decides whether Dispose deletes the
  /// native object. The base receives the pointer after it is converted to the base type, and this
  /// class keeps the original pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AdvancedFace(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns an empty handle for a null wrapper, so callers can pass null straight into native
  /// calls that take an optional object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AdvancedFace obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so that two Dispose calls at once cannot both see a live handle and
  /// delete twice. The ownership flag is cleared before the native delete. A non-owning wrapper
  /// only drops its handle and leaves the native object alone. The base Dispose runs on every call,
  /// even after the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AdvancedFace(swigCPtr);
        }
        // Zeroing the handle whether or not this wrapper owned the memory turns any later Dispose
        // into a no-op for this class.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor for the native type. The keyword new hides the base class's own desc,
  /// so what you get depends on the static type you call it through.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The native layer records an exception instead of unwinding through managed frames. Checking
    // Pending right after each call turns that record into a managed throw before the result is
    // used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, this calls the explicitly qualified native implementation.
  /// Otherwise it makes the virtual native call. That way an override that calls base.isA reaches
  /// the native code directly and is not routed back through the callback registered for isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_isASwigExplicitDomainmodel_AdvancedFace(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice as isA, with the explicit native path used when a subclass overrides
  /// queryX(OdRxClass). A null protocolClass is passed as a zero handle through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_queryXSwigExplicitDomainmodel_AdvancedFace(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the schema entity definition to the native side so it can set itself up for this entity
  /// type. It is static and hides the base class's method of the same name.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it. This overload and the
  /// parameterless one below call different native entry points and pass the same flags to
  /// GetRXObject.
  /// </summary>
  public static Domainmodel_AdvancedFace createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_AdvancedFace ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AdvancedFace>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to cast an arbitrary runtime object to this type and wraps whatever
  /// pointer comes back. The result depends on what the native cast returns for an object of
  /// another type.
  /// </summary>
  public static Domainmodel_AdvancedFace cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_AdvancedFace ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AdvancedFace>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native object id in a new OdDAIObjectId each time it is called. Two calls
  /// give two distinct wrapper objects.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getExternal() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_getExternal(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null External reaches the native setter as a zero handle through getCPtr.
  /// </summary>
  public void setExternal(QUALENIX.Sdai.sdai.OdDAIObjectId External) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_setExternal(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(External));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a native instance that this wrapper owns, then checks for a pending native exception
  /// before doing anything else. Connecting the callbacks needs swigCPtr, which the chained
  /// constructor has already set.
  /// </summary>
  public Domainmodel_AdvancedFace() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AdvancedFace(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the handle exists and before the object is handed out, so that native virtual
    // calls already reach any managed overrides.
    SwigDirectorConnect();
    // Passes this instance, with its delegate fields, to the shared holder after the delegates
    // have been created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_AdvancedFace>(this);
    // The transaction returned here is not stored, so this line only has whatever side effect
    // GetCurrentTransaction itself has.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override check as isA, against the parameterless signature in swigMethodTypes16,
  /// to choose between the explicit and the virtual native call.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_getInstanceTypeSwigExplicitDomainmodel_AdvancedFace(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the native class name for a raw pointer. The keyword new hides the base
  /// class's method of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance with no model argument, through the second native createObject entry
  /// point.
  /// </summary>
  public static Domainmodel_AdvancedFace createObject() {
    Domainmodel_AdvancedFace ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AdvancedFace>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 callback slots, a delegate is created only when the runtime type declares
  /// an override with exactly the matching parameter types. For a plain Domainmodel_AdvancedFace,
  /// every slot stays null. All slots go to the native side in one call, in index order, so a
  /// slot's position is what ties it to a native virtual method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AdvancedFace_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AdvancedFace_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AdvancedFace_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AdvancedFace_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AdvancedFace_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AdvancedFace_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AdvancedFace_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AdvancedFace_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AdvancedFace_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AdvancedFace_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AdvancedFace_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AdvancedFace_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, and slots 12 and 13 tell them apart only by their type
    // arrays, string and OdDAI_Entity. The same holds for isKindOf in slots 14 and 15, testAttr in
    // 18 and 19, and putAttr in 22 and 23.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AdvancedFace_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AdvancedFace_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AdvancedFace_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AdvancedFace_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AdvancedFace_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AdvancedFace_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AdvancedFace_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AdvancedFace_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AdvancedFace_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AdvancedFace_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AdvancedFace_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AdvancedFace_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AdvancedFace_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AdvancedFace_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AdvancedFace_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AdvancedFace_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AdvancedFace_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The order of the arguments must match the order of the native parameters. Moving one slot
    // would connect a callback to the wrong native method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AdvancedFace_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with the given name and exact parameter types on the runtime type. It
  /// reports true only when the method it finds is declared in a strict subclass. For example, if a
  /// subclass MyFace overrides isA(), GetMethod with an empty type array finds MyFace.isA, and
  /// MyFace is a subclass, so the result is true. On a plain instance, the method is declared here
  /// or higher up, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The binding flags cover both public and non-public instance methods, so the check also finds
    // overrides of protected virtual methods.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. A method declared in Domainmodel_AdvancedFace
    // therefore does not count as overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AdvancedFace));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when slot 0 is connected. It wraps the native class pointer, makes the
  /// virtual managed call, and returns the raw handle of the result. A null result becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the managed override's class descriptor. There is no try block, so this
  /// method does not convert any exception the override throws.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and report it to the native side instead of letting it
  /// cross the native boundary. Library errors are passed on as OdError objects. Any other
  /// exception is passed as its ToString text, which includes the type, message and stack trace.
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
  /// Casts the override's enum result to int to match the native callback's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Returns the override's result directly, with no exception conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value report the error to the native side and then throw it again.
  /// Without the rethrow, C# definite-assignment rules would not let _result reach the return
  /// statement unassigned.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr _result;
    try {
      _result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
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
    return _result;
  }

  /// <summary>
  /// A null native pointer is handed to GetRXObject as it is. What the override receives in that
  /// case is up to GetRXObject.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the handle of the override's cache node, which is a zero pointer when the override
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and forwards it to the override. Any failure is reported as a
  /// native error, in the same way as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  /// Passes the override's unsigned flag value back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the override's model, which is a zero pointer when the override returns
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Native strings are marshalled to a managed string before the override is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity definition and passes it to the override that takes an OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Supports subclasses that replace getInstanceType. The native side gets the handle of whatever
  /// entity the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the value the override produces for the named attribute. Failures are
  /// reported to the native side and then thrown again, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr _result;
    try {
      _result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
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
    return _result;
  }

  /// <summary>
  /// Forwards the attribute name to the override that takes a string, and returns its result
  /// directly.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, this one passes true as the first flag to GetRXObject when it wraps the
  /// attribute. putAttr__SWIG_1 does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments. Any failure in the override is converted to a native error, as in the
  /// other void callbacks.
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
  /// Matches setInverseCounterParts: the override is called, and any failure is converted to a
  /// native error.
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
  /// Wraps the incoming native value in a new OdRxValue with false as its second argument, then
  /// returns the override's success flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps both the explicit-attribute pointer and the value before calling the override that takes
  /// an OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Any failure in the override is converted to a native error, as in the other void callbacks.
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
  /// The override's comparison result is an enum, cast to int for the native return.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and forwards it to the override. Any failure is converted to a native
  /// error.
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
  /// Returns the override's bool directly. There is no try block, so this method does not convert
  /// any exception the override throws.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the override's key collection. Failures are reported and then thrown
  /// again so that _result is definitely assigned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr _result;
    try {
      _result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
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
    return _result;
  }

  /// <summary>
  /// Each array lists the exact parameter types used to find the override for its slot. An empty
  /// array means the parameterless overload. These arrays are static, so every instance shares
  /// them. They are also read by isA, queryX and getInstanceType to choose the explicit native
  /// call.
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
  /// Slot N's delegate type gives the native calling shape of its callback. Wrapped objects cross
  /// as IntPtr, enums as int, and flags as uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AdvancedFace_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AdvancedFace_1();
  public delegate void SwigDelegateDomainmodel_AdvancedFace_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AdvancedFace_3();
  public delegate bool SwigDelegateDomainmodel_AdvancedFace_4();
  public delegate IntPtr SwigDelegateDomainmodel_AdvancedFace_5();
  public delegate void SwigDelegateDomainmodel_AdvancedFace_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AdvancedFace_7();
  public delegate void SwigDelegateDomainmodel_AdvancedFace_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AdvancedFace_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AdvancedFace_10();
  public delegate IntPtr SwigDelegateDomainmodel_AdvancedFace_11();
  public delegate bool SwigDelegateDomainmodel_AdvancedFace_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AdvancedFace_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AdvancedFace_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AdvancedFace_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AdvancedFace_16();
  public delegate IntPtr SwigDelegateDomainmodel_AdvancedFace_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AdvancedFace_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AdvancedFace_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AdvancedFace_20();
  public delegate void SwigDelegateDomainmodel_AdvancedFace_21();
  public delegate bool SwigDelegateDomainmodel_AdvancedFace_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AdvancedFace_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AdvancedFace_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AdvancedFace_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AdvancedFace_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AdvancedFace_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AdvancedFace_28();

}
}
