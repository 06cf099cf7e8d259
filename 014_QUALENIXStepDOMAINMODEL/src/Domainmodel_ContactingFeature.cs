/*
 * Wraps a native domain-model object in a managed class that other code can also subclass. Static
 * factories, a class-descriptor lookup and a cast take native pointers and turn them into managed
 * wrappers through a shared helper. Instance overrides forward calls to the native object through
 * the stored handle. When a subclass is built with the parameterless constructor, a set of
 * callback delegates is registered, so that calls made on the native side can reach the subclass's
 * managed overrides. Every native call is followed by a check for a pending exception, which is
 * rethrown in managed code before the result is used.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using QUALENIX.Kernel.TD_RootIntegrated;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Managed wrapper for one native object. The wrapper holds its own handle and also passes an
/// upcast pointer to its base class, so each level of the hierarchy keeps the pointer that fits it.
/// </summary>
public class Domainmodel_ContactingFeature : Domainmodel_ShapeElement {
  /// <summary>
  /// Native pointer for this level of the hierarchy. Using HandleRef keeps this wrapper from being
  /// collected while a native call that uses the pointer is still running. Dispose sets it to zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The callback delegates are held in fields so that they stay reachable for as long as this
  /// wrapper does, while native code keeps their function pointers. A field is set only when the
  /// runtime type overrides the matching method. Otherwise it stays null and is passed to the
  /// native side as null.
  /// </summary>
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_0 swigDelegate0;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_1 swigDelegate1;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_2 swigDelegate2;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_3 swigDelegate3;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_4 swigDelegate4;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_5 swigDelegate5;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_6 swigDelegate6;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_7 swigDelegate7;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_8 swigDelegate8;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_9 swigDelegate9;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_10 swigDelegate10;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_11 swigDelegate11;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_12 swigDelegate12;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_13 swigDelegate13;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_14 swigDelegate14;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_15 swigDelegate15;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_16 swigDelegate16;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_17 swigDelegate17;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_18 swigDelegate18;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_19 swigDelegate19;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_20 swigDelegate20;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_21 swigDelegate21;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_22 swigDelegate22;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_23 swigDelegate23;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_24 swigDelegate24;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_25 swigDelegate25;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_26 swigDelegate26;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_27 swigDelegate27;
  private Domainmodel_ContactingFeature.SwigDelegateDomainmodel_ContactingFeature_28 swigDelegate28;
  private object locker = new object();
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ContactingFeature(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ContactingFeature obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer instead
    // of throwing in managed code.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper. Ownership is cleared before the native delete, so a second
  /// Dispose on the same wrapper does not delete again. Zeroing the handle afterwards makes later
  /// calls see a null pointer rather than freed memory. base.Dispose runs on every call, including
  /// when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ContactingFeature(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdRxClass desc() {
    // Fetches the native class descriptor for this type. The helper is passed false as its second
    // flag here; the factories below pass true.
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_desc(), false, true);
    // The native layer records a failure instead of throwing across the boundary. This check turns
    // that record into a managed exception, so ret is never returned after a failed call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When the runtime type is a subclass that overrides isA, the explicitly qualified native
    // entry is called. A base call from that override then runs this class's native implementation
    // instead of going through the native virtual call again and back into the same override.
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_isASwigExplicitDomainmodel_ContactingFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same explicit-versus-virtual choice as isA. A null protocolClass is sent as a zero
    // handle through OdRxClass.getCPtr.
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_queryXSwigExplicitDomainmodel_ContactingFeature(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static call that hands a native entity definition to the native layer for this type. Nothing
    // is returned, so the only visible outcome is a possible pending exception.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_ContactingFeature createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates a native instance tied to the given model. The helper gets true as its second flag,
    // unlike desc and isA. This overload ends up at a different native entry (suffix _0) from the
    // parameterless createObject (suffix _1).
    Domainmodel_ContactingFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ContactingFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_ContactingFeature cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Runs the native cast on any wrapped object; a null pObj is sent as a zero handle. The result
    // goes through the same helper with the flags used by the factories.
    Domainmodel_ContactingFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ContactingFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The attribute name is passed as a managed string and marshalled at the native boundary.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Same explicit-versus-virtual split. The result is wrapped with ownership false, and as with
    // the other wrappers a pending-exception check follows.
    OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_getAttrSwigExplicitDomainmodel_ContactingFeature(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Returns the entity definition that describes this instance. It follows the same
    // explicit-versus-virtual choice, with the result wrapped like isA's.
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_getInstanceTypeSwigExplicitDomainmodel_ContactingFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw IntPtr rather than a HandleRef. The caller must therefore keep the object that
  /// owns the pointer alive until this returns.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory with no model argument. It is created through the helper with both flags
  /// true, like the model-based overload.
  /// </summary>
  public static Domainmodel_ContactingFeature createObject() {
    Domainmodel_ContactingFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ContactingFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object and owns it. The pending-exception check runs before the
  /// delegates are connected, so a failed allocation throws before any callbacks are registered
  /// against the handle.
  /// </summary>
  public Domainmodel_ContactingFeature() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ContactingFeature(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool SwigDirectorsValid = GetType() != typeof(Domainmodel_ContactingFeature);
    // Must run after the handle is set by the chained constructor, because director_connect passes
    // swigCPtr to the native side.
    SwigDirectorConnect();
    // Passes this wrapper to DelegateHolder after the delegates have been assigned.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager Mgr = MemoryManager.GetMemoryManager();
    Mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// For each overridable method, checks whether the runtime type overrides it and creates a
  /// delegate only in that case. Overloads are told apart by their own parameter-type arrays. For
  /// example, a subclass that overrides only isInstanceOf(string) gets swigDelegate12 and leaves
  /// swigDelegate13 null. All twenty-nine delegates, null or not, are then passed in one native
  /// call, in index order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ContactingFeature_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ContactingFeature_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ContactingFeature_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ContactingFeature_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ContactingFeature_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ContactingFeature_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ContactingFeature_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ContactingFeature_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ContactingFeature_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ContactingFeature_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ContactingFeature_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ContactingFeature_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ContactingFeature_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ContactingFeature_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ContactingFeature_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ContactingFeature_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ContactingFeature_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ContactingFeature_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ContactingFeature_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ContactingFeature_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ContactingFeature_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ContactingFeature_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ContactingFeature_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ContactingFeature_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ContactingFeature_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ContactingFeature_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ContactingFeature_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ContactingFeature_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ContactingFeature_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The argument order must match the index of each delegate type and swigMethodTypes array.
    // Swapping two would route a native callback to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactingFeature_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method, public or non-public, whose parameter types match methodTypes
  /// exactly, starting from the runtime type. The test is true only when the declaring type is a
  /// strict subclass. IsSubclassOf returns false for this class itself, so a plain
  /// Domainmodel_ContactingFeature gets false for every method. A subclass Foo that overrides isA
  /// gets true for isA, because that method's DeclaringType is Foo.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ContactingFeature)));
  }

  /// <summary>
  /// Native-to-managed callback. The incoming pointer is wrapped with both helper flags false, the
  /// virtual queryX runs, and the raw handle of the returned wrapper goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of whatever class descriptor the managed isA override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception, because a managed exception must not unwind through
  /// native frames. The three typed catches each pass the error object to throw_native_OdError. Any
  /// other exception is reported only through its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// Casts this to OdGiDrawable to call its drawableType, and converts the result to a plain int
  /// for the native signature.
  /// </summary>
  private System.Int32 SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the bool from OdGiDrawable.isPersistent unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value wrap their body in a lambda. Each catch reports the error to the
  /// native side and then rethrows e, so that no catch path has to produce a return value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    System.Func<IntPtr> swigDirectorWrapper = () => {
      try {
        // The stub pointer comes from OdDbStub.getCPtr on the id returned by the drawable
        // interface.
        System.Runtime.InteropServices.HandleRef tmp = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return tmp.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return swigDirectorWrapper();
  }

  /// <summary>
  /// Wraps the native cache pointer with both helper flags false before passing it to the
  /// drawable's setGsNode. Errors are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the raw handle of the cache object that the drawable's gsNode reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped with both flags false before subViewportDraw runs.
  /// Exceptions are converted for the native side as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  /// Returns the uint flags from the drawable unchanged, after wrapping the viewport-draw pointer
  /// the same way as in subViewportDraw.
  /// </summary>
  private System.UInt32 SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Forwards the drawable's regen-support flags without interpreting them.
  /// </summary>
  private System.UInt32 SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Casts this to OdDAI_OdDAIObjectSDAI and returns the raw handle of the model it reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Overload that takes a string. It matches swigMethodTypes12 and is registered as
  /// swigDelegate12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload that takes an entity definition. The native pointer is wrapped with both flags false
  /// before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Kind-of check by entity name, answered by the OdDAI_OdDAIObjectSDAI implementation.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Kind-of check by entity definition. The pointer is wrapped with both flags false.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition reported by the OdDAI_OdDAIObjectSDAI view of
  /// this object.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the value object produced by getAttr. It uses the same
  /// report-then-rethrow pattern as id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    System.Func<IntPtr> swigDirectorWrapper = () => {
      try {
        System.Runtime.InteropServices.HandleRef tmp = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return tmp.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return swigDirectorWrapper();
  }

  /// <summary>
  /// Checks an attribute given by name and returns the bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// This overload wraps the incoming attribute pointer with true as the helper's second flag,
  /// while the neighbouring overloads pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual setInverseCounterParts. Any exception is converted for the native side, as
  /// in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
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
  /// Same conversion as setInverseCounterParts, applied to the reset call.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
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
  /// The incoming value pointer is wrapped in an OdRxValue with ownership false, so this wrapper
  /// does not free the native value. This callback has no exception handling, unlike the void ones.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute pointer is wrapped with the helper's second flag true. The value is wrapped with
  /// ownership false, as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Converts exceptions from unsetAttr in the same way as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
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
  /// Whatever comparedToLateImpl returns is cast to int to fit the native signature.
  /// </summary>
  private System.Int32 SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another instance whose pointer is wrapped with both flags false. Failures are
  /// converted for the native side.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the bool from copyFromEarlyImpl directly, with no exception conversion.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection from getDynamicAttributesKeyData, using the
  /// report-then-rethrow wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    System.Func<IntPtr> swigDirectorWrapper = () => {
      try {
        System.Runtime.InteropServices.HandleRef tmp = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return tmp.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return swigDirectorWrapper();
  }


  /// <summary>
  /// The callback signatures use IntPtr, string and primitive types for the native boundary. Index
  /// n here must line up with swigDelegate n, swigMethodTypes n and the argument position in
  /// director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ContactingFeature_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ContactingFeature_1();
  public delegate void SwigDelegateDomainmodel_ContactingFeature_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ContactingFeature_3();
  public delegate bool SwigDelegateDomainmodel_ContactingFeature_4();
  public delegate IntPtr SwigDelegateDomainmodel_ContactingFeature_5();
  public delegate void SwigDelegateDomainmodel_ContactingFeature_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ContactingFeature_7();
  public delegate void SwigDelegateDomainmodel_ContactingFeature_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ContactingFeature_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ContactingFeature_10();
  public delegate IntPtr SwigDelegateDomainmodel_ContactingFeature_11();
  public delegate bool SwigDelegateDomainmodel_ContactingFeature_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ContactingFeature_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ContactingFeature_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ContactingFeature_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ContactingFeature_16();
  public delegate IntPtr SwigDelegateDomainmodel_ContactingFeature_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ContactingFeature_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ContactingFeature_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ContactingFeature_20();
  public delegate void SwigDelegateDomainmodel_ContactingFeature_21();
  public delegate bool SwigDelegateDomainmodel_ContactingFeature_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ContactingFeature_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ContactingFeature_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ContactingFeature_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ContactingFeature_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ContactingFeature_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ContactingFeature_28();

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod. They are static and shared by every
  /// instance. An empty array matches only a parameterless overload. The string and OdDAI_Entity
  /// arrays keep the two isInstanceOf and isKindOf overloads apart.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  /// <summary>
  /// The two putAttr overloads differ only in their first parameter type, so both arrays list
  /// OdRxValue second.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}
}
