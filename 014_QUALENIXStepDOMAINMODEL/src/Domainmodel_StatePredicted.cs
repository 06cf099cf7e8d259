/*
 * Wraps a native domain-model object for managed code and lets managed subclasses override its
 * virtual behaviour. Public members pass the stored native pointer to a DOMAINMODEL_GlobalsPINVOKE
 * entry point, wrap any returned pointer with Helpers.GetRXObject, and rethrow an exception the
 * native side left pending. The parameterless constructor creates the native object and then calls
 * SwigDirectorConnect, which uses reflection to find the methods a subclass overrides and hands
 * native code one delegate per slot. Native code then calls back into the private
 * SwigDirectorMethod members, which unwrap pointers, run the managed override and turn its result
 * or exception back into native form. Dispose releases the native object at most once.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using global::System;
  using global::System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_RootIntegrated;

  /// <summary>
  /// Managed counterpart of a native class derived from Domainmodel_State; each instance keeps its
  /// own native pointer alongside the one held by the base wrapper.
  /// </summary>
  public class Domainmodel_StatePredicted : Domainmodel_State {
    /// <summary>
    /// Native pointer for this exact type, set by the constructor and reset to a zero handle by
    /// Dispose. Pairing it with this in a HandleRef keeps the wrapper from being collected while a
    /// native call that received the handle is still running.
    /// </summary>
    private HandleRef swigCPtr;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_StatePredicted obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_StatePredicted(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredicted_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Locks the instance so two threads cannot both delete the native object. The ownership flag
    /// is cleared before the delete call, so a re-entrant or later Dispose cannot delete the same
    /// object again. The handle is zeroed whether or not this wrapper owned the memory, and
    /// base.Dispose runs on every call. A second call therefore finds a zero handle, skips the
    /// native work and only reaches the base.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StatePredicted(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs outside the handle check, so the base wrapper gets to release its own state even
        // when this level had nothing left to free.
        base.Dispose(disposing);
      }
    }    

    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      // Asks native code for the runtime class descriptor of this type; no instance is needed. The
      // pending-exception check that follows turns a native error recorded during the call into a
      // managed exception before the result is used.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredicted_desc(), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the runtime class of the native object. When a subclass declares its own isA, the
    /// explicit native entry is called; otherwise the ordinary virtual entry is used. The split
    /// matters because SwigDirectorConnect routes the native virtual call back to the managed
    /// override, which could call this method again.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredicted_isASwigExplicitDomainmodel_StatePredicted(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredicted_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same two-way choice as isA, keyed on whether a subclass overrides queryX(OdRxClass). The
    /// protocol class is passed to native code as its raw handle through OdRxClass.getCPtr.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredicted_queryXSwigExplicitDomainmodel_StatePredicted(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredicted_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      // Static native call that receives only the entity's pointer; nothing of this instance is
      // involved.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredicted_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native object tied to the given model and wraps it. Unlike desc and isA, it
    /// passes true as the first flag to GetRXObject, as cast and the parameterless createObject
    /// also do.
    /// </summary>
    public static Domainmodel_StatePredicted createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_StatePredicted ret = Helpers.GetRXObject<Domainmodel_StatePredicted>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredicted_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hands the object's pointer to the native cast entry and wraps what comes back as this type.
    /// </summary>
    public static Domainmodel_StatePredicted cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_StatePredicted ret = Helpers.GetRXObject<Domainmodel_StatePredicted>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredicted_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the explicit native entry only when a subclass overrides getInstanceType(); the check
    /// uses swigMethodTypes16, the empty parameter list.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredicted_getInstanceTypeSwigExplicitDomainmodel_StatePredicted(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredicted_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes a raw pointer rather than a wrapper, so it can be called before any managed object
    /// exists for that pointer. It returns the string the native side reports, after checking for a
    /// pending exception.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredicted_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same wrapping and flags as createObject(model), but it calls the native overload that takes
    /// no model.
    /// </summary>
    public static Domainmodel_StatePredicted createObject() {
      Domainmodel_StatePredicted ret = Helpers.GetRXObject<Domainmodel_StatePredicted>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredicted_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Chains to the pointer constructor with ownership set to true, so disposing this wrapper
    /// deletes the native object it creates here.
    /// </summary>
    public Domainmodel_StatePredicted() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StatePredicted(), true) {
      // Checked before SwigDirectorConnect, so a failed native allocation throws before any
      // delegate is registered against the returned pointer.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Has to follow the chained constructor because SwigDirectorConnect passes swigCPtr to
      // native code, and swigCPtr is only set there.
      SwigDirectorConnect();

      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      // The returned value is discarded; only the call itself is made at this point in
      // construction.
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    private object locker = new object();
    /// <summary>
    /// Builds a delegate for each virtual method that the runtime type overrides in a subclass and
    /// leaves every other delegate field null. All 29 fields are then passed to native code in
    /// index order, so delegate N, swigMethodTypesN and argument N of director_connect must always
    /// refer to the same method. Keeping the delegates in instance fields keeps them reachable for
    /// as long as the wrapper lives, which is required while native code holds callbacks into them.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_StatePredicted_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_StatePredicted_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_StatePredicted_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_StatePredicted_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_StatePredicted_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_StatePredicted_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_StatePredicted_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_StatePredicted_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_StatePredicted_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_StatePredicted_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_StatePredicted_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_StatePredicted_11(SwigDirectorMethodowningModel);
      // isInstanceOf appears twice here. swigMethodTypes12 picks the string overload and
      // swigMethodTypes13 picks the OdDAI_Entity overload, so each overload gets its own slot and
      // is detected on its own.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_StatePredicted_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_StatePredicted_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_StatePredicted_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_StatePredicted_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_StatePredicted_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_StatePredicted_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_StatePredicted_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_StatePredicted_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_StatePredicted_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_StatePredicted_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_StatePredicted_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_StatePredicted_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_StatePredicted_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_StatePredicted_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_StatePredicted_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_StatePredicted_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_StatePredicted_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Argument order must match the native connect signature exactly; moving one delegate would
      // wire a native virtual call to the wrong managed method.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StatePredicted_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Decides whether the runtime type, rather than this class, supplies the method with exactly
    /// these parameter types. GetMethod looks at public and non-public instance methods and returns
    /// the most derived declaration, and IsSubclassOf is false for Domainmodel_StatePredicted
    /// itself. So a plain instance gives false everywhere, while a subclass that overrides isA()
    /// gives true for "isA" with swigMethodTypes1.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // The explicit parameter-type array chooses between overloads that share a name, such as
      // testAttr(string) and testAttr(OdDAI_Attribute).
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StatePredicted));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native callback for queryX. It wraps the incoming class pointer, calls the managed virtual
    /// queryX and returns the raw handle of the resulting wrapper.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Native callback for isA; it returns the handle of the class descriptor produced by the
    /// managed override.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Native callback with no return value. Every exception from the managed copyFrom is caught
    /// and handed to a DOMAINMODEL_Globals helper, so no managed exception unwinds through the
    /// native frames that made the callback.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odEx);
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Calls drawableType through the OdGiDrawable view of this and casts the result to int for the
    /// native return value.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    /// <summary>
    /// Native callback that returns the managed isPersistent result as seen through OdGiDrawable.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Wrapped in an immediately invoked Func so the try block can return the handle directly. The
    /// lambda must either return or throw on every path, which is why each catch rethrows after
    /// forwarding the error to the native side.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      return new System.Func<IntPtr>(() => {
        try {
          HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
          return result.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
          DOMAINMODEL_Globals.throw_native_OdError(odEx);
          throw odEx;
        } catch (Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      })();
    }

    /// <summary>
    /// Wraps the native cache pointer as OdGsCache before passing it to setGsNode. Failures are
    /// forwarded the same way as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odEx);
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the handle of the cache wrapper that the managed gsNode reports.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Native draw callback. It wraps the viewport-draw pointer and calls the managed
    /// subViewportDraw, catching exceptions as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odEx);
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the managed flag value unchanged as a uint; no exception handling is applied here.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Reports the managed regeneration-support flags to native code without any conversion.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the handle of the model that the managed owningModel reports.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// Native callback for the string overload of isInstanceOf; the name is passed straight
    /// through.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// Native callback for the entity overload of isInstanceOf; the entity pointer is wrapped
    /// before the call.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Native callback for the string overload of isKindOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    /// <summary>
    /// Native callback for the entity overload of isKindOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Native callback for getInstanceType; it returns the handle of the entity wrapper produced by
    /// the managed override.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Uses the same Func-and-rethrow shape as the id callback because it must return a handle. The
    /// result is the native pointer behind the OdRxValue that the managed getAttr returns.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return new System.Func<IntPtr>(() => {
        try {
          HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return result.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
          DOMAINMODEL_Globals.throw_native_OdError(odEx);
          throw odEx;
        } catch (Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      })();
    }

    /// <summary>
    /// Native callback for the string overload of testAttr.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Wraps the attribute pointer with true as the first GetRXObject flag, unlike most callbacks
    /// here, which pass false.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Native callback for setInverseCounterParts; exceptions are forwarded as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odEx);
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Native callback for resetInverseCounterParts with the same exception forwarding.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odEx);
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Builds an OdRxValue wrapper around the incoming pointer and returns the managed putAttr
    /// result. Exceptions are not caught here.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Explicit-attribute overload of putAttr. The attribute pointer is wrapped with true as the
    /// first flag, while the value gets the same wrapper as in the string overload.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Native callback for unsetAttr; exceptions are forwarded as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odEx);
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The managed comparison result is cast to int so it can cross the native boundary as a plain
    /// integer.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Native callback for copyFromLateImpl; the other instance is wrapped and exceptions are
    /// forwarded.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odEx);
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the managed copyFromEarlyImpl result directly, without exception handling.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Same Func-and-rethrow shape as id and getAttr. It returns the native pointer of the key
    /// collection that the managed override produces.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return new System.Func<IntPtr>(() => {
        try {
          HandleRef result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return result.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
          DOMAINMODEL_Globals.throw_native_OdError(odEx);
          throw odEx;
        } catch (Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      })();
    }

    /// <summary>
    /// Callback signatures that native code invokes through director_connect. Native objects cross
    /// as IntPtr and names cross as string, and each signature matches the private
    /// SwigDirectorMethod with the same index.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_StatePredicted_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_StatePredicted_1();
    public delegate void SwigDelegateDomainmodel_StatePredicted_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_StatePredicted_3();
    public delegate bool SwigDelegateDomainmodel_StatePredicted_4();
    public delegate IntPtr SwigDelegateDomainmodel_StatePredicted_5();
    public delegate void SwigDelegateDomainmodel_StatePredicted_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_StatePredicted_7();
    public delegate void SwigDelegateDomainmodel_StatePredicted_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_StatePredicted_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_StatePredicted_10();
    public delegate IntPtr SwigDelegateDomainmodel_StatePredicted_11();
    public delegate bool SwigDelegateDomainmodel_StatePredicted_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_StatePredicted_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_StatePredicted_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_StatePredicted_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_StatePredicted_16();
    public delegate IntPtr SwigDelegateDomainmodel_StatePredicted_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_StatePredicted_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_StatePredicted_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_StatePredicted_20();
    public delegate void SwigDelegateDomainmodel_StatePredicted_21();
    public delegate bool SwigDelegateDomainmodel_StatePredicted_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_StatePredicted_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_StatePredicted_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_StatePredicted_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_StatePredicted_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_StatePredicted_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_StatePredicted_28();

    /// <summary>
    /// One field per callback slot. A field stays null when the runtime type does not override the
    /// matching method.
    /// </summary>
    private SwigDelegateDomainmodel_StatePredicted_0 swigDelegate0;
    private SwigDelegateDomainmodel_StatePredicted_1 swigDelegate1;
    private SwigDelegateDomainmodel_StatePredicted_2 swigDelegate2;
    private SwigDelegateDomainmodel_StatePredicted_3 swigDelegate3;
    private SwigDelegateDomainmodel_StatePredicted_4 swigDelegate4;
    private SwigDelegateDomainmodel_StatePredicted_5 swigDelegate5;
    private SwigDelegateDomainmodel_StatePredicted_6 swigDelegate6;
    private SwigDelegateDomainmodel_StatePredicted_7 swigDelegate7;
    private SwigDelegateDomainmodel_StatePredicted_8 swigDelegate8;
    private SwigDelegateDomainmodel_StatePredicted_9 swigDelegate9;
    private SwigDelegateDomainmodel_StatePredicted_10 swigDelegate10;
    private SwigDelegateDomainmodel_StatePredicted_11 swigDelegate11;
    private SwigDelegateDomainmodel_StatePredicted_12 swigDelegate12;
    private SwigDelegateDomainmodel_StatePredicted_13 swigDelegate13;
    private SwigDelegateDomainmodel_StatePredicted_14 swigDelegate14;
    private SwigDelegateDomainmodel_StatePredicted_15 swigDelegate15;
    private SwigDelegateDomainmodel_StatePredicted_16 swigDelegate16;
    private SwigDelegateDomainmodel_StatePredicted_17 swigDelegate17;
    private SwigDelegateDomainmodel_StatePredicted_18 swigDelegate18;
    private SwigDelegateDomainmodel_StatePredicted_19 swigDelegate19;
    private SwigDelegateDomainmodel_StatePredicted_20 swigDelegate20;
    private SwigDelegateDomainmodel_StatePredicted_21 swigDelegate21;
    private SwigDelegateDomainmodel_StatePredicted_22 swigDelegate22;
    private SwigDelegateDomainmodel_StatePredicted_23 swigDelegate23;
    private SwigDelegateDomainmodel_StatePredicted_24 swigDelegate24;
    private SwigDelegateDomainmodel_StatePredicted_25 swigDelegate25;
    private SwigDelegateDomainmodel_StatePredicted_26 swigDelegate26;
    private SwigDelegateDomainmodel_StatePredicted_27 swigDelegate27;
    private SwigDelegateDomainmodel_StatePredicted_28 swigDelegate28;

    /// <summary>
    /// Parameter lists that SwigDerivedClassHasMethod uses to find each overridable overload. An
    /// empty array selects the parameterless overload, and the index matches the delegate field and
    /// director_connect argument with the same number.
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
    /// <summary>
    /// Entries 12 and 14 both hold string, but they are looked up under different method names,
    /// isInstanceOf and isKindOf, so they never collide.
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
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[] {  };
  }
}
