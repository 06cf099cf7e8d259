/*
 * Wraps a native all-around shape element so managed code can create, cast, query and dispose it,
 * and lets managed subclasses override its virtual methods. Each public wrapper passes the stored
 * native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any error that
 * native code left pending. When a subclass is built with the parameterless constructor,
 * SwigDirectorConnect uses reflection to find which of 29 virtual methods the subclass overrides
 * and registers one delegate for each with native code. Native calls to those methods then reach
 * the private SwigDirectorMethod handlers, which turn raw pointers back into wrappers and native
 * errors back into native ones. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

public class Domainmodel_AllAroundShapeElement : Domainmodel_ContinuousShapeElement {
  /// <summary>
  /// Each delegate type matches the callback signature native code uses for one virtual method,
  /// with nint carrying raw native pointers; number N lines up with swigDelegateN, swigMethodTypesN
  /// and the Nth argument of director_connect.
  /// </summary>
  public delegate nint SwigDelegateDomainmodel_AllAroundShapeElement_0(nint protocolClass);
  public delegate nint SwigDelegateDomainmodel_AllAroundShapeElement_1();
  public delegate void SwigDelegateDomainmodel_AllAroundShapeElement_2(nint pSource);
  public delegate int SwigDelegateDomainmodel_AllAroundShapeElement_3();
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElement_4();
  public delegate nint SwigDelegateDomainmodel_AllAroundShapeElement_5();
  public delegate void SwigDelegateDomainmodel_AllAroundShapeElement_6(nint pGsNode);
  public delegate nint SwigDelegateDomainmodel_AllAroundShapeElement_7();
  public delegate void SwigDelegateDomainmodel_AllAroundShapeElement_8(nint arg0);
  public delegate uint SwigDelegateDomainmodel_AllAroundShapeElement_9(nint vd);
  public delegate uint SwigDelegateDomainmodel_AllAroundShapeElement_10();
  public delegate nint SwigDelegateDomainmodel_AllAroundShapeElement_11();
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElement_13(nint entityDef);
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElement_15(nint entityDef);
  public delegate nint SwigDelegateDomainmodel_AllAroundShapeElement_16();
  public delegate nint SwigDelegateDomainmodel_AllAroundShapeElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElement_19(nint attribute);
  public delegate void SwigDelegateDomainmodel_AllAroundShapeElement_20();
  public delegate void SwigDelegateDomainmodel_AllAroundShapeElement_21();
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElement_22(string explicitAttrName, nint val);
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElement_23(nint explicitAttr, nint val);
  public delegate void SwigDelegateDomainmodel_AllAroundShapeElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AllAroundShapeElement_25(nint otherInstance);
  public delegate void SwigDelegateDomainmodel_AllAroundShapeElement_26(nint otherInstance);
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElement_27(nint otherInstance);
  public delegate nint SwigDelegateDomainmodel_AllAroundShapeElement_28();
  /// <summary>
  /// Pointer to this class's own view of the native object, kept apart from the upcast pointer
  /// handed to the base; it is reset to a zero handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates are held in fields so the garbage collector keeps each one alive while native code
  /// may still call it; a field stays null when the subclass does not override that method, and the
  /// null is passed to director_connect as is.
  /// </summary>
  private SwigDelegateDomainmodel_AllAroundShapeElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_AllAroundShapeElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_AllAroundShapeElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_AllAroundShapeElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_AllAroundShapeElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_AllAroundShapeElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_AllAroundShapeElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_AllAroundShapeElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_AllAroundShapeElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_AllAroundShapeElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_AllAroundShapeElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_AllAroundShapeElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_AllAroundShapeElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_AllAroundShapeElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_AllAroundShapeElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_AllAroundShapeElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_AllAroundShapeElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_AllAroundShapeElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_AllAroundShapeElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_AllAroundShapeElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_AllAroundShapeElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_AllAroundShapeElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_AllAroundShapeElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_AllAroundShapeElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_AllAroundShapeElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_AllAroundShapeElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_AllAroundShapeElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_AllAroundShapeElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_AllAroundShapeElement_28 swigDelegate28;
  object locker = new Object();

  /// <summary>
  /// The base constructor receives the pointer converted by native code to the base type, while
  /// this class keeps the original cPtr; cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AllAroundShapeElement(nint cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AllAroundShapeElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so two threads cannot both reach the delete call for the same
  /// pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated or re-entrant
          // Dispose finds it false and frees nothing a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AllAroundShapeElement(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so later calls see that this
        // wrapper no longer points at anything; base.Dispose still runs either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this type; it needs no instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElement_desc(), false, true);
    // Native code records an error instead of throwing across the boundary, so this check must
    // come right after the call for the error to surface here rather than at some later call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  override public OdRxClass isA() {
    // If a managed subclass overrides isA, the explicit entry point is used so that a base call
    // from the override reaches the native implementation directly instead of being sent back
    // through the registered delegate into the override again; otherwise the ordinary virtual
    // entry point runs.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElement_isASwigExplicitDomainmodel_AllAroundShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElement_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as isA: the explicit entry point is taken only when the subclass overrides queryX
  /// with an OdRxClass parameter; a null protocolClass goes to native code as a zero pointer.
  /// </summary>
  override public OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElement_queryXSwigExplicitDomainmodel_AllAroundShapeElement(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElement_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free: the entity's handle goes straight to native code, and a null entity
  /// is passed as a zero pointer through getCPtr.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElement_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance tied to the given model and wraps it; the second argument to
  /// GetRXObject is true here, unlike the false used for the descriptors returned by desc and isA.
  /// </summary>
  public static Domainmodel_AllAroundShapeElement createObject(OdDAI_Model model) {
    Domainmodel_AllAroundShapeElement ret = Helpers.GetRXObject<Domainmodel_AllAroundShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElement_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion is done in native code from any OdRxObject wrapper, and the result is wrapped
  /// as this type; a null pObj is sent as a zero pointer.
  /// </summary>
  public static Domainmodel_AllAroundShapeElement cast(OdRxObject pObj) {
    Domainmodel_AllAroundShapeElement ret = Helpers.GetRXObject<Domainmodel_AllAroundShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElement_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the isA pattern, using swigMethodTypes16, an empty parameter list, to check for a
  /// subclass override.
  /// </summary>
  override public OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElement_getInstanceTypeSwigExplicitDomainmodel_AllAroundShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElement_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any managed object
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(nint ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the model overload but calls the native creator that takes no model.
  /// </summary>
  public static Domainmodel_AllAroundShapeElement createObject() {
    Domainmodel_AllAroundShapeElement ret = Helpers.GetRXObject<Domainmodel_AllAroundShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created and owned by this wrapper through the cPtr constructor; the
  /// pending-error check comes first, so no delegates are registered when creation failed.
  /// </summary>
  public Domainmodel_AllAroundShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AllAroundShapeElement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow the chained constructor, because SwigDirectorConnect passes swigCPtr, which that
    // constructor sets, to native code.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Each check looks for an override with exactly the listed parameter types, so the two overloads
  /// of isInstanceOf, isKindOf, testAttr and putAttr are detected separately, and a subclass can
  /// override one overload without the other.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_AllAroundShapeElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_AllAroundShapeElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_AllAroundShapeElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_AllAroundShapeElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_AllAroundShapeElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_AllAroundShapeElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_AllAroundShapeElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_AllAroundShapeElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_AllAroundShapeElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_AllAroundShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_AllAroundShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_AllAroundShapeElement_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_AllAroundShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_AllAroundShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_AllAroundShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_AllAroundShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_AllAroundShapeElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_AllAroundShapeElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_AllAroundShapeElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_AllAroundShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_AllAroundShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_AllAroundShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_AllAroundShapeElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_AllAroundShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_AllAroundShapeElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_AllAroundShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_AllAroundShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_AllAroundShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_AllAroundShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates, null or not, are passed in a fixed order; the position of each argument
    // must match its number, or native code would call the wrong handler.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with exact parameter types, public or not. For a
  /// subclass Foo that overrides isA, GetMethod("isA", []) finds Foo.isA, whose declaring type Foo
  /// is a subclass of this class, so the result is true. Without the override the method found is
  /// declared here or in a base class, and IsSubclassOf returns false, because a type is not a
  /// subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AllAroundShapeElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The raw protocol class pointer is wrapped with both flags false, the managed override runs,
  /// and its result goes back as a raw handle; a null result becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private nint SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Errors from the managed override are caught here and handed to native code rather than left to
  /// cross the native boundary as managed exceptions; the OdError subtypes are listed before
  /// OdError and Exception so each type reaches its own handler.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is cast to int, the form the native callback returns.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Unlike the void handlers, each catch ends in a rethrow: a value-returning method cannot let a
  /// catch block fall through, so the original exception is thrown again if the native error call
  /// returns.
  /// </summary>
  private nint SwigDirectorMethodid() {
    try {
    HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
    return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Void handler: after the error is reported to native code, nothing is rethrown.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// No try block here, so an exception from gsNode is not converted the way the handlers with
  /// catch blocks convert theirs.
  /// </summary>
  private nint SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(nint arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport draw pointer is wrapped without ownership, and the flags come back cast to uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    return (uint)((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Same unsigned conversion as subViewportDrawLogicalFlags, with no argument.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The call goes through the OdDAI_OdDAIObjectSDAI type, and a null model becomes a zero pointer
  /// on return.
  /// </summary>
  private nint SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Overload checked with swigMethodTypes12, a string parameter; the entity-definition overload
  /// below has its own delegate.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// The entity definition arrives as a raw pointer and is wrapped with both flags false before the
  /// check.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private nint SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the attribute value; errors follow the same report-then-rethrow
  /// pattern as id.
  /// </summary>
  private nint SwigDirectorMethodgetAttr(string attrName) {
    try {
    HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
    return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute wrapper is built with true as its first flag, unlike most handlers here, which
  /// pass false, false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Both inverse counterpart handlers take no arguments and only need errors turned into native
  /// ones.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value pointer is wrapped in an OdRxValue with false as its second argument; there
  /// is no try block, so exceptions from putAttr are not converted.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Same as the name overload, but the explicit attribute is wrapped with true as its first flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Errors raised while unsetting are reported to native code and not rethrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native callback.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped without ownership before the copy; errors are reported to native
  /// code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result directly, with no error conversion.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the key collection's raw handle; errors are reported, then rethrown.
  /// </summary>
  private nint SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
    HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
    return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

    /// <summary>
    /// Exact parameter lists used by SwigDerivedClassHasMethod, indexed to match the delegates;
    /// arrays such as 12 and 14 hold the same types but are paired with different method names. If
    /// an override's signature changes, its array must change too, or the override will not be
    /// detected.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[]{  };
    private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[]{  };
    private static Type[] swigMethodTypes4 = new Type[]{  };
    private static Type[] swigMethodTypes5 = new Type[]{  };
    private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[]{  };
    private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[]{  };
    private static Type[] swigMethodTypes11 = new Type[]{  };
    private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[]{  };
    private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[]{  };
    private static Type[] swigMethodTypes21 = new Type[]{  };
    private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[]{  };
}
}
