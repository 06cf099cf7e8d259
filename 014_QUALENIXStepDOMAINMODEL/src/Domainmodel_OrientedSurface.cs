/*
 * Wraps a native oriented-surface domain-model object in a managed class and lets managed
 * subclasses override its native virtual methods. Each static entry point (desc, createObject,
 * cast, initEntity) and each instance wrapper (isA, queryX, getInstanceType) makes one P/Invoke
 * call and, where a pointer comes back, wraps it through Helpers.GetRXObject; it then rethrows any
 * error the native side left pending. The public constructor builds a native object that this
 * wrapper owns and then runs SwigDirectorConnect. That method uses reflection to find which
 * virtual methods the runtime type overrides and passes native code one delegate per override.
 * Native calls then arrive at the SwigDirectorMethod handlers, which wrap raw pointers, call the
 * managed override and return a raw pointer or value. Dispose deletes the native object only while
 * this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from Domainmodel_Surface. The base class holds the upcast pointer, while this class
/// keeps its own pointer to the same native object in swigCPtr.
/// </summary>
public class Domainmodel_OrientedSurface : QUALENIX.Step.DOMAINMODEL.Domainmodel_Surface {
  /// <summary>
  /// Native pointer to this object as this class sees it. Dispose sets it to a zero handle, after
  /// which getCPtr hands native code a null pointer for this wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable native virtual method; slots 0 to 28 match the delegate types
  /// declared at the end of the class. A field stays null unless the runtime type overrides the
  /// matching method. Keeping the delegates in fields makes them reachable for as long as the
  /// wrapper lives, because native code holds only the function pointers marshalled from them.
  /// </summary>
  private SwigDelegateDomainmodel_OrientedSurface_0 swigDelegate0;
  private SwigDelegateDomainmodel_OrientedSurface_1 swigDelegate1;
  private SwigDelegateDomainmodel_OrientedSurface_2 swigDelegate2;
  private SwigDelegateDomainmodel_OrientedSurface_3 swigDelegate3;
  private SwigDelegateDomainmodel_OrientedSurface_4 swigDelegate4;
  private SwigDelegateDomainmodel_OrientedSurface_5 swigDelegate5;
  private SwigDelegateDomainmodel_OrientedSurface_6 swigDelegate6;
  private SwigDelegateDomainmodel_OrientedSurface_7 swigDelegate7;
  private SwigDelegateDomainmodel_OrientedSurface_8 swigDelegate8;
  private SwigDelegateDomainmodel_OrientedSurface_9 swigDelegate9;
  private SwigDelegateDomainmodel_OrientedSurface_10 swigDelegate10;
  private SwigDelegateDomainmodel_OrientedSurface_11 swigDelegate11;
  private SwigDelegateDomainmodel_OrientedSurface_12 swigDelegate12;
  private SwigDelegateDomainmodel_OrientedSurface_13 swigDelegate13;
  private SwigDelegateDomainmodel_OrientedSurface_14 swigDelegate14;
  private SwigDelegateDomainmodel_OrientedSurface_15 swigDelegate15;
  private SwigDelegateDomainmodel_OrientedSurface_16 swigDelegate16;
  private SwigDelegateDomainmodel_OrientedSurface_17 swigDelegate17;
  private SwigDelegateDomainmodel_OrientedSurface_18 swigDelegate18;
  private SwigDelegateDomainmodel_OrientedSurface_19 swigDelegate19;
  private SwigDelegateDomainmodel_OrientedSurface_20 swigDelegate20;
  private SwigDelegateDomainmodel_OrientedSurface_21 swigDelegate21;
  private SwigDelegateDomainmodel_OrientedSurface_22 swigDelegate22;
  private SwigDelegateDomainmodel_OrientedSurface_23 swigDelegate23;
  private SwigDelegateDomainmodel_OrientedSurface_24 swigDelegate24;
  private SwigDelegateDomainmodel_OrientedSurface_25 swigDelegate25;
  private SwigDelegateDomainmodel_OrientedSurface_26 swigDelegate26;
  private SwigDelegateDomainmodel_OrientedSurface_27 swigDelegate27;
  private SwigDelegateDomainmodel_OrientedSurface_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object. The base receives the pointer returned by the upcast call, which can differ from cPtr
  /// under C++ multiple inheritance, so each class level keeps a pointer that is valid for its own
  /// native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OrientedSurface(IntPtr cPtr, bool cMemoryOwn) : base(QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrientedSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a P/Invoke
    // call that uses the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Returns a zero-pointer handle for a null argument, so a null reference reaches native code as
  /// a null pointer instead of raising a managed exception here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OrientedSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releasing twice is harmless. The first call deletes the native object if this wrapper owns it
  /// and then zeroes the handle. Any later call finds the zero handle and goes straight on to the
  /// base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper only drops its handle and leaves the native object to whoever owns
        // it.
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call. A Dispose re-entered on the same thread
          // during deletion (the lock allows it) therefore finds swigCMemOwn false and cannot
          // delete a second time.
          swigCMemOwn = false;
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OrientedSurface(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later getCPtr
        // calls pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base releases its own upcast handle while the same lock is held.
      base.Dispose(disposing);
    }
  }



  
  /// <summary>
  /// Static: returns the native runtime-class descriptor for this type without needing an instance.
  /// Native errors are recorded instead of being thrown across the boundary, which is why every
  /// native call in this class is followed by a pending check. Retrieve turns the recorded error
  /// into a managed exception.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrientedSurface_desc(), false, true);
    if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, this calls the SwigExplicit entry point, which runs this
  /// class's native implementation directly instead of dispatching through the connected delegates.
  /// Otherwise it calls the ordinary virtual entry point. As a result, a derived override that
  /// calls base.isA() reaches native code and is not routed back into itself.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrientedSurface_isASwigExplicitDomainmodel_OrientedSurface(swigCPtr) : QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrientedSurface_isA(swigCPtr), false, true);
    if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-versus-virtual choice as isA, checked against the single OdRxClass
  /// parameter in swigMethodTypes0. A null protocolClass reaches native code as a null pointer
  /// through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrientedSurface_queryXSwigExplicitDomainmodel_OrientedSurface(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrientedSurface_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity's native pointer to this type's native initialisation routine, then
  /// raises any error that routine recorded. A null entity is passed as a null pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrientedSurface_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model. The wrapper is obtained with true as the
  /// second GetRXObject flag, as cast and the parameterless createObject also do, whereas desc,
  /// isA, queryX and getInstanceType pass false.
  /// </summary>
  public static Domainmodel_OrientedSurface createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_OrientedSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OrientedSurface>(QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrientedSurface_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Performs the cast on the native side, so the result depends on the native object's real class
  /// and not on the managed wrapper type of pObj. A null pObj is sent as a null pointer; what comes
  /// back for a failed cast is decided by Helpers.GetRXObject.
  /// </summary>
  public static Domainmodel_OrientedSurface cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_OrientedSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OrientedSurface>(QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrientedSurface_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-versus-virtual choice as isA, with the empty signature in
  /// swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrientedSurface_getInstanceTypeSwigExplicitDomainmodel_OrientedSurface(swigCPtr) : QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrientedSurface_getInstanceType(swigCPtr), false, true);
    if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer. It takes an IntPtr instead
  /// of a wrapper, so a subclass can call it before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrientedSurface_getRealClassName(ptr);
    if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject: no model is passed, and the result is wrapped with the
  /// same flags as the model overload.
  /// </summary>
  public static Domainmodel_OrientedSurface createObject() {
    Domainmodel_OrientedSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OrientedSurface>(QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrientedSurface_createObject__SWIG_1(), true, true);
    if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The chained constructor has already stored
  /// swigCPtr, and the pending check runs before the pointer is used. Delegates are connected only
  /// after that, because SwigDirectorConnect passes swigCPtr to native code.
  /// </summary>
  public Domainmodel_OrientedSurface() : this(QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OrientedSurface(), true) {
    if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // GetType inside a constructor already returns the most derived runtime type. Overrides in
    // subclasses are therefore detected here even though the subclass constructors have not run
    // yet.
    SwigDirectorConnect();
    // Runs after the connection step, so DelegateHolder receives this wrapper with its delegate
    // fields already filled.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 overridable methods, creates a delegate only if the runtime type overrides
  /// that method. It then hands all 29 slots to native code in one call; a null slot leaves that
  /// virtual call to the native implementation.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_OrientedSurface_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_OrientedSurface_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_OrientedSurface_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_OrientedSurface_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_OrientedSurface_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_OrientedSurface_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_OrientedSurface_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_OrientedSurface_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_OrientedSurface_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_OrientedSurface_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_OrientedSurface_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_OrientedSurface_11(SwigDirectorMethodowningModel);
    // isInstanceOf is overloaded, so the two checks differ only in signature: swigMethodTypes12
    // matches the string overload and swigMethodTypes13 the OdDAI_Entity overload. Each override
    // is detected and bound on its own.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_OrientedSurface_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_OrientedSurface_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf follows the same split: slot 14 takes a string and slot 15 an OdDAI_Entity.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_OrientedSurface_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_OrientedSurface_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_OrientedSurface_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_OrientedSurface_17(SwigDirectorMethodgetAttr);
    // testAttr follows the same split: slot 18 takes a string, and slot 19 takes an
    // OdDAI_Attribute and is bound to the __SWIG_1 handler.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_OrientedSurface_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_OrientedSurface_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_OrientedSurface_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_OrientedSurface_21(SwigDirectorMethodresetInverseCounterParts);
    // putAttr follows the same split: slot 22 takes a name and slot 23 an OdDAI_ExplicitAttribute,
    // both paired with an OdRxValue.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_OrientedSurface_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_OrientedSurface_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_OrientedSurface_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_OrientedSurface_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_OrientedSurface_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_OrientedSurface_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_OrientedSurface_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must follow the delegate numbering, because native code binds each slot
    // by its position after the object pointer.
    QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrientedSurface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up, on the runtime type, the instance method with exactly these parameter types, public
  /// or not, and reports whether its declaring type is a strict subclass of this class. Example: a
  /// class derived from this one that overrides isA gives that class as DeclaringType, so the
  /// result is true. Without such an override, DeclaringType is Domainmodel_OrientedSurface itself,
  /// and IsSubclassOf returns false when a type is compared with itself. A method declared only in
  /// a base class also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_OrientedSurface));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when it dispatches queryX to managed code. It wraps the incoming class
  /// pointer, calls the virtual queryX (which resolves to the override), and returns the result's
  /// raw pointer; a null result gives a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false,  false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the descriptor produced by the managed isA override, or zero if it
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every void handler catches all exceptions and forwards them to native code instead of letting
  /// them leave the callback. The three OdError-family types go to throw_native_OdError. Any other
  /// exception goes to throw_native_exception_string as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false,  false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls through the OdGiDrawable view of this object and converts the result to int, the form
  /// the delegate carries across.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the override's bool unchanged, called through the OdGiDrawable view.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A pointer-returning handler with error handling. It is wrapped in an immediately invoked Func
  /// so that try/catch can yield a value. Each catch forwards the error to native code and then
  /// rethrows, so every path either returns a handle or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func<global::System.IntPtr>)delegate() {
      try {
        HandleRef __ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return __ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and passes it to the override, with the same catch-all
  /// forwarding as the other void handlers.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false,  false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the cache reported by the override, or zero if it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer for the managed override, with the same catch-all
  /// forwarding.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false,  false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false,  false));
  }

  /// <summary>
  /// Returns the override's flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls through the OdDAI_OdDAIObjectSDAI view and returns the owning model's raw pointer, or
  /// zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The entity name arrives already marshalled as a managed string and is passed through
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity definition before calling the OdDAI_Entity overload of isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false,  false));
  }

  /// <summary>
  /// String overload of isKindOf, passed through as for isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity definition for the OdDAI_Entity overload of isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false,  false));
  }

  /// <summary>
  /// The call through the OdDAI_OdDAIObjectSDAI view is virtual, so it reaches the managed
  /// override. The entity's raw pointer is returned, or zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Follows the same Func-wrapped pattern as the id handler. It returns the raw pointer of the
  /// OdRxValue produced for the named attribute, or zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func<global::System.IntPtr>)delegate() {
      try {
        HandleRef __ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return __ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )();
  }

  /// <summary>
  /// Passes the attribute name through and returns the override's answer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the native attribute with true as the second GetRXObject flag, unlike the entity and
  /// instance wrappers elsewhere in these handlers, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true,  false));
  }

  /// <summary>
  /// Calls the virtual method, which reaches the override; errors are forwarded as in the other
  /// void handlers.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the virtual method, which reaches the override; errors are forwarded as in the other
  /// void handlers.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value in a new OdRxValue, with false as its second argument, and returns the
  /// override's result directly.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the native explicit attribute and the value before calling the OdDAI_ExplicitAttribute
  /// overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true,  false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Passes the attribute name to the override; errors are forwarded as in the other void handlers.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and converts the override's comparison result to int for the
  /// delegate.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false,  false));
  }

  /// <summary>
  /// Wraps the other instance for the override; errors are forwarded as in the other void handlers.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false,  false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the override's bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false,  false));
  }

  /// <summary>
  /// Follows the same Func-wrapped pattern as the id handler. It returns the key collection's raw
  /// pointer, or zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<global::System.IntPtr>)delegate() {
      try {
        HandleRef __ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return __ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )();
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod. Array N describes the overload bound
  /// to delegate slot N, so an empty array matches only a parameterless method of that name. They
  /// are static and shared by every instance.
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
  /// Delegate shapes that native code calls. Objects travel as IntPtr, names as marshalled strings,
  /// and enum or flag values as int or uint. Delegate N pairs with swigMethodTypesN and with
  /// argument N of the director_connect call, counting after the object pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_OrientedSurface_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_OrientedSurface_1();
  public delegate void SwigDelegateDomainmodel_OrientedSurface_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_OrientedSurface_3();
  public delegate bool SwigDelegateDomainmodel_OrientedSurface_4();
  public delegate IntPtr SwigDelegateDomainmodel_OrientedSurface_5();
  public delegate void SwigDelegateDomainmodel_OrientedSurface_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_OrientedSurface_7();
  public delegate void SwigDelegateDomainmodel_OrientedSurface_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_OrientedSurface_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_OrientedSurface_10();
  public delegate IntPtr SwigDelegateDomainmodel_OrientedSurface_11();
  public delegate bool SwigDelegateDomainmodel_OrientedSurface_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_OrientedSurface_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_OrientedSurface_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_OrientedSurface_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_OrientedSurface_16();
  public delegate IntPtr SwigDelegateDomainmodel_OrientedSurface_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_OrientedSurface_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_OrientedSurface_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_OrientedSurface_20();
  public delegate void SwigDelegateDomainmodel_OrientedSurface_21();
  public delegate bool SwigDelegateDomainmodel_OrientedSurface_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_OrientedSurface_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_OrientedSurface_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_OrientedSurface_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_OrientedSurface_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_OrientedSurface_27(IntPtr otherInstance);
  /// <summary>
  /// This is the last of the 29 delegate slots. Adding or removing a slot requires matching changes
  /// to the field list, SwigDirectorConnect, the director_connect argument list and the signature
  /// arrays.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_OrientedSurface_28();
}

}
