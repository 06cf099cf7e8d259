/*
 * Exposes a native condition object to managed code as an object wrapper, and lets managed
 * subclasses override its virtual members so that native code calls back into them. Managed calls
 * go through DOMAINMODEL_GlobalsPINVOKE with the stored native pointer, and each call is followed
 * by a check for a native exception waiting to be rethrown. Only the public parameterless
 * constructor wires up callbacks. It uses reflection to find which of 29 virtual members a
 * subclass overrides, creates a delegate for each one it finds, and hands all 29 slots to native
 * code in one call. Native code then invokes the private SwigDirectorMethod members, which wrap
 * raw pointers, call the virtual member and turn managed exceptions into native errors. Dispose
 * deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Derives from Domainmodel_Condition, whose wrapper keeps its own handle and the swigCMemOwn
/// ownership flag that Dispose here reads and clears.
/// </summary>
public class Domainmodel_OneOfCondition : Domainmodel_Condition {
  /// <summary>
  /// Native pointer typed as this class, as opposed to the upcast pointer the base class holds;
  /// Dispose resets it to zero, after which getCPtr hands out a zero handle. As a HandleRef it
  /// keeps this wrapper reachable while a native call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, numbered to match the swigMethodTypes arrays and the director_connect
  /// argument order. A field stays null when the subclass does not override that member. Native
  /// code holds only function pointers, so these fields keep the delegates reachable for the
  /// wrapper's lifetime.
  /// </summary>
  private SwigDelegateDomainmodel_OneOfCondition_0 swigDelegate0;
  private SwigDelegateDomainmodel_OneOfCondition_1 swigDelegate1;
  private SwigDelegateDomainmodel_OneOfCondition_2 swigDelegate2;
  private SwigDelegateDomainmodel_OneOfCondition_3 swigDelegate3;
  private SwigDelegateDomainmodel_OneOfCondition_4 swigDelegate4;
  private SwigDelegateDomainmodel_OneOfCondition_5 swigDelegate5;
  private SwigDelegateDomainmodel_OneOfCondition_6 swigDelegate6;
  private SwigDelegateDomainmodel_OneOfCondition_7 swigDelegate7;
  private SwigDelegateDomainmodel_OneOfCondition_8 swigDelegate8;
  private SwigDelegateDomainmodel_OneOfCondition_9 swigDelegate9;
  private SwigDelegateDomainmodel_OneOfCondition_10 swigDelegate10;
  private SwigDelegateDomainmodel_OneOfCondition_11 swigDelegate11;
  private SwigDelegateDomainmodel_OneOfCondition_12 swigDelegate12;
  private SwigDelegateDomainmodel_OneOfCondition_13 swigDelegate13;
  private SwigDelegateDomainmodel_OneOfCondition_14 swigDelegate14;
  private SwigDelegateDomainmodel_OneOfCondition_15 swigDelegate15;
  private SwigDelegateDomainmodel_OneOfCondition_16 swigDelegate16;
  private SwigDelegateDomainmodel_OneOfCondition_17 swigDelegate17;
  private SwigDelegateDomainmodel_OneOfCondition_18 swigDelegate18;
  private SwigDelegateDomainmodel_OneOfCondition_19 swigDelegate19;
  private SwigDelegateDomainmodel_OneOfCondition_20 swigDelegate20;
  private SwigDelegateDomainmodel_OneOfCondition_21 swigDelegate21;
  private SwigDelegateDomainmodel_OneOfCondition_22 swigDelegate22;
  private SwigDelegateDomainmodel_OneOfCondition_23 swigDelegate23;
  private SwigDelegateDomainmodel_OneOfCondition_24 swigDelegate24;
  private SwigDelegateDomainmodel_OneOfCondition_25 swigDelegate25;
  private SwigDelegateDomainmodel_OneOfCondition_26 swigDelegate26;
  private SwigDelegateDomainmodel_OneOfCondition_27 swigDelegate27;
  private SwigDelegateDomainmodel_OneOfCondition_28 swigDelegate28;
  private Object locker = new System.Object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by the upcast
  /// entry, so each wrapper level holds a pointer of its own type. cMemoryOwn decides whether
  /// Dispose deletes the native object. This constructor does not connect callbacks, so wrappers
  /// built this way never route native calls to managed overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OneOfCondition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so null arguments reach native code as a null
  /// pointer instead of throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OneOfCondition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the wrapper so that two concurrent Dispose calls cannot both see a
  /// non-zero handle and delete twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the native delete, so even if Dispose runs again it will not
        // call delete_Domainmodel_OneOfCondition a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OneOfCondition(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a borrowed pointer
        // is also forgotten once disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every call, including repeat calls, so the base wrapper can
      // release its own upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type. The static new hides the base version, so
  /// the result depends on the compile-time type used in the call.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_desc(), false, true);
    // After each native call the managed side checks for an exception recorded by native code and
    // throws it here, so native failures surface as managed exceptions instead of a silently bad
    // return value.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native entry is called, so a base call from the
  /// override runs the native implementation instead of dispatching back into the override.
  /// Otherwise the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_isASwigExplicitDomainmodel_OneOfCondition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-dependent choice of native entry as isA. A null protocolClass reaches native
  /// code as a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_queryXSwigExplicitDomainmodel_OneOfCondition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, with no wrapper instance involved. It passes the entity definition pointer straight to
  /// native code, and a null entity becomes a zero pointer.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps the returned pointer. Unlike desc
  /// and isA, the wrapper call passes true as its second flag. The wrapper comes from an existing
  /// pointer, so no callbacks are connected.
  /// </summary>
  public new static Domainmodel_OneOfCondition createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_OneOfCondition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OneOfCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns for pObj. A null pObj is sent as a zero
  /// pointer, and the result is whatever native code hands back for it.
  /// </summary>
  public new static Domainmodel_OneOfCondition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_OneOfCondition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OneOfCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the explicit or ordinary native entry by whether a subclass overrides the string
  /// overload of getAttr, the one that swigMethodTypes17 describes.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The result wraps the native value without taking ownership (false).
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_getAttrSwigExplicitDomainmodel_OneOfCondition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-dependent dispatch as isA, returning the entity definition that native code
  /// reports for this instance.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_getInstanceTypeSwigExplicitDomainmodel_OneOfCondition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer, not a wrapper, so it can name the native object's actual class before any
  /// wrapper exists for it. It hides the base version of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless native creation overload. Like the model overload, it returns a wrapper with no
  /// callbacks connected.
  /// </summary>
  public new static Domainmodel_OneOfCondition createObject()
  {
    Domainmodel_OneOfCondition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OneOfCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here. The chained constructor creates the native object and sets swigCPtr, the
  /// pending check stops construction before callbacks are registered on a failed native object,
  /// and only then does SwigDirectorConnect pass swigCPtr to native code.
  /// </summary>
  public Domainmodel_OneOfCondition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OneOfCondition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_OneOfCondition>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryMan = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryMan.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for each member a subclass overrides. For example, a subclass that
  /// overrides only getAttr(string) leaves every field null except swigDelegate17, so native code
  /// gets 28 null slots and one callback.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_OneOfCondition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_OneOfCondition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_OneOfCondition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_OneOfCondition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_OneOfCondition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_OneOfCondition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_OneOfCondition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_OneOfCondition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_OneOfCondition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_OneOfCondition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_OneOfCondition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_OneOfCondition_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads are told apart by their parameter-type arrays, string in 12
    // and OdDAI_Entity in 13, so each can be overridden and connected on its own. The same holds
    // for isKindOf, testAttr and putAttr.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_OneOfCondition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_OneOfCondition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_OneOfCondition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_OneOfCondition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_OneOfCondition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_OneOfCondition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_OneOfCondition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_OneOfCondition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_OneOfCondition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_OneOfCondition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_OneOfCondition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_OneOfCondition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_OneOfCondition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_OneOfCondition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_OneOfCondition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_OneOfCondition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_OneOfCondition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Every slot is passed in one call in the fixed order 0 to 28. Inserting or reordering a
    // delegate shifts which native callback each one lands in.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OneOfCondition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the member with the exact parameter types in the runtime type and reports whether a
  /// class below this one declares it.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for a type compared with itself, so for a plain
    // Domainmodel_OneOfCondition every check fails, no delegates are created, and isA and the
    // other dispatching methods use the ordinary native entries.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_OneOfCondition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer and calls the virtual queryX, which resolves to the subclass
  /// override. It returns the raw handle of the result, and a null result becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
	return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks cannot let managed exceptions cross into native code, so each is caught and
  /// forwarded as a native error. OdError-based exceptions keep their error object, and anything
  /// else is passed as its text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the callback signature carries a plain integer across
  /// the boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks forward the exception to native code as well. The rethrow after it
  /// gives each catch path an exit, since no pointer value is available to return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
	try {
      HandleRef cptr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return cptr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The incoming cache pointer is wrapped with both flags false, like most pointer arguments here,
  /// before the virtual setGsNode is called.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport draw pointer is wrapped and passed to the virtual draw. Failures are forwarded
  /// the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// No exception handling here, unlike the void callbacks, so any managed exception thrown by the
  /// override is not forwarded through throw_native_OdError.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model wrapper, or zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload takes the entity name directly. The pointer overload below wraps an entity
  /// definition first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(String entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(String entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue wrapper produced by the override, with failures
  /// forwarded as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(String attrName) {
    try {
      HandleRef cptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return cptr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Passes the attribute name straight through to the virtual testAttr(string).
  /// </summary>
  private bool SwigDirectorMethodtestAttr(String explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with true as its second flag, unlike the other callbacks
  /// here, which pass false when wrapping an incoming pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments. Its only job is to run the override and forward any failure to native
  /// code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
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
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with ownership off, as in getAttr, so the managed wrapper does
  /// not take charge of the value native code lent it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(String explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Like testAttr's pointer overload, the explicit attribute is wrapped with true as its second
  /// flag, while the value wrapper again takes no ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the attribute name to the virtual unsetAttr, with the same exception forwarding as
  /// the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(String explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native signature. There is no try block, so
  /// exceptions are not forwarded here.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped without extra flags and handed to the override, with failures
  /// forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly. Exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the attribute key collection, or zero for null. Failures are forwarded
  /// and then rethrown as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef cptr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return cptr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  // Type declarations for methods taking non-POD arguments or returning non-POD types;
  // used for reflection when calling methods potentially overridden in derived classes.
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array makes GetMethod match only a parameterless overload, so an override with
  /// parameters of the same name is not counted.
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
  /// String and OdDAI_Entity arrays keep the isInstanceOf and isKindOf overload lookups apart, and
  /// 17, 18 and 24 serve the same purpose for the string-keyed attribute members.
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
  /// Both putAttr overloads take an OdRxValue second parameter and differ only in the type of the
  /// first.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Callback signatures as native code sees them. Wrapper types become IntPtr and enums become
  /// int, and the numeric suffix ties each delegate to its field, its type array and its argument
  /// position in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_OneOfCondition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_OneOfCondition_1();
  public delegate void SwigDelegateDomainmodel_OneOfCondition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_OneOfCondition_3();
  public delegate bool SwigDelegateDomainmodel_OneOfCondition_4();
  public delegate IntPtr SwigDelegateDomainmodel_OneOfCondition_5();
  public delegate void SwigDelegateDomainmodel_OneOfCondition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_OneOfCondition_7();
  public delegate void SwigDelegateDomainmodel_OneOfCondition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_OneOfCondition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_OneOfCondition_10();
  public delegate IntPtr SwigDelegateDomainmodel_OneOfCondition_11();
  public delegate bool SwigDelegateDomainmodel_OneOfCondition_12(String entityName);
  public delegate bool SwigDelegateDomainmodel_OneOfCondition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_OneOfCondition_14(String entityName);
  public delegate bool SwigDelegateDomainmodel_OneOfCondition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_OneOfCondition_16();
  public delegate IntPtr SwigDelegateDomainmodel_OneOfCondition_17(String attrName);
  public delegate bool SwigDelegateDomainmodel_OneOfCondition_18(String explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_OneOfCondition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_OneOfCondition_20();
  public delegate void SwigDelegateDomainmodel_OneOfCondition_21();
  public delegate bool SwigDelegateDomainmodel_OneOfCondition_22(String explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_OneOfCondition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_OneOfCondition_24(String explicitAttrName);
  public delegate int SwigDelegateDomainmodel_OneOfCondition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_OneOfCondition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_OneOfCondition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_OneOfCondition_28();
}

}
