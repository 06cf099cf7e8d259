/*
 * Wraps an unmanaged NotCondition object in a managed class, so C# code can create, cast, query
 * and dispose it, and so a C# subclass can override its virtual methods. Calls from C# pass the
 * stored handle to DOMAINMODEL_GlobalsPINVOKE. Each call then wraps any returned pointer with
 * Helpers.GetRXObject and rethrows any error the unmanaged side left pending. For calls in the
 * other direction, the public constructor runs SwigDirectorConnect. That method uses reflection to
 * find which virtual methods the runtime type overrides and hands delegates for just those to the
 * unmanaged object. Each delegate wraps its raw pointer arguments, calls the managed method and
 * turns a thrown exception into an unmanaged error.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_NotCondition : Domainmodel_Condition {
  /// <summary>
  /// Handle to the unmanaged object as this class sees it; it becomes IntPtr.Zero after Dispose.
  /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing pointer. cMemoryOwn tells the base whether this wrapper deletes the object
  /// when disposed. The base class receives the pointer after it passes through the upcast call,
  /// while this class keeps cPtr exactly as given.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_NotCondition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass null straight into an unmanaged
  /// call without checking first. Otherwise it returns the stored handle, which is also zero once
  /// the wrapper has been disposed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_NotCondition obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing at once cannot both see a nonzero handle. The
  /// unmanaged delete happens only when this wrapper owns the object. The handle is zeroed whether
  /// or not the wrapper owned it, and base.Dispose runs in every case so the base can release its
  /// own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
  // The ownership flag is cleared before the delete call, so a repeated Dispose never reaches
  // delete a second time.
  swigCMemOwn = false;
  DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_NotCondition(swigCPtr);
}
swigCPtr = new HandleRef(null, IntPtr.Zero);

      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the descriptor object for the unmanaged type. It needs no instance and passes
  /// the same GetRXObject flags that isA uses for its result.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    // The unmanaged side records an error rather than throwing across the call boundary. This
    // check turns that recorded error into a managed exception only after the wrapper has been
    // built, so the exception replaces the return value.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// When the runtime type overrides isA in C#, this calls the explicit entry point, which runs
    /// the unmanaged class's own isA and skips the director callback. Otherwise it makes the
    /// ordinary virtual call. Without the split, an override that calls base.isA() would be sent
    /// back to itself through the callback and recurse without end.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_isASwigExplicitDomainmodel_NotCondition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_isA(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same override check and explicit-or-virtual dispatch as isA, with swigMethodTypes0
    /// selecting the overload that takes an OdRxClass. The protocol class is passed by its handle.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_queryXSwigExplicitDomainmodel_NotCondition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Static. It hands only the entity's handle to the unmanaged initEntity and returns nothing; the
  /// only managed effect is rethrowing a pending error.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new instance for the given model. It wraps the result with true as the second flag,
  /// as the parameterless createObject and cast do, whereas desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_NotCondition createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model));
    Domainmodel_NotCondition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NotCondition>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject wrapper to this type by passing its handle to the unmanaged cast. What
  /// a cast of an unrelated object returns is decided on the unmanaged side, and the result is
  /// wrapped here.
  /// </summary>
  public static Domainmodel_NotCondition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    Domainmodel_NotCondition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NotCondition>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Uses the override check with swigMethodTypes17, the string overload. Unlike the other
    /// getters, the returned pointer goes straight into a new OdRxValue with false as its flag,
    /// rather than through GetRXObject.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_getAttrSwigExplicitDomainmodel_NotCondition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_getAttr(swigCPtr, attrName), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same explicit-or-virtual dispatch as isA, and wraps the resulting entity definition
    /// with the flags isA uses.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_getInstanceTypeSwigExplicitDomainmodel_NotCondition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_getInstanceType(swigCPtr);
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(cPtr, false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be asked about a handle before any managed
  /// object exists for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload of createObject without a model. The result is wrapped and errors are checked the
  /// same way as in createObject(model).
  /// </summary>
  public static Domainmodel_NotCondition createObject() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_createObject__SWIG_1();
    Domainmodel_NotCondition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NotCondition>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order of steps matters. this(...) creates and owns the unmanaged object, and a pending
  /// error from that creation is thrown before any delegate is built. Only then does
  /// SwigDirectorConnect give the now-valid swigCPtr to director_connect. DelegateHolder receives
  /// the finished object after its delegates exist, and the MemoryManager call comes last.
  /// </summary>
  public Domainmodel_NotCondition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_NotCondition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  
   /// <summary>
   /// Builds a delegate only for each method the runtime type overrides; every other field stays
   /// null. All 29 fields go to director_connect in a fixed order, so field N, delegate type N,
   /// swigMethodTypesN and argument position N must stay in step. For example, a subclass that
   /// overrides only getAttr(string) sets swigDelegate17, and the other 28 arguments are null.
   /// </summary>
   private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_NotCondition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_NotCondition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_NotCondition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_NotCondition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_NotCondition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_NotCondition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_NotCondition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_NotCondition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_NotCondition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_NotCondition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_NotCondition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_NotCondition_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. swigMethodTypes12 (string) and swigMethodTypes13
    // (OdDAI_Entity) decide which one reflection checks, so each overload gets its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_NotCondition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_NotCondition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_NotCondition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_NotCondition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_NotCondition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_NotCondition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_NotCondition_18(SwigDirectorMethodtestAttr);
    // The second testAttr overload is matched by swigMethodTypes19 (OdDAI_Attribute) and bound to
    // the __SWIG_1 handler.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_NotCondition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_NotCondition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_NotCondition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_NotCondition_22(SwigDirectorMethodputAttr);
    // Likewise, swigMethodTypes23 (OdDAI_ExplicitAttribute, OdRxValue) separates the second
    // putAttr from the string-keyed one in swigMethodTypes22.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_NotCondition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_NotCondition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_NotCondition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_NotCondition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_NotCondition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_NotCondition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotCondition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method, public or not, whose parameter types exactly match methodTypes on
  /// the runtime type. It then reports whether the class declaring that method is a strict subclass
  /// of Domainmodel_NotCondition. For a plain Domainmodel_NotCondition the declaring type is this
  /// class or one of its bases, so the answer is false. For class X : Domainmodel_NotCondition that
  /// overrides isA, GetMethod returns X.isA, and IsSubclassOf gives true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_NotCondition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Runs when unmanaged code calls queryX on an object whose C# type overrides it. It wraps the
  /// incoming pointer with both flags false, calls the managed override and returns the raw handle
  /// of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for an overridden isA; it returns only the handle of the managed result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// An exception must not escape into the unmanaged caller. Each one is caught and handed on,
  /// either to throw_native_OdError or, for any other exception type, to
  /// throw_native_exception_string with its text. Because the method returns void, it then returns
  /// normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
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
  /// Calls drawableType through an OdGiDrawable cast and returns the enum as an int to match the
  /// delegate's signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Passes isPersistent through the OdGiDrawable cast; this handler has no error handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body runs inside an immediately invoked Func. Each catch reports the error to the
  /// unmanaged side and then rethrows it. So, unlike the void handlers, this one never returns
  /// normally after a failure.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
          return new global::System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps the incoming OdGsCache pointer with both flags false before calling setGsNode through
  /// the OdGiDrawable cast. Errors are reported the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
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
  /// Returns the handle of the cache wrapper that gsNode gives back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls the managed subViewportDraw. Errors are reported
  /// without a rethrow, as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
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
  /// The uint result passes back unchanged. The viewport-draw pointer is wrapped with both flags
  /// false.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// The uint flags go straight back to the unmanaged caller.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model that owningModel reports, called through the
  /// OdDAI_OdDAIObjectSDAI cast.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload needs no wrapping, so the entity name passes straight through.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The OdDAI_Entity overload wraps the entity-definition pointer with both flags false first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The string overload of isKindOf passes the name through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// The OdDAI_Entity overload of isKindOf wraps the pointer with both flags false.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity that the managed getInstanceType reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked Func as id. The result is an OdRxValue handle, and every
  /// error is reported and then rethrown.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
          return new global::System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Plain pass-through of the attribute name to testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most handlers here, this one wraps the incoming OdDAI_Attribute pointer with true as
  /// the first flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result; only the error reporting shared with the other void handlers.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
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
  /// Same shape as setInverseCounterParts: call the managed method, report any exception, return.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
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
  /// Builds an OdRxValue around the incoming pointer with false, then calls the string-keyed
  /// putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the explicit-attribute pointer with true as the first flag and the value with false,
  /// then calls the putAttr overload that takes an OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls unsetAttr with the name as given and reports any exception without rethrowing.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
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
  /// Casts the managed comparison result to int for the delegate's signature. The other instance is
  /// wrapped with both flags false.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance, calls copyFromLateImpl and reports errors without rethrowing.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the bool from copyFromEarlyImpl. This handler has no error handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func and rethrow pattern as id and getAttr, returning the handle of the key
  /// collection.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
          return new global::System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Each delegate mirrors a managed method, with wrapper types replaced by IntPtr and enum results
  /// by int. Its number matches the swigDelegate field, the swigMethodTypes array and its argument
  /// position in director_connect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_NotCondition_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_NotCondition_1();
  public delegate void SwigDelegateDomainmodel_NotCondition_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_NotCondition_3();
  public delegate bool SwigDelegateDomainmodel_NotCondition_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_NotCondition_5();
  public delegate void SwigDelegateDomainmodel_NotCondition_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_NotCondition_7();
  public delegate void SwigDelegateDomainmodel_NotCondition_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_NotCondition_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_NotCondition_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_NotCondition_11();
  public delegate bool SwigDelegateDomainmodel_NotCondition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_NotCondition_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_NotCondition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_NotCondition_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_NotCondition_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_NotCondition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_NotCondition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_NotCondition_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_NotCondition_20();
  public delegate void SwigDelegateDomainmodel_NotCondition_21();
  public delegate bool SwigDelegateDomainmodel_NotCondition_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_NotCondition_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_NotCondition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_NotCondition_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_NotCondition_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_NotCondition_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_NotCondition_28();

  /// <summary>
  /// Held in instance fields so the garbage collector cannot reclaim these delegates while the
  /// unmanaged object may still call through them.
  /// </summary>
  private SwigDelegateDomainmodel_NotCondition_0 swigDelegate0;
  private SwigDelegateDomainmodel_NotCondition_1 swigDelegate1;
  private SwigDelegateDomainmodel_NotCondition_2 swigDelegate2;
  private SwigDelegateDomainmodel_NotCondition_3 swigDelegate3;
  private SwigDelegateDomainmodel_NotCondition_4 swigDelegate4;
  private SwigDelegateDomainmodel_NotCondition_5 swigDelegate5;
  private SwigDelegateDomainmodel_NotCondition_6 swigDelegate6;
  private SwigDelegateDomainmodel_NotCondition_7 swigDelegate7;
  private SwigDelegateDomainmodel_NotCondition_8 swigDelegate8;
  private SwigDelegateDomainmodel_NotCondition_9 swigDelegate9;
  private SwigDelegateDomainmodel_NotCondition_10 swigDelegate10;
  private SwigDelegateDomainmodel_NotCondition_11 swigDelegate11;
  private SwigDelegateDomainmodel_NotCondition_12 swigDelegate12;
  private SwigDelegateDomainmodel_NotCondition_13 swigDelegate13;
  private SwigDelegateDomainmodel_NotCondition_14 swigDelegate14;
  private SwigDelegateDomainmodel_NotCondition_15 swigDelegate15;
  private SwigDelegateDomainmodel_NotCondition_16 swigDelegate16;
  private SwigDelegateDomainmodel_NotCondition_17 swigDelegate17;
  private SwigDelegateDomainmodel_NotCondition_18 swigDelegate18;
  private SwigDelegateDomainmodel_NotCondition_19 swigDelegate19;
  private SwigDelegateDomainmodel_NotCondition_20 swigDelegate20;
  private SwigDelegateDomainmodel_NotCondition_21 swigDelegate21;
  private SwigDelegateDomainmodel_NotCondition_22 swigDelegate22;
  private SwigDelegateDomainmodel_NotCondition_23 swigDelegate23;
  private SwigDelegateDomainmodel_NotCondition_24 swigDelegate24;
  private SwigDelegateDomainmodel_NotCondition_25 swigDelegate25;
  private SwigDelegateDomainmodel_NotCondition_26 swigDelegate26;
  private SwigDelegateDomainmodel_NotCondition_27 swigDelegate27;
  private SwigDelegateDomainmodel_NotCondition_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Parameter lists for the reflection lookup, shared by all instances. An empty array selects the
  /// parameterless overload, and pairs such as 12 and 13 tell overloads of the same name apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
}

}
