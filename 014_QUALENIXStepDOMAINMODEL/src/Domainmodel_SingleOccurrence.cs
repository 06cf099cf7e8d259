/*
 * Wraps a native single-occurrence domain object for managed code and lets managed subclasses
 * override its virtual methods so that native callers reach those overrides. Managed calls go
 * through DOMAINMODEL_GlobalsPINVOKE with the native pointer in swigCPtr, and after each native
 * call any pending native exception is thrown as a managed one. Only the public parameterless
 * constructor runs SwigDirectorConnect, which uses reflection and the swigMethodTypes arrays to
 * find which of 29 virtual methods the runtime type overrides and registers a callback delegate
 * for each. The SwigDirectorMethod handlers turn raw pointers into wrappers, call the managed
 * member and hand results or exceptions back to native code. Dispose deletes the native object
 * only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  public class Domainmodel_SingleOccurrence : Domainmodel_DefinitionBasedOccurrence {
    /// <summary>
    /// Callback signatures for native code: pointers travel as nint and names as string. Suffix n
    /// pairs with field swigDelegate n, array swigMethodTypes n and one handler in
    /// SwigDirectorConnect, so these four sets must stay in step when a method is added or removed.
    /// </summary>
    public delegate nint SwigDelegateDomainmodel_SingleOccurrence_0(nint protocolClass);
    public delegate nint SwigDelegateDomainmodel_SingleOccurrence_1();
    public delegate void SwigDelegateDomainmodel_SingleOccurrence_2(nint pSource);
    public delegate int SwigDelegateDomainmodel_SingleOccurrence_3();
    public delegate bool SwigDelegateDomainmodel_SingleOccurrence_4();
    public delegate nint SwigDelegateDomainmodel_SingleOccurrence_5();
    public delegate void SwigDelegateDomainmodel_SingleOccurrence_6(nint pGsNode);
    public delegate nint SwigDelegateDomainmodel_SingleOccurrence_7();
    public delegate void SwigDelegateDomainmodel_SingleOccurrence_8(nint arg0);
    public delegate uint SwigDelegateDomainmodel_SingleOccurrence_9(nint vd);
    public delegate uint SwigDelegateDomainmodel_SingleOccurrence_10();
    public delegate nint SwigDelegateDomainmodel_SingleOccurrence_11();
    public delegate bool SwigDelegateDomainmodel_SingleOccurrence_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_SingleOccurrence_13(nint entityDef);
    public delegate bool SwigDelegateDomainmodel_SingleOccurrence_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_SingleOccurrence_15(nint entityDef);
    public delegate nint SwigDelegateDomainmodel_SingleOccurrence_16();
    public delegate nint SwigDelegateDomainmodel_SingleOccurrence_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_SingleOccurrence_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_SingleOccurrence_19(nint attribute);
    public delegate void SwigDelegateDomainmodel_SingleOccurrence_20();
    public delegate void SwigDelegateDomainmodel_SingleOccurrence_21();
    public delegate bool SwigDelegateDomainmodel_SingleOccurrence_22(string explicitAttrName, nint val);
    public delegate bool SwigDelegateDomainmodel_SingleOccurrence_23(nint explicitAttr, nint val);
    public delegate void SwigDelegateDomainmodel_SingleOccurrence_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_SingleOccurrence_25(nint otherInstance);
    public delegate void SwigDelegateDomainmodel_SingleOccurrence_26(nint otherInstance);
    public delegate bool SwigDelegateDomainmodel_SingleOccurrence_27(nint otherInstance);
    public delegate nint SwigDelegateDomainmodel_SingleOccurrence_28();

    /// <summary>
    /// Native pointer for this class's own view of the object. The HandleRef ties it to this
    /// wrapper, so the wrapper is not collected while a P/Invoke call is using the handle.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// The delegate fields keep every callback handed to native code referenced for as long as this
    /// wrapper lives. A delegate passed through P/Invoke is not kept alive by the native side, so
    /// one held only in a local could be collected while native code still calls it.
    /// </summary>
    private SwigDelegateDomainmodel_SingleOccurrence_0 swigDelegate0;
    private SwigDelegateDomainmodel_SingleOccurrence_1 swigDelegate1;
    private SwigDelegateDomainmodel_SingleOccurrence_2 swigDelegate2;
    private SwigDelegateDomainmodel_SingleOccurrence_3 swigDelegate3;
    private SwigDelegateDomainmodel_SingleOccurrence_4 swigDelegate4;
    private SwigDelegateDomainmodel_SingleOccurrence_5 swigDelegate5;
    private SwigDelegateDomainmodel_SingleOccurrence_6 swigDelegate6;
    private SwigDelegateDomainmodel_SingleOccurrence_7 swigDelegate7;
    private SwigDelegateDomainmodel_SingleOccurrence_8 swigDelegate8;
    private SwigDelegateDomainmodel_SingleOccurrence_9 swigDelegate9;
    private SwigDelegateDomainmodel_SingleOccurrence_10 swigDelegate10;
    private SwigDelegateDomainmodel_SingleOccurrence_11 swigDelegate11;
    private SwigDelegateDomainmodel_SingleOccurrence_12 swigDelegate12;
    private SwigDelegateDomainmodel_SingleOccurrence_13 swigDelegate13;
    private SwigDelegateDomainmodel_SingleOccurrence_14 swigDelegate14;
    private SwigDelegateDomainmodel_SingleOccurrence_15 swigDelegate15;
    private SwigDelegateDomainmodel_SingleOccurrence_16 swigDelegate16;
    private SwigDelegateDomainmodel_SingleOccurrence_17 swigDelegate17;
    private SwigDelegateDomainmodel_SingleOccurrence_18 swigDelegate18;
    private SwigDelegateDomainmodel_SingleOccurrence_19 swigDelegate19;
    private SwigDelegateDomainmodel_SingleOccurrence_20 swigDelegate20;
    private SwigDelegateDomainmodel_SingleOccurrence_21 swigDelegate21;
    private SwigDelegateDomainmodel_SingleOccurrence_22 swigDelegate22;
    private SwigDelegateDomainmodel_SingleOccurrence_23 swigDelegate23;
    private SwigDelegateDomainmodel_SingleOccurrence_24 swigDelegate24;
    private SwigDelegateDomainmodel_SingleOccurrence_25 swigDelegate25;
    private SwigDelegateDomainmodel_SingleOccurrence_26 swigDelegate26;
    private SwigDelegateDomainmodel_SingleOccurrence_27 swigDelegate27;
    private SwigDelegateDomainmodel_SingleOccurrence_28 swigDelegate28;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer. The base receives the pointer after
    /// Domainmodel_SingleOccurrence_SWIGUpcast converts it to the base type, while swigCPtr keeps
    /// the original. cMemoryOwn decides whether Dispose deletes the native object. This path does
    /// not connect director callbacks.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_SingleOccurrence(nint cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleOccurrence_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass this object to native calls by handle.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_SingleOccurrence obj) {
      // A null wrapper becomes a HandleRef with IntPtr.Zero, so native code receives a null
      // pointer and not a managed exception.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under lock(this), so two concurrent Dispose calls cannot both delete the native object.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Clearing swigCMemOwn before the delete means a second Dispose, or one reached through
          // the base, never deletes the same native object twice.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SingleOccurrence(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so later native
          // calls through this wrapper pass a null pointer and not a dangling one.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base Dispose always runs, even when the handle was already zero, so base-level
        // cleanup still happens for a wrapper that never owned its object.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the native class description object for this type. No instance is needed.
    /// </summary>
    public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleOccurrence_desc(), false, true);
      // The native side records an exception instead of throwing across the boundary. Each wrapper
      // checks SWIGPendingException right after the call and throws it here, so the caller sees
      // the failure before using ret.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When the runtime type overrides isA, the explicit native entry point runs the native
    /// implementation directly. A base.isA() call from the override then reaches native code and
    /// does not dispatch back into the managed override. Otherwise the ordinary virtual native
    /// entry point is used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // SwigDerivedClassHasMethod does a reflection lookup on every call, so the choice between
      // entry points is made per call, not cached.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleOccurrence_isASwigExplicitDomainmodel_SingleOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleOccurrence_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks the object for a protocol object of the given class and follows the same
    /// explicit-or-virtual choice as isA. A null protocolClass reaches native code as a zero
    /// pointer.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleOccurrence_queryXSwigExplicitDomainmodel_SingleOccurrence(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleOccurrence_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the entity's native pointer to the native static initializer. Nothing is returned,
    /// and only a pending native exception signals failure.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleOccurrence_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native instance inside the given model and wraps it. Unlike desc and isA, it
    /// passes true as the second GetRXObject argument.
    /// </summary>
    public static Domainmodel_SingleOccurrence createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_SingleOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SingleOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleOccurrence_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts any wrapped object to this type through the native cast. A null pObj is sent as a
    /// zero pointer.
    /// </summary>
    public static Domainmodel_SingleOccurrence cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_SingleOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SingleOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleOccurrence_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition describing this instance's type and uses the same
    /// explicit-or-virtual entry point choice as isA.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleOccurrence_getInstanceTypeSwigExplicitDomainmodel_SingleOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleOccurrence_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes a raw native pointer, not a wrapper, and returns the class name the native side
    /// reports for it.
    /// </summary>
    protected static string getRealClassName(nint ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleOccurrence_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload that creates a native instance without a model argument.
    /// </summary>
    public static Domainmodel_SingleOccurrence createObject() {
      Domainmodel_SingleOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SingleOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleOccurrence_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a new native object and passes true as cMemoryOwn, so this wrapper owns it and
    /// Dispose will delete it. This is the only constructor that connects director callbacks, which
    /// is how a managed subclass's overrides become visible to native code.
    /// </summary>
    public Domainmodel_SingleOccurrence() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SingleOccurrence(), true) {
      // The pending-exception check runs before SwigDirectorConnect, so callbacks are never
      // registered on a native object whose creation failed.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      // The fully built instance, with its delegate fields now set, is handed to
      // DelegateHolder.OnHoldSwigDirectorDelegates.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      // Fetches the current memory manager and asks it for the current transaction. The returned
      // value is not kept.
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MMan = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      MMan.GetCurrentTransaction();
    }

    /// <summary>
    /// For each virtual method, creates a callback delegate only if the runtime type overrides it,
    /// then registers all 29 slots with the native object in one call. For a plain
    /// Domainmodel_SingleOccurrence, every check is false and every slot is passed as null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_SingleOccurrence_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_SingleOccurrence_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_SingleOccurrence_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_SingleOccurrence_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_SingleOccurrence_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_SingleOccurrence_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_SingleOccurrence_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_SingleOccurrence_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_SingleOccurrence_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_SingleOccurrence_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_SingleOccurrence_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_SingleOccurrence_11(SwigDirectorMethodowningModel);
      // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. They share a name
      // but use different swigMethodTypes arrays, so each overload is detected and wired to its
      // own slot.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_SingleOccurrence_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_SingleOccurrence_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_SingleOccurrence_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_SingleOccurrence_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_SingleOccurrence_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_SingleOccurrence_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_SingleOccurrence_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_SingleOccurrence_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_SingleOccurrence_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_SingleOccurrence_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_SingleOccurrence_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_SingleOccurrence_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_SingleOccurrence_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_SingleOccurrence_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_SingleOccurrence_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_SingleOccurrence_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_SingleOccurrence_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Argument order is the slot order 0 to 28. Reordering these arguments would route native
      // calls to the wrong handler.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleOccurrence_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Decides whether the runtime type, and not this class or a base, declares the named method
    /// with exactly the given parameter types.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // Searches public and non-public instance methods with an exact parameter-type match, so
      // overloads are told apart. On a subclass that overrides isA, it returns the subclass's
      // override.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for this class itself. A method inherited unchanged has
      // DeclaringType Domainmodel_SingleOccurrence or a base, so the result is false. An override
      // in class X : Domainmodel_SingleOccurrence has DeclaringType X, so the result is true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SingleOccurrence));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native-to-managed bridge: wraps the incoming pointer, calls the managed queryX override and
    /// returns the raw handle of the result. A null result gives a zero handle through getCPtr.
    /// </summary>
    private nint SwigDirectorMethodqueryX(nint protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the class object from the managed isA override, or zero if the
    /// override returns null.
    /// </summary>
    private nint SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Wraps the source pointer, runs the managed copyFrom and stops any exception from escaping
    /// into native code.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(nint pSource) {
      try {
        this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The cast to int turns the drawable type value returned by the managed member into the
    /// callback's int return.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    /// <summary>
    /// Calls isPersistent through the OdGiDrawable view of this object and returns the result
    /// unchanged.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// The body runs inside a Func invoked at once, so the try can return the handle directly.
    /// Every catch has to end in a throw because the lambda must return or throw on each path.
    /// </summary>
    private nint SwigDirectorMethodid() {
      nint ret = new global::System.Func<nint>(() => {
        try {
          System.Runtime.InteropServices.HandleRef ret2 = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
          return ret2.Handle;
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          // After the helper has been given the error, the same exception is rethrown, so no
          // made-up handle is ever returned for a failed call.
          throw e;
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
      return ret;
    }

    /// <summary>
    /// Wraps the incoming cache pointer and passes it to the managed setGsNode. Failures are routed
    /// to the native helpers as in SwigDirectorMethodcopyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(nint pGsNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the raw handle of the cache from the managed gsNode, or zero when it returns null.
    /// </summary>
    private nint SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport-draw pointer for the managed subViewportDraw. Exceptions are routed the
    /// same way as in the other void handlers.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(nint arg0) {
      try {
        this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the viewport-draw pointer and returns the flags from the managed member unchanged. No
    /// exception routing is done here.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the raw handle of the model from the managed owningModel, or zero when it returns
    /// null.
    /// </summary>
    private nint SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// The name overload passes the string straight through. The _SWIG_1 overload below wraps an
    /// entity pointer instead.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Both isKindOf handlers mirror the isInstanceOf pair: a name string is passed straight
    /// through and an entity pointer is wrapped first.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the raw handle of the managed getInstanceType result, or zero when it returns null.
    /// </summary>
    private nint SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Same immediate Func pattern as SwigDirectorMethodid. The managed attribute value is returned
    /// as a raw handle, and failures are handed to the native helpers and then rethrown.
    /// </summary>
    private nint SwigDirectorMethodgetAttr(string attrName) {
      nint ret = new global::System.Func<nint>(() => {
        try {
          System.Runtime.InteropServices.HandleRef ret2 = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return ret2.Handle;
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
      return ret;
    }

    /// <summary>
    /// Passes the attribute name straight to the managed testAttr and returns its result.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Unlike the other wrapped arguments, the attribute pointer is wrapped with true as the second
    /// GetRXObject argument.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Runs the managed setInverseCounterParts. Any exception goes to the native helpers and is not
    /// rethrown.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Runs the managed resetInverseCounterParts with the same exception routing as
    /// setInverseCounterParts.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The value pointer is wrapped by calling the OdRxValue constructor directly with false, not
    /// through GetRXObject. The managed putAttr result is returned with no exception routing.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// The attribute is wrapped through GetRXObject with true as the second argument, and the value
    /// is built the same way as in the name overload.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
      return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Calls the managed unsetAttr by name and routes exceptions to the native helpers without
    /// rethrowing.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the other instance and converts the managed comparison result to int for native code.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
      return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Wraps the other instance for the managed copyFromLateImpl and routes failures as in the
    /// other void handlers.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
      try {
        copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the managed copyFromEarlyImpl result unchanged, with no exception routing.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
      return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Uses the immediate Func pattern: returns the raw handle of the managed key collection, or
    /// hands the exception to the native helpers and rethrows.
    /// </summary>
    private nint SwigDirectorMethodgetDynamicAttributesKeyData() {
      nint ret = new global::System.Func<nint>(() => {
        try {
          System.Runtime.InteropServices.HandleRef ret2 = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return ret2.Handle;
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
      return ret;
    }

    /// <summary>
    /// Parameter-type lists for SwigDerivedClassHasMethod. Array n must match the exact managed
    /// signature of the method checked for slot n; for example, 12 holds string and 13 holds
    /// OdDAI_Entity, which separates the two isInstanceOf overloads.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array matches only the parameterless overload of the named method.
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
    /// <summary>
    /// Arrays 22 and 23 both end in OdRxValue and differ only in their first type, string or
    /// OdDAI_ExplicitAttribute, matching the two putAttr overloads.
    /// </summary>
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  }

}
