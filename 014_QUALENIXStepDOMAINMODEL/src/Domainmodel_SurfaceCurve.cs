/*
 * Wraps a native surface-curve object so managed code can create, cast, query and dispose it, and
 * lets managed subclasses override its virtual methods. Static entry points and instance overrides
 * forward to DOMAINMODEL_GlobalsPINVOKE, wrap the returned pointer with Helpers.GetRXObject, then
 * rethrow any exception the native call left pending. The parameterless constructor creates a
 * native instance and calls SwigDirectorConnect. That method uses reflection to find which virtual
 * methods a subclass overrides and gives the native side one delegate per override. When native
 * code calls those delegates, the private SwigDirectorMethod handlers convert raw pointers to
 * wrappers, call the managed override and hand managed exceptions back to the native side.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Each overridable method has a matching index shared by three members: delegate field
/// swigDelegateN, delegate type SwigDelegateDomainmodel_SurfaceCurve_N and parameter list
/// swigMethodTypesN. For example, index 12 is isInstanceOf(string) and index 13 is
/// isInstanceOf(OdDAI_Entity).
/// </summary>
public class Domainmodel_SurfaceCurve : Domainmodel_Curve {
  /// <summary>
  /// Native pointer for this level of the hierarchy, kept apart from the upcast pointer the base
  /// wrapper holds. Dispose sets it to a zero handle once the object is released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields stay null unless SwigDirectorConnect finds an override. While this object is
  /// reachable, these fields keep the delegates reachable too, which matters because native code
  /// holds only function pointers to them.
  /// </summary>
  private SwigDelegateDomainmodel_SurfaceCurve_0 swigDelegate0;
  private SwigDelegateDomainmodel_SurfaceCurve_1 swigDelegate1;
  private SwigDelegateDomainmodel_SurfaceCurve_2 swigDelegate2;
  private SwigDelegateDomainmodel_SurfaceCurve_3 swigDelegate3;
  private SwigDelegateDomainmodel_SurfaceCurve_4 swigDelegate4;
  private SwigDelegateDomainmodel_SurfaceCurve_5 swigDelegate5;
  private SwigDelegateDomainmodel_SurfaceCurve_6 swigDelegate6;
  private SwigDelegateDomainmodel_SurfaceCurve_7 swigDelegate7;
  private SwigDelegateDomainmodel_SurfaceCurve_8 swigDelegate8;
  private SwigDelegateDomainmodel_SurfaceCurve_9 swigDelegate9;
  private SwigDelegateDomainmodel_SurfaceCurve_10 swigDelegate10;
  private SwigDelegateDomainmodel_SurfaceCurve_11 swigDelegate11;
  private SwigDelegateDomainmodel_SurfaceCurve_12 swigDelegate12;
  private SwigDelegateDomainmodel_SurfaceCurve_13 swigDelegate13;
  private SwigDelegateDomainmodel_SurfaceCurve_14 swigDelegate14;
  private SwigDelegateDomainmodel_SurfaceCurve_15 swigDelegate15;
  private SwigDelegateDomainmodel_SurfaceCurve_16 swigDelegate16;
  private SwigDelegateDomainmodel_SurfaceCurve_17 swigDelegate17;
  private SwigDelegateDomainmodel_SurfaceCurve_18 swigDelegate18;
  private SwigDelegateDomainmodel_SurfaceCurve_19 swigDelegate19;
  private SwigDelegateDomainmodel_SurfaceCurve_20 swigDelegate20;
  private SwigDelegateDomainmodel_SurfaceCurve_21 swigDelegate21;
  private SwigDelegateDomainmodel_SurfaceCurve_22 swigDelegate22;
  private SwigDelegateDomainmodel_SurfaceCurve_23 swigDelegate23;
  private SwigDelegateDomainmodel_SurfaceCurve_24 swigDelegate24;
  private SwigDelegateDomainmodel_SurfaceCurve_25 swigDelegate25;
  private SwigDelegateDomainmodel_SurfaceCurve_26 swigDelegate26;
  private SwigDelegateDomainmodel_SurfaceCurve_27 swigDelegate27;
  private SwigDelegateDomainmodel_SurfaceCurve_28 swigDelegate28;
  
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base wrapper gets the pointer converted by
  /// Domainmodel_SurfaceCurve_SWIGUpcast, and this level stores the unconverted one. cMemoryOwn
  /// becomes the inherited ownership flag that Dispose checks before deleting the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_SurfaceCurve(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper stays alive for the length of
    // any native call that receives swigCPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that callers can pass a null wrapper. A null argument gives a HandleRef with
  /// IntPtr.Zero, so the native side receives a null pointer rather than the call throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_SurfaceCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once and then lets the base wrapper release its part. A
  /// second call finds the handle already zero and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete call. A later Dispose then cannot
          // issue a second delete even if the handle were not yet zero.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SurfaceCurve(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so no later call here
        // passes a stale pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, including when this level had nothing left to free, so the base
      // wrapper always gets its chance to clean up.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Returns the native runtime class descriptor for this type without needing an instance. Like
  /// every native call in this class, it checks SWIGPendingException afterwards, so an error
  /// recorded during the call is thrown here as a managed exception.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCurve_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, this base version calls the explicit native entry, which
  /// runs the native class's own implementation. That way a subclass override calling base.isA()
  /// does not route back through the director delegate into itself. Otherwise the ordinary virtual
  /// entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCurve_isASwigExplicitDomainmodel_SurfaceCurve(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCurve_isA(swigCPtr), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override check as isA, using swigMethodTypes0 to find queryX(OdRxClass).
  /// protocolClass passes through getCPtr, so a null argument reaches native code as a null
  /// pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCurve_queryXSwigExplicitDomainmodel_SurfaceCurve(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCurve_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity's pointer to native initialization. This method returns nothing, so a
  /// pending native error is the only result a caller can observe.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCurve_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance tied to the given model through the _SWIG_0 native overload. Unlike
  /// desc and isA, it wraps the result with the second GetRXObject flag set to true, as cast and
  /// the parameterless createObject also do.
  /// </summary>
  public static Domainmodel_SurfaceCurve createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_SurfaceCurve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SurfaceCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCurve_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type and wraps whatever pointer comes back. Any
  /// null-pointer result is handled inside GetRXObject, not by this method.
  /// </summary>
  public static Domainmodel_SurfaceCurve cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_SurfaceCurve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SurfaceCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCurve_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes16 (no parameters) to find getInstanceType and chooses between the
  /// explicit and virtual native entries the same way isA does.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCurve_getInstanceTypeSwigExplicitDomainmodel_SurfaceCurve(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCurve_getInstanceType(swigCPtr), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native object's actual class
  /// before any wrapper of the right type exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
  string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCurve_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless counterpart of createObject(model). It uses the _SWIG_1 native entry and needs
  /// no model.
  /// </summary>
  public static Domainmodel_SurfaceCurve createObject() {
    Domainmodel_SurfaceCurve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SurfaceCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCurve_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order of steps matters. The owning constructor creates the native object first, so
  /// swigCPtr is valid. Pending errors from that creation are thrown before any delegate is built.
  /// Only then does SwigDirectorConnect register the overrides against the new pointer.
  /// </summary>
  public Domainmodel_SurfaceCurve() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SurfaceCurve(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Hands this wrapper to DelegateHolder after the delegate fields are filled in, so the holder
    // sees the final set of director delegates.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();	
  }

  /// <summary>
  /// Builds a delegate only for the virtual methods a subclass actually overrides, then passes all
  /// 29 slots to native code in one call. Slots for methods that are not overridden are passed as
  /// null. A plain Domainmodel_SurfaceCurve, which overrides nothing, therefore connects with every
  /// slot null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SurfaceCurve_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SurfaceCurve_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SurfaceCurve_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SurfaceCurve_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SurfaceCurve_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SurfaceCurve_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SurfaceCurve_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SurfaceCurve_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SurfaceCurve_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SurfaceCurve_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SurfaceCurve_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SurfaceCurve_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf checks differ only by the parameter list: swigMethodTypes12 matches the
    // string overload and swigMethodTypes13 the OdDAI_Entity overload. Each overload is detected
    // and connected independently. isKindOf, testAttr and putAttr below follow the same pattern.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SurfaceCurve_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SurfaceCurve_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SurfaceCurve_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SurfaceCurve_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SurfaceCurve_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SurfaceCurve_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SurfaceCurve_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SurfaceCurve_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SurfaceCurve_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SurfaceCurve_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SurfaceCurve_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SurfaceCurve_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SurfaceCurve_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SurfaceCurve_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SurfaceCurve_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SurfaceCurve_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SurfaceCurve_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the delegate indices 0 to 28, because the native side maps
    // each position to one virtual method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceCurve_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the most derived implementation of a method is declared below this class. The
  /// reflection lookup includes private and protected instance methods and matches the exact
  /// parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false for the type itself. So if MyCurve : Domainmodel_SurfaceCurve
    // overrides isA, the declaring type is MyCurve and the result is true. If it does not, the
    // declaring type is Domainmodel_SurfaceCurve or an ancestor and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SurfaceCurve));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code through swigDelegate0. It wraps the incoming class pointer, calls the
  /// managed queryX override and returns the raw handle of its result. A null result becomes
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxClass that the managed isA override produced. A null result
  /// is returned as a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Forwards a native copyFrom call to the managed override. No managed exception crosses back
  /// into native code from here. Each caught exception is passed to a native raise routine instead:
  /// Od errors as errors, and anything else as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      // The catch-all comes last, so only exceptions not matched by the three Od clauses above are
      // sent over as text.
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The managed result is cast to int because the native callback signature (delegate 3) returns a
  /// plain integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calls isPersistent through the OdGiDrawable view of this object and returns its bool
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Unlike the void handlers, this method must return a pointer. Each catch block therefore ends
  /// with a rethrow after handing the error to the native side, so no path falls off the end
  /// without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      try
      {
          return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
      {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          // Reached only if the native raise call returns. The original managed exception then
          // propagates instead of a meaningless pointer being returned.
          throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
      {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
      {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
      }
      catch (System.Exception ex)
      {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
      }
  }

  /// <summary>
  /// Wraps the graphics cache pointer and passes it to setGsNode on the OdGiDrawable view. Failures
  /// are forwarded in the same way as in the copyFrom handler.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the cache that the managed gsNode override reports, or a zero
  /// pointer if it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Entry point for native viewport drawing. The viewport pointer is wrapped and handed to the
  /// managed subViewportDraw, and any exception is redirected to the native side.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport draw pointer and returns the override's flag word unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regen support flags from the managed override. There is no argument and no
  /// exception handling, so any exception is not converted here.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Converts the owning model returned by the managed override into its raw pointer. A null model
  /// becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload: the native side passes the entity name directly, so no wrapping is
  /// needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The pointer overload: the native entity definition is wrapped as an OdDAI_Entity before the
  /// managed isInstanceOf is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the managed getInstanceType result as a raw entity pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Follows the same catch-and-rethrow pattern as the id handler, because a pointer-returning
  /// handler cannot simply end after a failure.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try
      {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
      {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
      {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
      {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
      }
      catch (System.Exception ex)
      {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
          // Reached only if the native raise routine returns. The managed exception is then
          // rethrown rather than returning no value.
          throw ex;
      }
  }

  /// <summary>
  /// Name-based attribute test. The native string is passed straight to the managed override and
  /// its bool returned.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other wrapping calls in these handlers, this one passes true as the second
  /// GetRXObject flag when wrapping the attribute. putAttr__SWIG_1 does the same for its explicit
  /// attribute argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Invokes the managed setInverseCounterParts override for the native side. Errors are redirected
  /// through the native raise routines, not allowed to escape.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Mirror of the setInverseCounterParts handler for resetInverseCounterParts, with identical
  /// exception forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value with the OdRxValue (pointer, bool) constructor, passing false, and
  /// returns the override's success flag. Exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload of putAttr. The attribute pointer goes through GetRXObject, and
  /// the value is wrapped the same way as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards unsetAttr by name. Because the method is void, failures are only reported to the
  /// native side and not rethrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and casts the comparison result to int to match delegate 25's integer
  /// return.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Forwards copyFromLateImpl with the other instance wrapped. All exceptions are redirected to
  /// the native side.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns copyFromEarlyImpl's bool directly. Exceptions are not caught in this handler.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Converts the attribute key collection from the managed override into a raw pointer. Like the
  /// other pointer-returning handlers, it rethrows after reporting any failure.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try
      {
          return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
      {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
      {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
      {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
      }
      catch (System.Exception ex)
      {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
      }
  }


  /// <summary>
  /// Delegate types whose signatures match the native callbacks. Wrappers travel as IntPtr and
  /// names as string, so each SwigDirectorMethod handler converts between these and managed types.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_SurfaceCurve_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_SurfaceCurve_1();
  public delegate void SwigDelegateDomainmodel_SurfaceCurve_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_SurfaceCurve_3();
  public delegate bool SwigDelegateDomainmodel_SurfaceCurve_4();
  public delegate IntPtr SwigDelegateDomainmodel_SurfaceCurve_5();
  public delegate void SwigDelegateDomainmodel_SurfaceCurve_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_SurfaceCurve_7();
  public delegate void SwigDelegateDomainmodel_SurfaceCurve_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_SurfaceCurve_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_SurfaceCurve_10();
  public delegate IntPtr SwigDelegateDomainmodel_SurfaceCurve_11();
  /// <summary>
  /// Delegates 12 and 14 take a name string, while 13 and 15 take an entity pointer, matching the
  /// two overloads of isInstanceOf and isKindOf.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_SurfaceCurve_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_SurfaceCurve_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_SurfaceCurve_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_SurfaceCurve_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_SurfaceCurve_16();
  public delegate IntPtr SwigDelegateDomainmodel_SurfaceCurve_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_SurfaceCurve_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_SurfaceCurve_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_SurfaceCurve_20();
  public delegate void SwigDelegateDomainmodel_SurfaceCurve_21();
  public delegate bool SwigDelegateDomainmodel_SurfaceCurve_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_SurfaceCurve_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_SurfaceCurve_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_SurfaceCurve_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_SurfaceCurve_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_SurfaceCurve_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_SurfaceCurve_28();

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod passes to GetMethod, one array per
  /// delegate index. An empty array matches only the parameterless overload.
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
  /// <summary>
  /// Distinguishes testAttr(OdDAI_Attribute) from the string overload in swigMethodTypes18, so each
  /// overload is detected independently.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// putAttr overloads differ only in the first parameter type: a string here, an
  /// OdDAI_ExplicitAttribute in swigMethodTypes23.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
