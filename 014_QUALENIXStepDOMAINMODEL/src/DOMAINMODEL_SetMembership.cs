namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;

  public class Domainmodel_SetMembership : Domainmodel_OdDOMAINMODELInstance {
    private HandleRef swigCPtr;

    
    private SwigDelegateDomainmodel_SetMembership_0 swigDelegate0;
    private SwigDelegateDomainmodel_SetMembership_1 swigDelegate1;
    private SwigDelegateDomainmodel_SetMembership_2 swigDelegate2;
    private SwigDelegateDomainmodel_SetMembership_3 swigDelegate3;
    private SwigDelegateDomainmodel_SetMembership_4 swigDelegate4;
    private SwigDelegateDomainmodel_SetMembership_5 swigDelegate5;
    private SwigDelegateDomainmodel_SetMembership_6 swigDelegate6;
    private SwigDelegateDomainmodel_SetMembership_7 swigDelegate7;
    private SwigDelegateDomainmodel_SetMembership_8 swigDelegate8;
    private SwigDelegateDomainmodel_SetMembership_9 swigDelegate9;
    private SwigDelegateDomainmodel_SetMembership_10 swigDelegate10;
    private SwigDelegateDomainmodel_SetMembership_11 swigDelegate11;
    private SwigDelegateDomainmodel_SetMembership_12 swigDelegate12;
    private SwigDelegateDomainmodel_SetMembership_13 swigDelegate13;
    private SwigDelegateDomainmodel_SetMembership_14 swigDelegate14;
    private SwigDelegateDomainmodel_SetMembership_15 swigDelegate15;
    private SwigDelegateDomainmodel_SetMembership_16 swigDelegate16;
    private SwigDelegateDomainmodel_SetMembership_17 swigDelegate17;
    private SwigDelegateDomainmodel_SetMembership_18 swigDelegate18;
    private SwigDelegateDomainmodel_SetMembership_19 swigDelegate19;
    private SwigDelegateDomainmodel_SetMembership_20 swigDelegate20;
    private SwigDelegateDomainmodel_SetMembership_21 swigDelegate21;
    private SwigDelegateDomainmodel_SetMembership_22 swigDelegate22;
    private SwigDelegateDomainmodel_SetMembership_23 swigDelegate23;
    private SwigDelegateDomainmodel_SetMembership_24 swigDelegate24;
    private SwigDelegateDomainmodel_SetMembership_25 swigDelegate25;
    private SwigDelegateDomainmodel_SetMembership_26 swigDelegate26;
    private SwigDelegateDomainmodel_SetMembership_27 swigDelegate27;
    private SwigDelegateDomainmodel_SetMembership_28 swigDelegate28;
    private object locker =  new object();

    /// <summary>
    /// Hidden from IntelliSense; meant for the interop layer, which wraps pointers it already
    /// holds.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_SetMembership(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
      
    }

    /// <summary>
    /// Hidden from IntelliSense; the interop layer uses it to get the raw pointer for native calls.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_SetMembership obj) {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
      // NullReferenceException.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clears ownership before the native delete, so a second Dispose, even one re-entered
            // during the delete, cannot free the same instance twice.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SetMembership(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the instance, so later calls on
          // a disposed wrapper pass a null pointer instead of a stale one.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base release runs inside the same lock, after this class's pointer is cleared. The
        // base holds the upcast pointer to the same native object.
        base.Dispose(disposing);
      }
    }
    
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_desc(), false, true);
      // Native errors are stored as pending during the native call and raised here, once control
      // is back in managed code.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
       // When a managed subclass overrides isA, this calls the explicit native variant, which runs
       // the native implementation directly. Calling the virtual one would route back through the
       // director into the managed override and recurse without end.
       QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_isASwigExplicitDomainmodel_SetMembership(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
       // Same split as isA. The explicit native entry point is chosen only when a subclass
       // overrides queryX, so the native call cannot bounce back into managed code.
       QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_queryXSwigExplicitDomainmodel_SetMembership(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 

    /// <summary>
    /// Registers this entity's native type with the given entity definition. It is static and acts
    /// on no instance.
    /// </summary>
    public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates the native instance inside the given model. The overload with no parameters creates
    /// one with no model argument.
    /// </summary>
    public static new Domainmodel_SetMembership createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_SetMembership ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SetMembership>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null pointer from the native cast, when pObj is not this type, is passed to the same
    /// wrapper helper as any other pointer.
    /// </summary>
    public static new Domainmodel_SetMembership cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_SetMembership ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SetMembership>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Domainmodel_ProxyItemSelect Member(){
      // Wrapped with ownership true, so disposing the returned select releases the native value
      // that Member produced.
      Domainmodel_ProxyItemSelect ret = new Domainmodel_ProxyItemSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_Member(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Domainmodel_ClassSelect OfSet(){
      // As with Member, the caller's wrapper owns the returned native select value.
      Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_OfSet(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only this public constructor connects the director. Wrappers built from an existing pointer
    /// through the two-argument constructor get no managed callbacks.
    /// </summary>
    public Domainmodel_SetMembership() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SetMembership(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Connecting needs swigCPtr, so this must run after the chained constructor has created the
      // native instance. The pending-exception check comes first so a failed creation never gets
      // callbacks attached.
      SwigDirectorConnect();
      // Hands this wrapper to the holder so the delegates created just above stay referenced as
      // long as native code may call them.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // Same explicit-versus-virtual choice as isA, keyed on swigMethodTypes17. The returned value
      // is wrapped with ownership false, so disposing it leaves the native value alive.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_getAttrSwigExplicitDomainmodel_SetMembership(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_getAttr(swigCPtr, attrName), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_getInstanceTypeSwigExplicitDomainmodel_SetMembership(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      // Same explicit-versus-virtual choice, keyed on the string overload's types
      // (swigMethodTypes22). The OdRxValue overload is dispatched separately.
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_putAttrSwigExplicitDomainmodel_SetMembership(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_testAttrSwigExplicitDomainmodel_SetMembership(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void unsetAttr(string explicitAttrName) {
      // Same explicit-versus-virtual choice as the other overridable members, keyed on
      // swigMethodTypes24.
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_unsetAttrSwigExplicitDomainmodel_SetMembership(swigCPtr, explicitAttrName);
      else
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a raw pointer, not a wrapper, so it can name the native class before a managed wrapper
    /// of the right type exists.
    /// </summary>
    protected new static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Variant of createObject that takes no model.
    /// </summary>
    public static new Domainmodel_SetMembership createObject() {
      Domainmodel_SetMembership ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SetMembership>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds one delegate per overridable method, with the index shared by the delegate type, the
    /// swigMethodTypes array and the connect argument. Reordering any one of these without the
    /// others wires a callback to the wrong native slot.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_SetMembership_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_SetMembership_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_SetMembership_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_SetMembership_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_SetMembership_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_SetMembership_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_SetMembership_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_SetMembership_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_SetMembership_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_SetMembership_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_SetMembership_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_SetMembership_11(SwigDirectorMethodowningModel);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_SetMembership_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_SetMembership_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_SetMembership_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_SetMembership_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_SetMembership_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_SetMembership_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_SetMembership_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_SetMembership_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_SetMembership_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_SetMembership_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_SetMembership_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_SetMembership_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_SetMembership_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_SetMembership_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_SetMembership_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_SetMembership_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_SetMembership_28(SwigDirectorMethodgetDynamicAttributesKeyData);

      // A delegate field is still null when the subclass does not override that method; native
      // code then keeps its own implementation for that slot. The argument order must match the
      // native connect function slot for slot. The fields keep the delegates reachable so the
      // garbage collector cannot free a callback native code still holds.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SetMembership_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // A managed subclass overrides a method only if reflection finds it with these exact
      // parameter types and it is declared below this class. An override with a different
      // signature is not seen, so native code keeps its own implementation. The lookup must always
      // find some method: every name and type array passed here matches a method on this class or
      // a base, and a null result would throw here.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SetMembership));
      return hasDerivedMethod;
    }

    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      // Returns the raw pointer of whatever queryX yields. A null result maps to a zero pointer
      // through getCPtr.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
    }

    private IntPtr SwigDirectorMethodisA() {
      // Calls the virtual isA. The director was connected only because a subclass overrides it, so
      // that override answers here.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      // A managed exception must not unwind through native frames. Each one is caught here and
      // rethrown as a native error once control returns to native code.
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethoddrawableType() {
      // The drawable type travels across the boundary as its integer value.
      return (int)base.drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return base.isPersistent();
    }

    private IntPtr SwigDirectorMethodid() {
      // The lambda lets value-returning callbacks translate errors like the void ones. Each catch
      // also ends in throw so every path returns or throws, which the compiler requires.
      return new Func<IntPtr>(() => {
        try {
          // Calls the base implementation directly, so this callback never reaches a subclass
          // override of id.
          HandleRef retRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(base.id());
          return retRef.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }).Invoke();
    }

    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        base.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private IntPtr SwigDirectorMethodgsNode() {
      // A null cache maps to a zero pointer for native code.
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(base.gsNode()).Handle;
    }

    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        base.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      // Calls the base implementation, so only the behaviour of the base class is reported back.
      return base.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return base.subRegenSupportFlags();
    }

    private IntPtr SwigDirectorMethodowningModel() {
      // A null model maps to a zero pointer for native code.
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(base.owningModel()).Handle;
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return base.isInstanceOf(entityName);
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return base.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return base.isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return base.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
    }

    private IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
    }

    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      // Wrapped in a lambda for the same reason as id. The returned pointer refers to the value
      // held by the managed wrapper.
      return new Func<IntPtr>(() => {
        try {
          HandleRef retRef = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
          return retRef.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }).Invoke();
    }

    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return base.testAttr(explicitAttrName);
    }

    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      // Unlike the string overload, this one takes the native attribute through the wrapper helper
      // with its flag set to true.
      return base.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true));
    }

    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        // Calls the virtual method, so a subclass override runs here. Its exceptions are
        // translated like the other void callbacks.
        setInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      // The value is wrapped without ownership. It belongs to the native caller and must not be
      // freed when this wrapper is collected.
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      // Dispatches to the managed putAttr overload that takes an explicit attribute. The value is
      // wrapped without ownership, as in the string overload.
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      // The comparison result crosses as an int: zero for equal, negative or positive for the
      // order.
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
    }

    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      // Unlike copyFromLateImpl, this callback returns its bool result and translates no
      // exceptions.
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
    }

    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return new Func<IntPtr>(() => {
        try {
          // Returns the pointer of the key collection the override produces. A null result becomes
          // a zero pointer.
          HandleRef retRef = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return retRef.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }).Invoke();
    }

    /// <summary>
    /// Each array lists the parameter types of the method whose delegate shares its index. It must
    /// match the managed method's signature exactly or the override lookup will not find it.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[]{  };
    private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[]{  };
    private static Type[] swigMethodTypes4 = new Type[]{  };
    private static Type[] swigMethodTypes5 = new Type[]{  };
    private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[]{  };
    private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[]{  };
    private static Type[] swigMethodTypes11 = new Type[]{  };
    /// <summary>
    /// Indices 12 and 13, and likewise 14 and 15, tell apart the string and entity-definition
    /// overloads that share a method name.
    /// </summary>
    private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[]{  };
    private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[]{  };
    private static Type[] swigMethodTypes21 = new Type[]{  };
    private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[]{  };

    /// <summary>
    /// Delegate signatures must match the native callback slots. Pointers cross as IntPtr and enums
    /// as int.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_SetMembership_0(IntPtr protocolClass);
    
    
    /**
    \details
      Returns a pointer to the RxClass object that encapsulates the
      information of this Entity Class.
    \returns
      A pointer to the RxClass object for this ApplicationInstance.
    */
    public delegate IntPtr SwigDelegateDomainmodel_SetMembership_1();
    
    
    /**
    \details
      copies an instance to another
    */
    public delegate void SwigDelegateDomainmodel_SetMembership_2(IntPtr pSource);
    
    
    /**
    \details
      Returns the type of drawable.
    \returns
      Returns eComplex if the drawable is of a complex curve.
      Returns eSimple if the drawable is drawable but not specifically a curve.
      Returns eTransient if the drawable is temporary.
    */
    public delegate int SwigDelegateDomainmodel_SetMembership_3();
    
    
    /**
    \details
      Returns true if and only if this OdGiDrawable is associated with a persistent drawable
      for example, being database-resident.
    */
    public delegate bool SwigDelegateDomainmodel_SetMembership_4();
    
    
    /**
    \details
      Returns the unique identifier for this OdGiDrawable.
    \remarks
      This identifier is typically the handle of the database object at runtime, or a Unique Id
      if time persisted.
    */
    public delegate IntPtr SwigDelegateDomainmodel_SetMembership_5();
    
    
    /**
    \details
      Sets the refrence to the graphic system (Gs) node associated with a drawable.
    \param pGsNode [in] OdGsCache pointer to define as Gs node.
    */
    public delegate void SwigDelegateDomainmodel_SetMembership_6(IntPtr pGsNode);
    
    
    /**
    \details
      Returns the reference to the graphic system (Gs) node associated with a drawable.
    \returns
      OdGsCache pointer to the Gs node.
    */
    public delegate IntPtr SwigDelegateDomainmodel_SetMembership_7();
    
    
    /**
    \details
      Defines an alternate rendering of the drawable for an OdGiViewportDraw drawable processing.
    \param pViewportDraw [in] Pointer to a OdGiViewportDraw object to apply.
    */
    public delegate void SwigDelegateDomainmodel_SetMembership_8(IntPtr arg0);
    
    
    /**
    \details
      Defines the logical flag bit mask to use when rendering this OdGiDrawable for
      an alternate OdGiViewportDraw drawable processing.
    \param pViewportDraw [in] Pointer to an OdGiViewportDraw object to apply.
    
    
    \returns
      Returns a bit mask.
    \remarks
      Bit mask values are:
      
      @untitled table
      kOverrideOwnerLogicalFlags
      kFreezeCachedColor
    
    
      The default implementation returns 0.
      
      Note:
      Derived implementations of OdGiDrawable should NOT implement this function.
      subViewportDraw(), which calls this function, is not a virtual function.
    */
    public delegate uint SwigDelegateDomainmodel_SetMembership_9(IntPtr vd);
    
    
    /**
    \details
      Defines the support flag bitmask for this drawable object for regeneration.
    \returns
      Returns an UInt32 bitmask. Valid bit values are:
        
      @untitled table
      kOverrideOwnerRegenSupportFlags
      kSupportRegen -> Supports regeneration. 
      kNodelessIsOnetimeDrawable  -> Only time persitent.
    
    
      The default implementation returns 0.
      
      Note:
      Derived implementations of OdGiDrawable should NOT implement this function.
      subRegenSupportFlags(), which calls this function, is not a virtual function.
    */
    public delegate uint SwigDelegateDomainmodel_SetMembership_10();
    
    
    /**
    \details
      Returns the OdDAI_Model that owns this OdDAI_ApplicationInstance object.
    \returns
      The owning OdDAI_Model object.
    */
    public delegate IntPtr SwigDelegateDomainmodel_SetMembership_11();
    
    
    /**
    \details
      Tests if an object is an instance of a specific early bound entity.
    \param entityName (I) The name of the early bound entity.
    \returns
      True if object is an instance of the entity.
      Otherwise it returns false.
    \remarks
      This function fires on subtype entities and is non-recursive.
      Calling this function with a supertype will return false.
      For example:
      RoofSlab() : IfcCovering(), IfcSlabType().
      Queried with IfcCovering returns false.
    */
    public delegate bool SwigDelegateDomainmodel_SetMembership_12(string entityName);
    
    
    /**
    \details
      Tests if an object is an instance of a specific early bound entity.
    \param entityDef (I) The definition of the early bound entity.
    \returns
      True if object is an instance of the entity.
      Otherwise it returns false.
    \remarks
      This function fires on subtype entities and is non-recursive.
      Calling this function with a supertype will return false.
      For example:
      RoofSlab() : IfcCovering(), IfcSlabType().
      Queried with IfcCovering returns false.
    */
    public delegate bool SwigDelegateDomainmodel_SetMembership_13(IntPtr entityDef);
    
    
    /**
    \details
      Tests if an object is an kind of specific early bound entity.
    \param entityName (I) The name of the early bound entity.
    \returns
      True if object is an instance of the entity.
      Otherwise it returns false.
    \remarks
      This function fires on subtype entities and is recursive.
      Calling this function with a supertype will return true.
      For example:
      RoofSlab() : IfcCovering(), IfcSlabType().
      Queried with IfcCovering returns true.
    */
    public delegate bool SwigDelegateDomainmodel_SetMembership_14(string entityName);
    
    
    /**
    \details
      Tests if an object is an kind of specific early bound entity.
    \param entityDef (I) The definition of the early bound entity.
    \returns
      True if object is an instance of the entity.
      Otherwise it returns false.
    \remarks
      This function fires on subtype entities and is recursive.
      Calling this function with a supertype will return true.
      For example:
      RoofSlab() : IfcCovering(), IfcSlabType().
      Queried with IfcCovering returns true.
    */
    public delegate bool SwigDelegateDomainmodel_SetMembership_15(IntPtr entityDef);
    
    
    /**
    \details
      Returns the type of this OdDAI_ApplicationInstance object.
    \returns
      A pointer to the early bound entity of this.
    \remarks
      End users should not delete or modify the returned pointer.
    */
    public delegate IntPtr SwigDelegateDomainmodel_SetMembership_16();
    
    
    /**
    \details
      Gets an attribute value of an object.
    \param attributeName (I) The explicit attribute name.
    \returns
      An OdRxValue that has the value of the attribute.
    */
    public delegate IntPtr SwigDelegateDomainmodel_SetMembership_17(string attrName);
    
    
    /**
    \details
      Tests if an explicit attribute instance has a value.
    \param explicitAttrName (I) The explicit attribute name.
    \returns
      True if and only if this explicit attribute instance
      has a value.
    */
    public delegate bool SwigDelegateDomainmodel_SetMembership_18(string explicitAttrName);
    
    
    /**
    \details
      Tests if an explicit attribute instance has a value.
    \param attribute (I) The attribute.
    \returns
      True if and only if this explicit attribute instance
      has a value.
    */
    public delegate bool SwigDelegateDomainmodel_SetMembership_19(IntPtr attribute);
    
    /**
    \details
      Sets the inverses with this instance as the value.
    */
    public delegate void SwigDelegateDomainmodel_SetMembership_20();
    
    /**
    \details
      Rests the inverses with this instance as the value.
    */
    public delegate void SwigDelegateDomainmodel_SetMembership_21();
    
    /**
    \details
      Puts an attribute value of an object.
    \param explicitAttrName (I) The explicit attribute name.
    \param val (I) The attribute value.
    \returns
      True if and only if the attribute name exists and the
      type of value of the attribute equals to the type of
      the given value.
    */
    public delegate bool SwigDelegateDomainmodel_SetMembership_22(string explicitAttrName, IntPtr val);
    
    
    /**
    \details
      Puts an attribute value of an object.
    \param explicitAttrName (I) The explicit attribute name.
    \param val (I) The attribute value.
    \returns
      True if and only if the attribute name exists and the
      type of value of the attribute equals to the type of
      the given value. 
    */
    public delegate bool SwigDelegateDomainmodel_SetMembership_23(IntPtr explicitAttr, IntPtr val);
    
    
    /**
    \details
      Unsets an explicit attribute instance, i.e. make it has no value.
    \param explicitAttrName (I) The explicit attribute name.
    */
    public delegate void SwigDelegateDomainmodel_SetMembership_24(string explicitAttrName);
    
    
    /**
    \details
      Compares this instance to the specified instance.
    \param otherInstance (I) The instance object to compare to.
    \returns
      0 if they are the same.
      <0 if this is less than the specified instance.
      >0 if this is greater than the specified instance.
    */
    public delegate int SwigDelegateDomainmodel_SetMembership_25(IntPtr otherInstance);
    
    
    /**
    \details
      Copies data from another instance of the exact same Application Class to this instance.
    \param otherInstance (I) The OdDAI_ApplicationInstance to copy from.
    */
    public delegate void SwigDelegateDomainmodel_SetMembership_26(IntPtr otherInstance);
    
    
    /**
    \details
      Copies data from another instance of the exact same Application Class to this instance.
    \param otherInstance (I) The OdDAI_ApplicationInstance to copy from.
    */
    public delegate bool SwigDelegateDomainmodel_SetMembership_27(IntPtr otherInstance);
    
    /**
    \details
      Gets the key data (attribute list) of dynamic attributes registred for the object.
    \returns
      The attributes key list.
    */
    public delegate IntPtr SwigDelegateDomainmodel_SetMembership_28();
  }
}
