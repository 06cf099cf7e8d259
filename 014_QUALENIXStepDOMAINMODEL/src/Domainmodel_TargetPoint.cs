/*
 * Wraps one native domain-model object for managed code and lets managed subclasses override its
 * native virtual methods. Each wrapper keeps a handle to the native object, and the base class
 * receives the upcast form of the same pointer. Static and virtual members forward to native entry
 * points and then turn any error the native side left pending into a thrown managed exception.
 * When the public constructor runs on a managed subclass, it builds one delegate for each virtual
 * method that subclass overrides and hands the whole set to the native object. Native calls to
 * those methods then come back into the managed overrides through the private callback methods.
 * The delegates live in instance fields, so they stay reachable for as long as the wrapper does.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Each instance pairs a managed object with one native object. Ownership of the native object is
/// tracked by the base class's swigCMemOwn flag, which Dispose consults before it deletes anything.
/// </summary>
public class Domainmodel_TargetPoint : Domainmodel_PlacedTarget {
  /// <summary>
  /// Handle to the native object typed at this class's level. The base class holds its own, upcast
  /// pointer, so the two can differ in value. Dispose zeroes this handle, and getCPtr hands it out.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer converted by the upcast
  /// entry point, while this class keeps the raw one. cMemoryOwn decides whether disposing this
  /// wrapper deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TargetPoint(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetPoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing. Every native call below that takes
  /// an object argument therefore receives a null pointer when the caller passes null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_TargetPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this level's native object, then lets the base class release its part, all under one
  /// lock. For example, an owned wrapper disposed twice deletes the object only on the first call:
  /// that call clears the flag, deletes the object and zeroes the handle. The second call finds a
  /// zero handle and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a later Dispose on the same wrapper
          // cannot request a second deletion.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TargetPoint(swigCPtr);
        }
        // The handle is zeroed even when the wrapper never owned the object, so this wrapper stops
        // referring to it after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base-class cleanup runs last and inside the same lock, after this level has already let go
      // of its pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native runtime-class descriptor for this type. It hides the base version rather
  /// than overriding it, because it is static.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetPoint_desc(), false, true);
    // The native side records a failure as a pending exception instead of throwing across the
    // boundary. Each call in this class checks for one right after the native call returns and
    // throws the retrieved exception before the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the call goes to the explicit entry point that runs the
  /// native implementation directly. The dispatching entry point would route back through the
  /// connected delegate into the override, so base.isA() inside an override would call itself
  /// without end. Without an override, the normal dispatching entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetPoint_isASwigExplicitDomainmodel_TargetPoint(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetPoint_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-dispatching choice as isA, keyed on whether a subclass overrides
  /// queryX(OdRxClass). A null protocolClass reaches the native call as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetPoint_queryXSwigExplicitDomainmodel_TargetPoint(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetPoint_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity definition's handle to the native initialiser for this type. It
  /// returns nothing, so a pending native error is the only result it can report.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetPoint_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object in the given model and wraps it. It passes true for both flags, as
  /// cast and the parameterless createObject do, while desc, isA, queryX and getInstanceType pass
  /// false first.
  /// </summary>
  public new static Domainmodel_TargetPoint createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_TargetPoint ret = Helpers.GetRXObject<Domainmodel_TargetPoint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetPoint_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general runtime object into this type through the native cast entry point. The
  /// wrapping step uses the same flags as createObject.
  /// </summary>
  public new static Domainmodel_TargetPoint cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_TargetPoint ret = Helpers.GetRXObject<Domainmodel_TargetPoint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetPoint_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-dispatching choice as isA, for the parameterless getInstanceType
  /// overload.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetPoint_getInstanceTypeSwigExplicitDomainmodel_TargetPoint(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetPoint_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer instead of a wrapper, so it can be called before any managed object
  /// exists for that pointer.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetPoint_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the model overload but uses the native entry point that takes no model.
  /// </summary>
  public new static Domainmodel_TargetPoint createObject() {
    Domainmodel_TargetPoint ret = Helpers.GetRXObject<Domainmodel_TargetPoint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetPoint_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. The pending-exception check runs before any
  /// delegates are connected, so a failed native construction throws before the native object is
  /// given callbacks.
  /// </summary>
  public Domainmodel_TargetPoint() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TargetPoint(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting here means the set of overridden methods is fixed once per instance, from its
    // runtime type at construction.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager mmgr = MemoryManager.GetMemoryManager();
    MemoryTransaction txn = mmgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds callback delegates for all 29 virtual methods, indexed 0 to 28, that the native object
  /// may call. A delegate is created only when the runtime type overrides that method. GetType()
  /// already returns the most-derived type while this constructor runs. For a plain
  /// Domainmodel_TargetPoint, no delegate is created and all 29 fields stay null. Fields for
  /// methods a subclass does not override are passed to the native side as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_TargetPoint_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_TargetPoint_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_TargetPoint_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_TargetPoint_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_TargetPoint_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_TargetPoint_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_TargetPoint_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_TargetPoint_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_TargetPoint_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_TargetPoint_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_TargetPoint_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_TargetPoint_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. The type arrays passed
    // alongside the name tell them apart, and each overload gets its own delegate and index.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_TargetPoint_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_TargetPoint_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_TargetPoint_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_TargetPoint_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_TargetPoint_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_TargetPoint_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_TargetPoint_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_TargetPoint_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_TargetPoint_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_TargetPoint_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_TargetPoint_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_TargetPoint_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_TargetPoint_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_TargetPoint_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_TargetPoint_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_TargetPoint_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_TargetPoint_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are passed by position, so their order must stay in step with the indexes used
    // for the type arrays and delegate types below.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetPoint_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method with exactly the given parameter types, public or not, on the
  /// runtime type. It reports whether that method is declared in a class strictly below this one.
  /// For example, subclass Foo overriding isA() yields DeclaringType Foo, so the result is true.
  /// Without an override, DeclaringType is Domainmodel_TargetPoint, and IsSubclassOf returns false
  /// for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TargetPoint));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback: wraps the incoming pointer with both flags false, calls the
  /// virtual queryX so the subclass override runs, and returns the raw handle. A null result
  /// becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class descriptor as a raw handle; a null descriptor becomes a zero
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the override must not cross into native code. Each catch reports the error to
  /// the native side instead. Framework errors go through the error path, and any other exception
  /// is sent as its ToString text, which includes the type, message and stack trace.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
{
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
}
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The cast reaches drawableType through the OdGiDrawable type, and virtual dispatch still lands
  /// on the subclass override. The enum result crosses as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the override's persistence answer as is, with no exception handling on this path.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, every catch here also throws again after reporting to the native
  /// side. No path leaves the method without either a value or an exception.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((OdGiDrawable)this).id());
      return ret.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Wraps the incoming cache pointer without the ownership-style flags and reports any exception
  /// to the native side, as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
{
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
}
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's cache object as a raw handle, with zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls through this rather than a cast, so the subclass's subViewportDraw override is reached
  /// directly. Exceptions are reported the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
{
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
}
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless flag query, passed straight through.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model as a raw handle, with zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload: the entity name crosses as a marshalled string, and the answer is
  /// returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload: wraps the pointer first, then asks the override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Same shape as the isInstanceOf string callback, for isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Same shape as the isInstanceOf entity callback, for isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The cast to the base object type still dispatches virtually, so a subclass's getInstanceType
  /// runs. The result crosses as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the attribute value as a raw handle. Like id, each catch reports the error to the
  /// native side and then throws again.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Name-based test, passed straight through.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the neighbouring callbacks, this wraps the attribute pointer with true as the second
  /// argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback with no arguments; its exceptions are reported to the native side the same way
  /// as copyFrom's.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
{
      setInverseCounterParts();
}
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Same handling as setInverseCounterParts, for the reset operation.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
{
      resetInverseCounterParts();
}
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped in a new OdRxValue with false as its second argument. No
  /// exception handling is done on this path.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Same as the name-based putAttr, but the attribute arrives as a pointer and is wrapped with
  /// true as the second argument, as in the attribute testAttr callback.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback; exceptions are reported to the native side as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
{
      unsetAttr(explicitAttrName);
}
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The override's comparison result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without ownership-style flags and reports exceptions as copyFrom
  /// does.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
{
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
}
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's success flag unchanged, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the key collection as a raw handle. Each catch reports the error to the native side
  /// and then throws again, like getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Parameter signatures used with SwigDerivedClassHasMethod. Index N matches delegate N and the
  /// Nth argument of the connect call. An empty array selects the parameterless overload. The
  /// arrays are static, so all instances share them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Entries 12 and 13, and 14 and 15, differ only by a string versus an entity parameter, which is
  /// how the two isInstanceOf and the two isKindOf overloads are told apart.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  /// <summary>
  /// Entries 18 and 19 do the same for testAttr, and entries 22 and 23 do it for putAttr.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Callback signatures as the native side sees them. Object parameters and results cross as
  /// IntPtr, strings are marshalled, and enums cross as int.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate IntPtr SwigDelegateDomainmodel_TargetPoint_0(IntPtr protocolClass);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate IntPtr SwigDelegateDomainmodel_TargetPoint_1();
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate void SwigDelegateDomainmodel_TargetPoint_2(IntPtr pSource);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate int SwigDelegateDomainmodel_TargetPoint_3();
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate bool SwigDelegateDomainmodel_TargetPoint_4();
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate IntPtr SwigDelegateDomainmodel_TargetPoint_5();
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate void SwigDelegateDomainmodel_TargetPoint_6(IntPtr pGsNode);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate IntPtr SwigDelegateDomainmodel_TargetPoint_7();
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate void SwigDelegateDomainmodel_TargetPoint_8(IntPtr arg0);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate uint SwigDelegateDomainmodel_TargetPoint_9(IntPtr vd);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate uint SwigDelegateDomainmodel_TargetPoint_10();
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate IntPtr SwigDelegateDomainmodel_TargetPoint_11();
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate bool SwigDelegateDomainmodel_TargetPoint_12(string entityName);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate bool SwigDelegateDomainmodel_TargetPoint_13(IntPtr entityDef);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate bool SwigDelegateDomainmodel_TargetPoint_14(string entityName);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate bool SwigDelegateDomainmodel_TargetPoint_15(IntPtr entityDef);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate IntPtr SwigDelegateDomainmodel_TargetPoint_16();
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate IntPtr SwigDelegateDomainmodel_TargetPoint_17(string attrName);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate bool SwigDelegateDomainmodel_TargetPoint_18(string explicitAttrName);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate bool SwigDelegateDomainmodel_TargetPoint_19(IntPtr attribute);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate void SwigDelegateDomainmodel_TargetPoint_20();
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate void SwigDelegateDomainmodel_TargetPoint_21();
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate bool SwigDelegateDomainmodel_TargetPoint_22(string explicitAttrName, IntPtr val);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate bool SwigDelegateDomainmodel_TargetPoint_23(IntPtr explicitAttr, IntPtr val);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate void SwigDelegateDomainmodel_TargetPoint_24(string explicitAttrName);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate int SwigDelegateDomainmodel_TargetPoint_25(IntPtr otherInstance);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate void SwigDelegateDomainmodel_TargetPoint_26(IntPtr otherInstance);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate bool SwigDelegateDomainmodel_TargetPoint_27(IntPtr otherInstance);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Milan.Rules", "S101:TypeNamesShouldBePascalCase", Justification = "Swig/C# internal")]
  public delegate IntPtr SwigDelegateDomainmodel_TargetPoint_28();

  /// <summary>
  /// Each field keeps its delegate reachable for as long as this wrapper exists, so it is not
  /// collected while the native side may still call it. A field stays null when the runtime type
  /// does not override the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_TargetPoint_0 swigDelegate0;
  private SwigDelegateDomainmodel_TargetPoint_1 swigDelegate1;
  private SwigDelegateDomainmodel_TargetPoint_2 swigDelegate2;
  private SwigDelegateDomainmodel_TargetPoint_3 swigDelegate3;
  private SwigDelegateDomainmodel_TargetPoint_4 swigDelegate4;
  private SwigDelegateDomainmodel_TargetPoint_5 swigDelegate5;
  private SwigDelegateDomainmodel_TargetPoint_6 swigDelegate6;
  private SwigDelegateDomainmodel_TargetPoint_7 swigDelegate7;
  private SwigDelegateDomainmodel_TargetPoint_8 swigDelegate8;
  private SwigDelegateDomainmodel_TargetPoint_9 swigDelegate9;
  private SwigDelegateDomainmodel_TargetPoint_10 swigDelegate10;
  private SwigDelegateDomainmodel_TargetPoint_11 swigDelegate11;
  private SwigDelegateDomainmodel_TargetPoint_12 swigDelegate12;
  private SwigDelegateDomainmodel_TargetPoint_13 swigDelegate13;
  private SwigDelegateDomainmodel_TargetPoint_14 swigDelegate14;
  private SwigDelegateDomainmodel_TargetPoint_15 swigDelegate15;
  private SwigDelegateDomainmodel_TargetPoint_16 swigDelegate16;
  private SwigDelegateDomainmodel_TargetPoint_17 swigDelegate17;
  private SwigDelegateDomainmodel_TargetPoint_18 swigDelegate18;
  private SwigDelegateDomainmodel_TargetPoint_19 swigDelegate19;
  private SwigDelegateDomainmodel_TargetPoint_20 swigDelegate20;
  private SwigDelegateDomainmodel_TargetPoint_21 swigDelegate21;
  private SwigDelegateDomainmodel_TargetPoint_22 swigDelegate22;
  private SwigDelegateDomainmodel_TargetPoint_23 swigDelegate23;
  private SwigDelegateDomainmodel_TargetPoint_24 swigDelegate24;
  private SwigDelegateDomainmodel_TargetPoint_25 swigDelegate25;
  private SwigDelegateDomainmodel_TargetPoint_26 swigDelegate26;
  private SwigDelegateDomainmodel_TargetPoint_27 swigDelegate27;
  private SwigDelegateDomainmodel_TargetPoint_28 swigDelegate28;

}

}
