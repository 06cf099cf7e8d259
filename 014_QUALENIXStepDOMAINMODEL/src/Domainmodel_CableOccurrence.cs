/*
 * Wraps a native object held by pointer and lets managed subclasses override its virtual methods
 * so that native code calls back into C#. Managed-to-native calls go through
 * DOMAINMODEL_GlobalsPINVOKE; after each one, a pending native error is rethrown as a managed
 * exception. The public parameterless constructor creates the native object and then runs
 * SwigDirectorConnect. That method uses reflection to find which of 29 virtual methods the runtime
 * type overrides, and passes a callback delegate for each to the native side. Each
 * SwigDirectorMethod callback turns raw pointers into wrapper objects, calls the managed override,
 * and turns the result back into a pointer.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_CableOccurrence : Domainmodel_QuantifiedOccurrence {
  /// <summary>
  /// Native pointer to this object as its own type. It is kept separately from the base class's
  /// pointer, which the constructor gets through an upcast. HandleRef keeps this wrapper reachable
  /// for the length of each P/Invoke call that receives it. It is zeroed in Dispose, and later
  /// calls are expected to see that state.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to native code in SwigDirectorConnect, one per virtual method.
  /// Because they are stored in fields, the garbage collector cannot reclaim a delegate while this
  /// wrapper lives and the native side may still call it. A field stays null when the runtime type
  /// does not override the matching method.
  /// </summary>
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_0 swigDelegate0;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_1 swigDelegate1;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_2 swigDelegate2;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_3 swigDelegate3;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_4 swigDelegate4;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_5 swigDelegate5;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_6 swigDelegate6;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_7 swigDelegate7;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_8 swigDelegate8;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_9 swigDelegate9;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_10 swigDelegate10;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_11 swigDelegate11;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_12 swigDelegate12;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_13 swigDelegate13;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_14 swigDelegate14;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_15 swigDelegate15;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_16 swigDelegate16;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_17 swigDelegate17;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_18 swigDelegate18;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_19 swigDelegate19;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_20 swigDelegate20;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_21 swigDelegate21;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_22 swigDelegate22;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_23 swigDelegate23;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_24 swigDelegate24;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_25 swigDelegate25;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_26 swigDelegate26;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_27 swigDelegate27;
  private Domainmodel_CableOccurrence.SwigDelegateDomainmodel_CableOccurrence_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn says whether Dispose should delete the native
  /// object. The base class receives the pointer upcast by the native helper, so both levels
  /// reference the same object through their own types.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CableOccurrence(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrence_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives P/Invoke calls the native handle. A null wrapper becomes a zero handle rather than an
  /// exception, so native code receives a null pointer for a null argument.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_CableOccurrence obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The lock serializes concurrent Dispose calls on the
  /// same wrapper, so two threads cannot both see a live handle and delete it twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes. Wrappers made with cMemoryOwn false just drop their
        // handle.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose, or one reached
          // again from the delete path, does not free the same native object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CableOccurrence(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so the check above
        // makes every later Dispose a no-op at this level.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the lock and after this level's cleanup, so the base class releases its own
      // view of the object only once the derived handle is already gone.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static and declared with new, so it
  /// hides the base class's desc: the result depends on the type named in the call, not on any
  /// instance.
  /// </summary>
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrence_desc(), false, true);
    // Native errors raised during the call are recorded rather than thrown across the boundary.
    // This check turns a recorded error into a managed exception before the possibly invalid
    // result is returned. Every wrapper in this class repeats the step.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of this object. If the runtime type overrides isA, the explicit
  /// native entry is used instead of the virtual one. This is what lets an override that calls
  /// base.isA() reach the native implementation without native dispatch routing the call back into
  /// the same override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrence_isASwigExplicitDomainmodel_CableOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrence_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension object for protocolClass. It picks between the explicit and
  /// virtual native entries in the same way as isA, so an overriding subclass can call base.queryX
  /// without re-entering its own override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
  QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrence_queryXSwigExplicitDomainmodel_CableOccurrence(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrence_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native initialization of the given entity definition for this type. It hides the base
  /// version because it is declared with new, and it returns nothing beyond the pending-error
  /// check.
  /// </summary>
  new public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrence_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. It passes true as
  /// GetRXObject's first flag, as cast and the parameterless createObject do. desc, isA, queryX and
  /// getInstanceType pass false.
  /// </summary>
  new public static Domainmodel_CableOccurrence createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
  Domainmodel_CableOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CableOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrence_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native cast of pObj to this type, wrapped the same way as createObject. A null pObj is sent to
  /// native code as a zero handle, through the getCPtr rule.
  /// </summary>
  new public static Domainmodel_CableOccurrence cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
  Domainmodel_CableOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CableOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrence_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance. It uses the same
  /// explicit-versus-virtual choice as isA, so an override calling base.getInstanceType() does not
  /// loop.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
  QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrence_getInstanceTypeSwigExplicitDomainmodel_CableOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrence_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name behind a raw pointer. It takes an IntPtr rather than a
  /// wrapper, so it can be used before any managed object exists for that pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
  string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrence_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that creates a native instance without a model. It otherwise behaves like
  /// createObject(model), including the same GetRXObject flags.
  /// </summary>
  new public static Domainmodel_CableOccurrence createObject() {
  Domainmodel_CableOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CableOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrence_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object. The chained constructor sets swigCPtr before this body
  /// runs, which SwigDirectorConnect needs because it passes that handle to native code.
  /// </summary>
  public Domainmodel_CableOccurrence() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CableOccurrence(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Director wiring must happen after the pending-error check. A failed native construction then
    // throws here instead of connecting callbacks to an invalid object.
    SwigDirectorConnect();
    // Hands this newly connected wrapper to the shared DelegateHolder under this class's type
    // parameter, after its delegate fields have been filled in.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_CableOccurrence>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Registers managed overrides with the native object. Each of the 29 checks pairs a method name
  /// with the matching swigMethodTypes array, so the lookup finds the exact overload, and a
  /// delegate is created only when the override lives in a subclass. Example: a subclass that
  /// overrides only isA gets a non-null swigDelegate1, and the other 28 arguments to
  /// director_connect are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CableOccurrence_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CableOccurrence_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CableOccurrence_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CableOccurrence_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CableOccurrence_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CableOccurrence_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CableOccurrence_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CableOccurrence_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CableOccurrence_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CableOccurrence_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CableOccurrence_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CableOccurrence_11(SwigDirectorMethodowningModel);
    // Slots 12 and 13 share the name isInstanceOf and differ only in their type arrays: string
    // versus OdDAI_Entity. That lets each overload be detected independently. isKindOf, testAttr
    // and putAttr are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CableOccurrence_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CableOccurrence_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CableOccurrence_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CableOccurrence_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CableOccurrence_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CableOccurrence_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CableOccurrence_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CableOccurrence_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CableOccurrence_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CableOccurrence_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CableOccurrence_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CableOccurrence_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CableOccurrence_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CableOccurrence_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CableOccurrence_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CableOccurrence_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CableOccurrence_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // A single native call receives all 29 delegates in their fixed positional order. Adding or
    // reordering a slot means changing the field, the type array, the delegate type and this
    // argument list together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrence_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the method the runtime type resolves for these exact parameter types is
  /// declared in a strict subclass. IsSubclassOf is false for Domainmodel_CableOccurrence itself,
  /// so a method declared here or in an ancestor counts as not overridden.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Public and non-public instance methods are both searched, so an override stays detectable
    // whatever its accessibility. The exact types array picks one overload out of several with the
    // same name.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: an instance of class A deriving from this one, whose isA is overridden in A, yields
    // DeclaringType A and therefore true. A plain Domainmodel_CableOccurrence yields this class
    // and therefore false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CableOccurrence));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed entry for queryX. The incoming pointer is wrapped and the managed queryX is
  /// called, which dispatches to the subclass override. The result goes back as a raw handle, and a
  /// null result becomes a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom. Any exception from the managed override is caught and reported through
  /// a DOMAINMODEL_Globals helper, and the method then returns normally, so no managed exception
  /// unwinds through the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
      DOMAINMODEL_Globals.throw_native_OdError(e0);
      return ;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
      return ;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
      return ;
    } catch (Exception e_) {
      DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
      return;
    }
  }

  /// <summary>
  /// Returns the drawable type as its underlying integer, because the delegate signature carries an
  /// int across the boundary. The cast to OdGiDrawable binds the call to that type's declaration of
  /// drawableType.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callback for id. It uses the same exception reporting as the void callbacks, but it returns a
  /// pointer, so it runs inside an immediately invoked Func. There, each catch reports the error
  /// and rethrows, which gives the block a way to end without producing a return value.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return ((System.Func<global::System.IntPtr>)delegate() {
    try {
        System.Runtime.InteropServices.HandleRef ret_external_mem = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret_external_mem.Handle;
}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex);
        throw __ex;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex);
        throw __ex;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex);
        throw __ex;
    }
    catch(Exception __ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
        throw __ex;
    }
    })();
  }

  /// <summary>
  /// Callback for setGsNode. It wraps the cache pointer and calls the member declared on
  /// OdGiDrawable, with the same catch-and-report handling as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
      DOMAINMODEL_Globals.throw_native_OdError(e0);
      return ;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
      return ;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
      return ;
    } catch (Exception e_) {
      DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
      return;
    }
  }

  /// <summary>
  /// Returns the cache node as a raw handle. A null node becomes a zero pointer. No exception
  /// translation is done here.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Callback for subViewportDraw. arg0 is wrapped as a viewport-draw object and passed to this
  /// class's subViewportDraw, with the same catch-and-report handling as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
      DOMAINMODEL_Globals.throw_native_OdError(e0);
      return ;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
      return ;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
      return ;
    } catch (Exception e_) {
      DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
      return;
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the logical flags from the OdGiDrawable member
  /// unchanged, as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's native handle through the member declared on OdDAI_OdDAIObjectSDAI.
  /// A null model becomes a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Strings cross the boundary already marshalled, so the name-based overload needs no wrapping.
  /// The entity-based overload below wraps its pointer first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer with both GetRXObject flags false, the same as most
  /// wrapped callback arguments.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Callback for getAttr. It returns the attribute value's raw handle and uses the same
  /// Func-with-rethrow pattern as the id callback, because a value has to be returned or an
  /// exception thrown on every path.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func<global::System.IntPtr>)delegate() {
    try {
        System.Runtime.InteropServices.HandleRef ret_external_mem = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret_external_mem.Handle;
}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex);
        throw __ex;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex);
        throw __ex;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex);
        throw __ex;
    }
    catch(Exception __ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
        throw __ex;
    }
    })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// This overload wraps the attribute pointer with the first GetRXObject flag true, unlike the
  /// entity and application-instance arguments in the other callbacks.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback for setInverseCounterParts. It takes no arguments and returns nothing, so it only
  /// forwards the call and reports any exception as the void callbacks do.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
      DOMAINMODEL_Globals.throw_native_OdError(e0);
      return ;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
      return ;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
      return ;
    } catch (Exception e_) {
      DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
      return;
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
      DOMAINMODEL_Globals.throw_native_OdError(e0);
      return ;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
      return ;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
      return ;
    } catch (Exception e_) {
      DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
      return;
    }
  }

  /// <summary>
  /// The native value pointer is wrapped directly with OdRxValue's constructor rather than through
  /// GetRXObject, with false as the second argument. The boolean result of putAttr goes back as is.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same as the name-based putAttr, except that the attribute arrives as a pointer and is wrapped
  /// with the first GetRXObject flag true, as in testAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for unsetAttr. It forwards the attribute name and reports any exception in the same
  /// way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
      DOMAINMODEL_Globals.throw_native_OdError(e0);
      return ;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
      return ;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
      return ;
    } catch (Exception e_) {
      DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
      return;
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the comparison result as int, so the delegate can carry
  /// it across the boundary. No exception translation is done here.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for copyFromLateImpl. It wraps the other instance and reports exceptions instead of
  /// letting them propagate.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
      DOMAINMODEL_Globals.throw_native_OdError(e0);
      return ;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
      return ;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
      return ;
    } catch (Exception e_) {
      DOMAINMODEL_Globals.throw_native_exception_string(e_.ToString());
      return;
    }
  }

  /// <summary>
  /// The boolean result of copyFromEarlyImpl is returned directly. Unlike the late variant, this
  /// callback has no try/catch.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the native handle of the dynamic attribute key collection. It uses the same
  /// Func-with-rethrow pattern as getAttr and id, and a null collection becomes a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<global::System.IntPtr>)delegate() {
    try {
        System.Runtime.InteropServices.HandleRef ret_external_mem = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret_external_mem.Handle;
}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex);
        throw __ex;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex);
        throw __ex;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex);
        throw __ex;
    }
    catch(Exception __ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
        throw __ex;
    }
    })();
  }

  /// <summary>
  /// Parameter-type signatures for reflection. Array n is used both by the nth check in
  /// SwigDirectorConnect and by the isA, queryX and getInstanceType wrappers, so its contents must
  /// match the managed method's parameters exactly, or the lookup will find a different overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the method, here isA.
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
  /// Two-parameter signature for putAttr by name. Slot 23 differs only in its first type, which
  /// keeps the two putAttr overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Callback signatures shared with native code. Object arguments and results are IntPtr, names
  /// are string, and enum results are int or uint. Delegate n goes with field swigDelegaten and
  /// array swigMethodTypesn. Declaration order here does not matter.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrence_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrence_1();
  /// <summary>
  /// Slot 10 returns uint for subRegenSupportFlags, matching the return type of
  /// SwigDirectorMethodsubRegenSupportFlags.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_CableOccurrence_10();
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrence_11();
  public delegate bool SwigDelegateDomainmodel_CableOccurrence_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CableOccurrence_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CableOccurrence_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CableOccurrence_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrence_16();
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrence_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CableOccurrence_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CableOccurrence_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CableOccurrence_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_CableOccurrence_20();
  public delegate void SwigDelegateDomainmodel_CableOccurrence_21();
  public delegate bool SwigDelegateDomainmodel_CableOccurrence_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CableOccurrence_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CableOccurrence_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CableOccurrence_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CableOccurrence_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CableOccurrence_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrence_28();
  public delegate int SwigDelegateDomainmodel_CableOccurrence_3();
  public delegate bool SwigDelegateDomainmodel_CableOccurrence_4();
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrence_5();
  public delegate void SwigDelegateDomainmodel_CableOccurrence_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CableOccurrence_7();
  public delegate void SwigDelegateDomainmodel_CableOccurrence_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CableOccurrence_9(IntPtr vd);
}
}
