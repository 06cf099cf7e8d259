/*
 * Wraps a native constituent-shape-representation object for managed code and lets managed
 * subclasses override its native virtual methods. An instance either adopts an existing native
 * pointer with an ownership flag or creates and owns a new one, and Dispose deletes the native
 * object only when owned. Public methods forward to native entry points and rethrow any exception
 * the native side left pending. The parameterless constructor uses reflection to find which of 29
 * virtual methods a subclass overrides and registers a callback delegate for each, so native calls
 * reach the managed override. Each swigMethodTypes array, swigDelegate field and delegate type
 * shares one slot index.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed subclasses that override the virtual methods listed in SwigDirectorConnect become
/// reachable from native code once constructed with the parameterless constructor.
/// </summary>
public class Domainmodel_ConstituentShapeRepresentation : Domainmodel_GeometricRepresentation {
  /// <summary>
  /// Handle passed to every native entry point of this class; Dispose resets it to zero, after
  /// which getCPtr returns a zero handle for this instance.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One callback per overridable slot. Each stays null unless the runtime type overrides that
  /// method, and holding them in fields keeps them reachable for as long as this wrapper is
  /// reachable.
  /// </summary>
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_0 swigDelegate0;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_1 swigDelegate1;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_2 swigDelegate2;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_3 swigDelegate3;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_4 swigDelegate4;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_5 swigDelegate5;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_6 swigDelegate6;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_7 swigDelegate7;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_8 swigDelegate8;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_9 swigDelegate9;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_10 swigDelegate10;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_11 swigDelegate11;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_12 swigDelegate12;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_13 swigDelegate13;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_14 swigDelegate14;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_15 swigDelegate15;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_16 swigDelegate16;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_17 swigDelegate17;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_18 swigDelegate18;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_19 swigDelegate19;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_20 swigDelegate20;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_21 swigDelegate21;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_22 swigDelegate22;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_23 swigDelegate23;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_24 swigDelegate24;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_25 swigDelegate25;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_26 swigDelegate26;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_27 swigDelegate27;
  SwigDelegateDomainmodel_ConstituentShapeRepresentation_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native object. The pointer goes through the upcast entry point before
  /// reaching the base constructor, because the base view of a native object can have a different
  /// address. cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ConstituentShapeRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentShapeRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle used for marshalling; a null wrapper maps to a zero handle, so native calls
  /// receive a null pointer and no exception is raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ConstituentShapeRepresentation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two concurrent disposals cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete and the handle is zeroed afterwards, so
        // a second Dispose skips both steps.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ConstituentShapeRepresentation(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the object, so the wrapper stops
        // referring to it either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base wrapper is disposed last, inside the same lock, after this class has dropped its
      // own handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type, independent of any instance. Each native
  /// call here and below is followed by the pending-exception check, because a native failure is
  /// recorded on the native side and has to be rethrown in managed code.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentShapeRepresentation_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, this body runs only through base.isA(), so it calls the
    // explicit native entry that runs the native implementation directly. The ordinary entry would
    // dispatch through the registered callback back into the override and recurse.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentShapeRepresentation_isASwigExplicitDomainmodel_ConstituentShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentShapeRepresentation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same override check as isA, keyed on swigMethodTypes0, so only a queryX overload taking
    // exactly one OdRxClass counts as an override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentShapeRepresentation_queryXSwigExplicitDomainmodel_ConstituentShapeRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentShapeRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that hands an entity definition to the native side by handle; nothing is returned,
  /// and a native failure surfaces through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentShapeRepresentation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_ConstituentShapeRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Native cast from any OdRxObject. The wrapper is built with true as the second argument, as
    // createObject does, whereas desc, isA and queryX pass false.
    Domainmodel_ConstituentShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConstituentShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentShapeRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Same explicit-entry choice as isA, keyed on swigMethodTypes16, the empty parameter list.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentShapeRepresentation_getInstanceTypeSwigExplicitDomainmodel_ConstituentShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentShapeRepresentation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer, so no managed wrapper is needed to query the class name; the string is
  /// marshalled back from native code.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentShapeRepresentation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory that asks the native side for a new instance and wraps it. Unlike the parameterless
  /// constructor, this method itself registers no callbacks.
  /// </summary>
  public static Domainmodel_ConstituentShapeRepresentation createObject() {
    Domainmodel_ConstituentShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConstituentShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentShapeRepresentation_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object and owns it (ownership flag true). The pending-exception check comes
  /// before SwigDirectorConnect, so a failed native construction stops before any callbacks are
  /// registered on it.
  /// </summary>
  public Domainmodel_ConstituentShapeRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ConstituentShapeRepresentation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();

    // Must follow SwigDirectorConnect: before it, every swigDelegate field is still null and there
    // would be nothing to hold.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memmg = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();

    // The returned transaction is not stored; only the call is made.
    memmg.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds the callback table in slot order 0 to 28 and passes all 29 delegates to the native
  /// connect call in that order, so native slot N receives swigDelegateN. For an instance of this
  /// exact class every slot stays null, because each method found is declared here or in an
  /// ancestor.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. swigMethodTypes12 (string) and 13 (OdDAI_Entity) test each
    // one separately, so a subclass overriding only the string form fills slot 12 and leaves slot
    // 13 null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_17(SwigDirectorMethodgetAttr);
    // Same split for testAttr: slot 18 takes a name string and slot 19 an OdDAI_Attribute.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    // putAttr is split the same way: slot 22 is keyed by name and slot 23 by explicit-attribute
    // definition.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ConstituentShapeRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentShapeRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with this exact name and parameter list on the runtime type,
  /// public or not. It reports true only when that method is declared in a strict subclass.
  /// Example: if MyRep derives from this class and overrides isA(), GetMethod returns MyRep.isA,
  /// whose declaring type is a subclass, so slot 1 is filled. Without that override the method
  /// found belongs to this class or above, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so a method declared directly on this class never
    // counts as an override.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ConstituentShapeRepresentation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed path for slot 0: it wraps the incoming pointer, calls the managed queryX and
  /// returns the raw handle of the result. As in most callbacks here, the argument is wrapped with
  /// the flags false, false.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch managed exceptions and pass them to the native side. The three Od error
  /// types go to throw_native_OdError as objects, and any other exception is reduced to its
  /// ToString text. Clauses are tried top to bottom, so the input-error types match before OdError
  /// and Exception.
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
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the slot 3 delegate returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks that catch exceptions run inside a Func&lt;IntPtr&gt; lambda. Each
  /// catch reports to the native side and then rethrows, because the lambda must return or throw on
  /// every path and there is no handle to return after a failure.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr ret = (new Func<IntPtr>(() =>
    {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
    return ret;
  }

  /// <summary>
  /// Slot 6 wraps the cache pointer as OdGsCache before the call and reports failures the same way
  /// as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object the managed side reports. Unlike id, this callback
  /// has no exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Slot 8: arg0 is wrapped as OdGiViewportDraw and passed to the managed override, and failures
  /// are reported as in copyFrom.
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
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped the same way, and the uint flags come back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls through the OdDAI_OdDAIObjectSDAI view of this object, as the data-access callbacks
  /// below also do, and returns the raw handle of the model.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload for slot 12: the entity name arrives already marshalled as a managed string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload for slot 13: the pointer is wrapped as OdDAI_Entity before the
  /// check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slot 14 mirrors slot 12 for isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Slot 15 mirrors slot 13 for isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// If a subclass override calls base.getInstanceType(), the explicit native entry chosen above
  /// keeps that call from coming back into this callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow pattern as id. The attribute name arrives as a string, and
  /// the value goes back as the handle of the OdRxValue the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr ret = (new Func<IntPtr>(() =>
    {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
    return ret;
  }

  /// <summary>
  /// Name-based check for slot 18; the managed bool goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The first wrapping flag is true here, as in putAttr for the explicit attribute, whereas the
  /// other wrapped arguments use false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments and returns nothing, so its only job is to report failures as copyFrom
  /// does.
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
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of slot 20 with the same reporting pattern.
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
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped in a new OdRxValue with false as the second argument. This
  /// class's parameterless constructor passes true for a native object it created itself.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23 form: both the explicit-attribute pointer and the value pointer are wrapped before the
  /// managed putAttr is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback for slot 24 that reports failures as copyFrom does.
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
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to fit the slot 25 delegate. There is no exception
  /// handling here.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped as OdDAI_ApplicationInstance, and failures are reported as in
  /// copyFrom.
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
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly; unlike copyFromLateImpl it catches nothing.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow pattern as id, returning the handle of the key collection the
  /// override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr ret = (new Func<IntPtr>(() =>
    {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
    return ret;
  }

  /// <summary>
  /// Parameter signatures for the reflection lookup, where index N matches slot N. An empty array
  /// matches only a parameterless overload. These arrays are static, so they are built once for the
  /// type and shared by every instance.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static Type[] swigMethodTypes1 = new Type[] {  };
  static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] {  };
  static Type[] swigMethodTypes4 = new Type[] {  };
  static Type[] swigMethodTypes5 = new Type[] {  };
  static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[] {  };
  static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes10 = new Type[] {  };
  static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Slots 12 and 14 take a string, and slots 13 and 15 take an OdDAI_Entity, so the two overloads
  /// of isInstanceOf and isKindOf are told apart.
  /// </summary>
  static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static Type[] swigMethodTypes16 = new Type[] {  };
  static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static Type[] swigMethodTypes20 = new Type[] {  };
  static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Slots 22 and 23 share the OdRxValue second parameter and differ only in the first.
  /// </summary>
  static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Native-facing callback signatures for slots 0 to 28. Managed objects cross as IntPtr, names as
  /// string, the drawable type and comparison result as int, and the draw flags as uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentShapeRepresentation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentShapeRepresentation_1();
  public delegate void SwigDelegateDomainmodel_ConstituentShapeRepresentation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ConstituentShapeRepresentation_3();
  public delegate bool SwigDelegateDomainmodel_ConstituentShapeRepresentation_4();
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentShapeRepresentation_5();
  public delegate void SwigDelegateDomainmodel_ConstituentShapeRepresentation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentShapeRepresentation_7();
  public delegate void SwigDelegateDomainmodel_ConstituentShapeRepresentation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ConstituentShapeRepresentation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ConstituentShapeRepresentation_10();
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentShapeRepresentation_11();
  public delegate bool SwigDelegateDomainmodel_ConstituentShapeRepresentation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ConstituentShapeRepresentation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ConstituentShapeRepresentation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ConstituentShapeRepresentation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentShapeRepresentation_16();
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentShapeRepresentation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ConstituentShapeRepresentation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ConstituentShapeRepresentation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ConstituentShapeRepresentation_20();
  public delegate void SwigDelegateDomainmodel_ConstituentShapeRepresentation_21();
  /// <summary>
  /// Both putAttr slots receive the value as a raw pointer, which the callbacks wrap into
  /// OdRxValue.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_ConstituentShapeRepresentation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ConstituentShapeRepresentation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ConstituentShapeRepresentation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ConstituentShapeRepresentation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ConstituentShapeRepresentation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ConstituentShapeRepresentation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentShapeRepresentation_28();
}

}
