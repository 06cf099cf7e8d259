/*
 * Wraps a native Hardcopy domain-model object for .NET code: each instance holds the native
 * pointer in swigCPtr, and each method forwards to a matching entry point in
 * DOMAINMODEL_GlobalsPINVOKE, then checks SWIGPendingException and rethrows any error the native
 * call recorded. Static members (desc, createObject, cast, initEntity) take or return native
 * pointers, and Helpers.GetRXObject turns returned pointers into managed objects. The public
 * constructor creates the native object first, then SwigDirectorConnect hands native code one
 * delegate for each virtual method a derived .NET class overrides, so native calls to those
 * methods reach the .NET override through the SwigDirectorMethod* members. Dispose deletes the
 * native object only while this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class receives the pointer only after it passes through the
/// Domainmodel_Hardcopy_SWIGUpcast entry point, while this class keeps the pointer exactly as
/// given, so calls made here and calls made by the base may each use their own address for the same
/// native object.
/// </summary>
public class Domainmodel_Hardcopy : Domainmodel_File {
  /// <summary>
  /// A HandleRef pairs the raw pointer with this wrapper, which keeps the wrapper from being
  /// collected while a native call that uses the handle is still running. It is reset to a zero
  /// pointer by Dispose, and every later call made here then passes that zero pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn says whether this wrapper is responsible for deleting the native object, and it is
  /// handed to the base. Dispose checks swigCMemOwn before it deletes anything. The public
  /// constructor passes true, because it has just created the object itself.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Hardcopy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Hardcopy_SWIGUpcast(cPtr), cMemoryOwn) {
    // This stores the pointer unchanged rather than the upcast value given to the base, because
    // the Domainmodel_Hardcopy_* entry points expect the pointer to the Hardcopy object itself.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a HandleRef with a zero pointer instead of throwing, so passing a null
  /// Domainmodel_Hardcopy to a native call sends a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_Hardcopy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls on one object. The zero-handle check makes a
  /// second call skip the delete, and the flag is cleared before the native delete runs, so the
  /// object is deleted at most once. A wrapper that does not own its object (cMemoryOwn false)
  /// still has its handle zeroed but never deletes. The base Dispose runs on every call, even when
  /// the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so any later or re-entrant Dispose that
          // still sees a non-zero handle will not delete the object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Hardcopy(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the object. A borrowed wrapper
        // stops pointing at memory it never controlled.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // This stays inside the lock, so the base clean-up for this object cannot interleave with
      // another thread's Dispose.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// `new` hides the base class's static desc, so Domainmodel_Hardcopy.desc() returns the
  /// descriptor of the native Hardcopy class and not that of Domainmodel_File.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Hardcopy_desc(), false, true);
    // Native errors are not thrown across the call boundary. They are recorded and checked right
    // after the call, so an error from this call surfaces here as a managed exception and not at
    // some later call. Every wrapper method below repeats this check for the same reason.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a derived .NET class overrides isA, this method can only be reached through base.isA(),
  /// so it calls the explicit entry point, which runs the native Hardcopy implementation directly.
  /// Using the ordinary virtual entry point in that case would dispatch back through the director
  /// delegate into the override and loop. Without an override, the ordinary virtual call is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Hardcopy_isASwigExplicitDomainmodel_Hardcopy(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Hardcopy_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This uses the same two-way dispatch as isA, keyed on swigMethodTypes0. protocolClass is
  /// converted with OdRxClass.getCPtr and passed to whichever entry point is chosen.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Hardcopy_queryXSwigExplicitDomainmodel_Hardcopy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Hardcopy_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This static call acts on the given entity descriptor and returns nothing. Its only managed
  /// effect is the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Hardcopy_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This creates a new native Hardcopy in the given model. Unlike desc and isA, it passes true as
  /// the second GetRXObject argument, the same value that cast and the parameterless createObject
  /// use.
  /// </summary>
  public static Domainmodel_Hardcopy createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Hardcopy ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Hardcopy>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Hardcopy_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pObj is passed as its native pointer. What comes back from the native cast is wrapped as a
  /// Domainmodel_Hardcopy, using the same GetRXObject arguments as createObject.
  /// </summary>
  public static Domainmodel_Hardcopy cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Hardcopy ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Hardcopy>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Hardcopy_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This uses the same explicit-or-virtual choice as isA, keyed on swigMethodTypes16, so
  /// base.getInstanceType() called from an override does not re-enter that override.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Hardcopy_getInstanceTypeSwigExplicitDomainmodel_Hardcopy(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Hardcopy_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This takes a raw pointer rather than a wrapper, so it can name the native class behind a
  /// pointer before any managed object exists for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Hardcopy_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the overload with no model, which goes to the __SWIG_1 entry point. The model overload
  /// above goes to __SWIG_0.
  /// </summary>
  public static Domainmodel_Hardcopy createObject() {
    Domainmodel_Hardcopy ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Hardcopy>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Hardcopy_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order of steps matters here. The chained constructor creates the native object and sets
  /// swigCPtr with ownership true. The pending-exception check then stops construction if that
  /// creation failed. Only then is SwigDirectorConnect run, because it passes swigCPtr to the
  /// native side.
  /// </summary>
  public Domainmodel_Hardcopy() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Hardcopy(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // GetType() here already returns the most-derived runtime type, so the reflection checks
    // inside see a subclass's overrides even though that subclass's constructor body has not run
    // yet.
    SwigDirectorConnect();

    {
        // Trigger pending reregistration.
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

        // start object tracking
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }
  }

  object locker = new object();

  /// <summary>
  /// This builds a delegate for each of the 29 director slots, but only where the runtime type
  /// overrides that method. The other slots stay null and are passed as null, so native code keeps
  /// its own implementation for them. Storing the delegates in fields ties their lifetime to this
  /// wrapper, so the function pointers handed to native code stay valid.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Hardcopy_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Hardcopy_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Hardcopy_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Hardcopy_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Hardcopy_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Hardcopy_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Hardcopy_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Hardcopy_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Hardcopy_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Hardcopy_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Hardcopy_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Hardcopy_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, and the string signature in swigMethodTypes12 and the
    // OdDAI_Entity signature in swigMethodTypes13 tell them apart. Overriding one overload wires
    // only its own slot. isKindOf, testAttr and putAttr are paired the same way below.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Hardcopy_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Hardcopy_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Hardcopy_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Hardcopy_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Hardcopy_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Hardcopy_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Hardcopy_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Hardcopy_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Hardcopy_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Hardcopy_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Hardcopy_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Hardcopy_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Hardcopy_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Hardcopy_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Hardcopy_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Hardcopy_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Hardcopy_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The arguments are positional: slot n must be swigDelegate n, matching the nth native virtual
    // method. Reordering them, or adding a method without adding its slot here, would wire
    // overrides to the wrong native methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Hardcopy_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetMethod searches the runtime type for an instance method, public or non-public, with exactly
  /// these parameter types. The result is true only when the declaring type is a strict subclass of
  /// Domainmodel_Hardcopy. For example, on a plain Domainmodel_Hardcopy, isA is declared by
  /// Domainmodel_Hardcopy itself, and IsSubclassOf is false for the same type. On a subclass that
  /// overrides isA, the declaring type is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Hardcopy));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this in place of its own queryX. The incoming pointer is wrapped as an
  /// OdRxClass, the managed override runs through the virtual call, and the handle of the object it
  /// returns goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr((this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false)))).Handle;
  }

  /// <summary>
  /// isA takes no arguments, so this only converts the override's OdRxClass result back into its
  /// native handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// A managed exception must not unwind through native frames. The three OdError kinds are
  /// therefore passed to throw_native_OdError, and any other exception is passed on as its
  /// ToString() text, so a failure in the override reaches native code as a native error. The same
  /// pattern is used by every void director method below.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type comes back as an enum and is sent to native code as its int value, which
  /// matches the int return of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A lambda is used here because this method must return a pointer. Each catch reports the error
  /// to native code and then rethrows, so the lambda has no path that ends without a value. getAttr
  /// and getDynamicAttributesKeyData use the same shape.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new global::System.Func<IntPtr>(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } })();
  }

  /// <summary>
  /// The GS node pointer is wrapped as OdGsCache before reaching the override. Errors from the
  /// override are converted the same way as in copyFrom.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's OdGsCache result is returned as its native handle through OdGsCache.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The native viewport-draw object is wrapped as OdGiViewportDraw and passed to the override. Any
  /// exception from the override is converted into a native error.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags are returned unchanged as uint, so no enum conversion happens on this path.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// This has no arguments and no error conversion. The override's uint flags are returned as they
  /// are.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The model owning this instance is returned to native code as its OdDAI_Model handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The entity name arrives as a managed string, so it is passed straight to the override without
  /// any pointer wrapping.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity definition pointer is wrapped as OdDAI_Entity before the bool check runs.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// This has the same shape as the string isInstanceOf slot, but it routes to isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// The entity pointer is wrapped as OdDAI_Entity, and the override's bool is returned directly.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// This is the director side of getInstanceType. The entity it returns reaches native code as its
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// attrName arrives as a string. The OdRxValue returned by the override is passed back as its
  /// handle, and errors are reported and rethrown as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new global::System.Func<IntPtr>(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } })();
  }

  /// <summary>
  /// This is the string overload of testAttr. The name is passed unchanged and the result is
  /// returned as a bool.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most slots here, this one passes true as the second GetRXObject argument when it wraps
  /// the attribute. putAttr__SWIG_1 does the same for its attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// This calls the virtual method, so a subclass override runs. Failures are converted into native
  /// errors as in copyFrom.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// This mirrors setInverseCounterParts, with the same error conversion around the virtual call.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// val is wrapped by constructing an OdRxValue directly from the pointer, with false as the
  /// second argument, rather than through GetRXObject. The override's bool result is returned
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit attribute is wrapped through GetRXObject with true as the second argument, and
  /// val is wrapped the same way as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Unsetting by name returns nothing, so failures reach native code only through the error
  /// conversion.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's comparison result is cast to int to match the int return of delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped as OdDAI_ApplicationInstance, and errors are converted into
  /// native errors.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// This returns the override's bool with no error conversion, unlike copyFromLateImpl, which
  /// catches errors.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The key collection returned by the override goes back to native code as its handle, with the
  /// same report-and-rethrow handling as id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new global::System.Func<IntPtr>(() => { try { return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } })();
  }

  /// <summary>
  /// These fields are the only references to the delegates handed to native code. Each one is null
  /// when its method is not overridden. Field n feeds slot n of director_connect.
  /// </summary>
  private SwigDelegateDomainmodel_Hardcopy_0 swigDelegate0;
  private SwigDelegateDomainmodel_Hardcopy_1 swigDelegate1;
  private SwigDelegateDomainmodel_Hardcopy_2 swigDelegate2;
  private SwigDelegateDomainmodel_Hardcopy_3 swigDelegate3;
  private SwigDelegateDomainmodel_Hardcopy_4 swigDelegate4;
  private SwigDelegateDomainmodel_Hardcopy_5 swigDelegate5;
  private SwigDelegateDomainmodel_Hardcopy_6 swigDelegate6;
  private SwigDelegateDomainmodel_Hardcopy_7 swigDelegate7;
  private SwigDelegateDomainmodel_Hardcopy_8 swigDelegate8;
  private SwigDelegateDomainmodel_Hardcopy_9 swigDelegate9;
  private SwigDelegateDomainmodel_Hardcopy_10 swigDelegate10;
  private SwigDelegateDomainmodel_Hardcopy_11 swigDelegate11;
  private SwigDelegateDomainmodel_Hardcopy_12 swigDelegate12;
  private SwigDelegateDomainmodel_Hardcopy_13 swigDelegate13;
  private SwigDelegateDomainmodel_Hardcopy_14 swigDelegate14;
  private SwigDelegateDomainmodel_Hardcopy_15 swigDelegate15;
  private SwigDelegateDomainmodel_Hardcopy_16 swigDelegate16;
  private SwigDelegateDomainmodel_Hardcopy_17 swigDelegate17;
  private SwigDelegateDomainmodel_Hardcopy_18 swigDelegate18;
  private SwigDelegateDomainmodel_Hardcopy_19 swigDelegate19;
  private SwigDelegateDomainmodel_Hardcopy_20 swigDelegate20;
  private SwigDelegateDomainmodel_Hardcopy_21 swigDelegate21;
  private SwigDelegateDomainmodel_Hardcopy_22 swigDelegate22;
  private SwigDelegateDomainmodel_Hardcopy_23 swigDelegate23;
  private SwigDelegateDomainmodel_Hardcopy_24 swigDelegate24;
  private SwigDelegateDomainmodel_Hardcopy_25 swigDelegate25;
  private SwigDelegateDomainmodel_Hardcopy_26 swigDelegate26;
  private SwigDelegateDomainmodel_Hardcopy_27 swigDelegate27;
  private SwigDelegateDomainmodel_Hardcopy_28 swigDelegate28;

  /// <summary>
  /// Array n holds the exact parameter types of the method checked for slot n. GetMethod uses them
  /// to pick the right overload, so each array must match its method's signature exactly.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of isA.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };

  /// <summary>
  /// These are the native-facing signatures for the slots. Wrapped objects cross as IntPtr, strings
  /// as string, enums as int, and flags as uint. Delegate type n is paired with swigDelegate n and
  /// swigMethodTypes n.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Hardcopy_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Hardcopy_1();
  public delegate void SwigDelegateDomainmodel_Hardcopy_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Hardcopy_3();
  public delegate bool SwigDelegateDomainmodel_Hardcopy_4();
  public delegate IntPtr SwigDelegateDomainmodel_Hardcopy_5();
  public delegate void SwigDelegateDomainmodel_Hardcopy_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Hardcopy_7();
  public delegate void SwigDelegateDomainmodel_Hardcopy_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Hardcopy_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Hardcopy_10();
  public delegate IntPtr SwigDelegateDomainmodel_Hardcopy_11();
  public delegate bool SwigDelegateDomainmodel_Hardcopy_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Hardcopy_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Hardcopy_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Hardcopy_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Hardcopy_16();
  public delegate IntPtr SwigDelegateDomainmodel_Hardcopy_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Hardcopy_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Hardcopy_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Hardcopy_20();
  public delegate void SwigDelegateDomainmodel_Hardcopy_21();
  public delegate bool SwigDelegateDomainmodel_Hardcopy_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Hardcopy_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Hardcopy_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Hardcopy_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Hardcopy_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Hardcopy_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Hardcopy_28();

}

}
