/*
 * Exposes a native state-transition object to managed code. Each public member forwards to a
 * native entry point in DOMAINMODEL_GlobalsPINVOKE, wraps any returned pointer through
 * Helpers.GetRXObject, and then rethrows any exception the native side left pending. The
 * parameterless constructor creates a native object that this wrapper owns and connects director
 * callbacks, so native code calling a virtual method reaches an override written in a C# subclass.
 * SwigDerivedClassHasMethod decides, per method and by reflection, whether such an override
 * exists. That answer controls which callbacks get connected and which native entry point each
 * overriding public method calls. The swigCPtr handle is the shared state every call passes to
 * native code until Dispose clears it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// The base class receives the pointer returned by the native upcast function, while this class
/// keeps the pointer exactly as given in swigCPtr. Each layer therefore holds a pointer of its own
/// type for the same native object.
/// </summary>
public class Domainmodel_StateTransition : Domainmodel_StateRelationship {
  /// <summary>
  /// Native pointer passed as the first argument of every instance call to native code. A HandleRef
  /// keeps this wrapper reachable for the duration of a P/Invoke call. Dispose sets it to zero, and
  /// getCPtr hands it out.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object. Unlike the parameterless constructor, this one does not call SwigDirectorConnect, so
  /// no delegates are created or passed to native code here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_StateTransition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null where a Domainmodel_StateTransition is
  /// expected hands native code a null pointer instead of throwing a NullReferenceException.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_StateTransition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock so the zero test and the delete happen together. The ownership flag is
  /// cleared before the native delete, so a second Dispose finds swigCMemOwn false and deletes
  /// nothing again. The handle is zeroed whether or not this wrapper owned the object, so a wrapper
  /// built with cMemoryOwn false only drops its pointer and leaves the native object alive.
  /// base.Dispose runs last, after this class has released its own part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StateTransition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }


  /// <summary>
  /// Hides the base class desc. The pending-exception check after the native call turns an error
  /// the native side recorded during the call into a managed throw before the result is used.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() { QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point is called so that this class's own
  /// native implementation runs. Calling the virtual entry point instead would dispatch through the
  /// director back into the C# override. When there is no override, the ordinary virtual entry
  /// point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() { QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_isASwigExplicitDomainmodel_StateTransition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_isA(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Uses the same override test as isA, here with swigMethodTypes0. protocolClass is passed as a
  /// handle from OdRxClass.getCPtr, and the native result is wrapped as a generic OdRxObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) { QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_queryXSwigExplicitDomainmodel_StateTransition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Static call that passes the entity's pointer to native code and returns nothing. Its only
  /// managed effect is to rethrow a pending native exception.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Creates a new native object in the given model. The returned pointer goes to GetRXObject with
  /// true as its second argument, where desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_StateTransition createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) { Domainmodel_StateTransition ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateTransition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Converts a generic object wrapper to this type through the native cast function. The result is
  /// whatever GetRXObject builds from the returned pointer.
  /// </summary>
  public static Domainmodel_StateTransition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) { Domainmodel_StateTransition ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateTransition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// The native result is wrapped directly in a new OdRxValue built from the pointer with false,
  /// not through GetRXObject. The override test uses swigMethodTypes17, which is the
  /// getAttr(string) signature.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) { QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_getAttrSwigExplicitDomainmodel_StateTransition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_getAttr(swigCPtr, attrName)), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns the entity definition describing this instance. The same explicit-or-virtual choice as
  /// isA applies, keyed on swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() { QUALENIX.Sdai.sdai.OdDAI_Entity ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_getInstanceTypeSwigExplicitDomainmodel_StateTransition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_getInstanceType(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper and returns the class name the native side
  /// reports for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) { string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Hides the base class parameterless createObject. It calls the native overload without a model
  /// and passes true to GetRXObject, as createObject(model) does.
  /// </summary>
  public new static Domainmodel_StateTransition createObject() { Domainmodel_StateTransition ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateTransition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Creates a native object that this wrapper owns (cMemoryOwn true). The pending-exception check
  /// comes first, so a failed native construction throws before any callbacks are connected to it.
  /// </summary>
  public Domainmodel_StateTransition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StateTransition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // Director connection has to follow construction, because the connect call needs swigCPtr and
    // the reflection test needs the final runtime type, which GetType reports even while a base
    // constructor is running.
    SwigDirectorConnect();
    // Passes this wrapper to DelegateHolder right after its delegates have been created in
    // SwigDirectorConnect.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// One field per native virtual method that can be routed to C#; index N pairs with
  /// swigMethodTypesN and the SwigDirectorMethod it wraps. A field stays null unless the runtime
  /// type overrides that method. Holding the delegates in fields keeps them from being
  /// garbage-collected while native code may still call through them.
  /// </summary>
  private SwigDelegateDomainmodel_StateTransition_0 swigDelegate0;
  private SwigDelegateDomainmodel_StateTransition_1 swigDelegate1;
  private SwigDelegateDomainmodel_StateTransition_2 swigDelegate2;
  private SwigDelegateDomainmodel_StateTransition_3 swigDelegate3;
  private SwigDelegateDomainmodel_StateTransition_4 swigDelegate4;
  private SwigDelegateDomainmodel_StateTransition_5 swigDelegate5;
  private SwigDelegateDomainmodel_StateTransition_6 swigDelegate6;
  private SwigDelegateDomainmodel_StateTransition_7 swigDelegate7;
  private SwigDelegateDomainmodel_StateTransition_8 swigDelegate8;
  private SwigDelegateDomainmodel_StateTransition_9 swigDelegate9;
  private SwigDelegateDomainmodel_StateTransition_10 swigDelegate10;
  private SwigDelegateDomainmodel_StateTransition_11 swigDelegate11;
  private SwigDelegateDomainmodel_StateTransition_12 swigDelegate12;
  private SwigDelegateDomainmodel_StateTransition_13 swigDelegate13;
  private SwigDelegateDomainmodel_StateTransition_14 swigDelegate14;
  private SwigDelegateDomainmodel_StateTransition_15 swigDelegate15;
  private SwigDelegateDomainmodel_StateTransition_16 swigDelegate16;
  private SwigDelegateDomainmodel_StateTransition_17 swigDelegate17;
  private SwigDelegateDomainmodel_StateTransition_18 swigDelegate18;
  private SwigDelegateDomainmodel_StateTransition_19 swigDelegate19;
  private SwigDelegateDomainmodel_StateTransition_20 swigDelegate20;
  private SwigDelegateDomainmodel_StateTransition_21 swigDelegate21;
  private SwigDelegateDomainmodel_StateTransition_22 swigDelegate22;
  private SwigDelegateDomainmodel_StateTransition_23 swigDelegate23;
  private SwigDelegateDomainmodel_StateTransition_24 swigDelegate24;
  private SwigDelegateDomainmodel_StateTransition_25 swigDelegate25;
  private SwigDelegateDomainmodel_StateTransition_26 swigDelegate26;
  private SwigDelegateDomainmodel_StateTransition_27 swigDelegate27;
  private SwigDelegateDomainmodel_StateTransition_28 swigDelegate28;

  /// <summary>
  /// Each test runs reflection against the runtime type. For a subclass that overrides only
  /// getAttr(string), only swigDelegate17 is set and the other 28 fields stay null. Overloads such
  /// as isInstanceOf, isKindOf, testAttr and putAttr each get their own index, told apart by their
  /// parameter type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StateTransition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StateTransition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StateTransition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StateTransition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StateTransition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StateTransition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StateTransition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StateTransition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StateTransition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StateTransition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StateTransition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StateTransition_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StateTransition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StateTransition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StateTransition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StateTransition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StateTransition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StateTransition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StateTransition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StateTransition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StateTransition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StateTransition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StateTransition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StateTransition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StateTransition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StateTransition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StateTransition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StateTransition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StateTransition_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // All 29 delegates, including null ones, go to native code in index order 0 to 28; that order
    // must match the native connect signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateTransition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by exact parameter types among public and non-public instance methods of
  /// the runtime type. The result is true only when the declaring type is a strict subclass. For a
  /// plain Domainmodel_StateTransition, the method is declared on this class or a base, and
  /// IsSubclassOf is false for the same type. For a subclass overriding isA, DeclaringType is that
  /// subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StateTransition));

    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point native code calls when a C# subclass overrides queryX. It wraps the raw argument,
  /// calls the virtual queryX so the override runs, and returns the result's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are not allowed to leave a callback into native code. Each one is caught and
  /// reported through throw_native_OdError for OdError types, or through
  /// throw_native_exception_string with its text for anything else. The specific types are listed
  /// before OdError and System.Exception, because C# rejects a catch clause that an earlier clause
  /// already covers.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
try {
  copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Calls through the OdGiDrawable type and converts its result to int for native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the override's answer as a plain bool, without any exception handling around the call.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The value-returning call sits in a lambda so that every path either returns a handle or
  /// throws. After reporting an exception to native code, each catch rethrows so that the lambda
  /// still has an exit on that path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      Func<IntPtr> HandleException = () =>
{
try {
      HandleRef retref = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return retref.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
  throw swigException;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
  throw swigException;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
  throw swigException;
} catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  throw e;
}
};
    return HandleException();
  }

  /// <summary>
  /// Wraps the native cache pointer as OdGsCache before calling setGsNode through OdGiDrawable.
  /// Failures are reported with the same four catch clauses as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
try {
          ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Returns the raw handle of whatever cache object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls subViewportDraw on this object. Any exception is
  /// reported to native code rather than allowed to escape.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
try {
  this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Same viewport-draw wrapping as subViewportDraw, but the uint result is returned and there is
  /// no exception handling around the call.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's uint result unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through OdDAI_OdDAIObjectSDAI and returns the model's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload, connected as index 12 via swigMethodTypes12 (string).
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload, connected as index 13. The pointer is wrapped as OdDAI_Entity
  /// before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, connected as index 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based isKindOf, connected as index 15. It wraps the pointer the same way as
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow layout as id. The handle returned is taken from the OdRxValue that the
  /// override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      Func<IntPtr> HandleException = () =>
{
try {
      HandleRef xwrefret_local = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return xwrefret_local.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
  throw swigException;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
  throw swigException;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
  throw swigException;
} catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  throw e;
}
};
    return HandleException();
  }

  /// <summary>
  /// Name-based testAttr, connected as index 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-based testAttr, connected as index 19. This wrapping passes true as GetRXObject's
  /// second argument, where most callbacks here pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments and returns nothing. Its only job is to run the override and report any
  /// exception to native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
try {
  setInverseCounterParts();
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Mirror of setInverseCounterParts, with the same catch clauses.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
try {
  resetInverseCounterParts();
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The incoming value pointer is wrapped in a new OdRxValue with false before it is handed to the
  /// name-based putAttr override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute pointer is wrapped with true as GetRXObject's second argument, like
  /// testAttr__SWIG_1. The value is wrapped as in the name-based putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Unsets the attribute by name through the override, with the same exception reporting as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
try {
  unsetAttr(explicitAttrName);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The comparison result is converted to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance as OdDAI_ApplicationInstance before calling the override. Exceptions
  /// are reported rather than propagated.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
try {
  copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
} catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Same wrapping as copyFromLateImpl, but the bool result is returned directly and there is no
  /// exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda-and-rethrow layout as id and getAttr. It returns the handle of the key collection
  /// the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      Func<IntPtr> HandleException = () =>
{
try {
      HandleRef retref = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return retref.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
  throw swigException;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
  throw swigException;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigException) {
  DOMAINMODEL_Globals.throw_native_OdError(swigException);
  throw swigException;
} catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  throw e;
}
};
    return HandleException();
  }

  /// <summary>
  /// Parameter signatures for the reflection test; entry N must list exactly the parameter types of
  /// the method tied to delegate N, or GetMethod matches a different overload or none.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload of the named method.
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
  /// Entries 12 and 13 both name isInstanceOf, and only these parameter types tell the string
  /// overload apart from the entity-definition overload.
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
  /// Two-parameter signature for the name-based putAttr; entry 23 differs only in its first
  /// parameter type.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  // Delegate type definitions

  public delegate IntPtr SwigDelegateDomainmodel_StateTransition_0(IntPtr protocolClass);
  /// <summary>
  /// Delegate signatures seen by native code: object arguments and results cross as IntPtr, while
  /// strings, bool, int and uint cross as they are. Each delegate's return and parameter types must
  /// match its SwigDirectorMethod.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_StateTransition_1();
  public delegate void SwigDelegateDomainmodel_StateTransition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_StateTransition_3();
  public delegate bool SwigDelegateDomainmodel_StateTransition_4();
  public delegate IntPtr SwigDelegateDomainmodel_StateTransition_5();
  public delegate void SwigDelegateDomainmodel_StateTransition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_StateTransition_7();
  public delegate void SwigDelegateDomainmodel_StateTransition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StateTransition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_StateTransition_10();
  public delegate IntPtr SwigDelegateDomainmodel_StateTransition_11();
  public delegate bool SwigDelegateDomainmodel_StateTransition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateTransition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StateTransition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateTransition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_StateTransition_16();
  public delegate IntPtr SwigDelegateDomainmodel_StateTransition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StateTransition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StateTransition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StateTransition_20();
  public delegate void SwigDelegateDomainmodel_StateTransition_21();
  public delegate bool SwigDelegateDomainmodel_StateTransition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StateTransition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_StateTransition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StateTransition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StateTransition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StateTransition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_StateTransition_28();

}

}
