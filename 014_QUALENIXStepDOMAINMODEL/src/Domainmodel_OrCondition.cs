/*
 * Wraps a native condition object behind a managed class, forwarding each call through
 * DOMAINMODEL_GlobalsPINVOKE and keeping the native pointer in a HandleRef. When a managed
 * subclass overrides one of the virtual methods, the parameterless constructor finds the override
 * by reflection, wraps a private bridge method in a delegate and registers all delegates with the
 * native object in a single director_connect call. The native side then calls back through those
 * delegates: each bridge turns raw pointers into managed wrappers, calls the virtual method and
 * returns a raw handle. Several public overrides check for such an override first, so that a call
 * from a subclass back into the base runs the native base implementation and does not come back to
 * the subclass. After every native call, a pending native exception is rethrown as a managed one.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  
/// <summary>
/// Keeps a second pointer of its own besides the upcast pointer held by Domainmodel_Condition, and
/// adds the callback plumbing that lets subclasses override native behaviour.
/// </summary>
public class Domainmodel_OrCondition : Domainmodel_Condition {
    /// <summary>
    /// Pointer to the native object as this class's own type; it is set to zero once disposed, and
    /// getCPtr hands it to every native call made by the instance methods.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Callback delegates, one per overridable method. A field stays null unless
    /// SwigDirectorConnect finds an override for it; holding the delegate here keeps it reachable
    /// while the native object may still call through it.
    /// </summary>
    private SwigDelegateDomainmodel_OrCondition_0 swigDelegate0;
    private SwigDelegateDomainmodel_OrCondition_1 swigDelegate1;
    private SwigDelegateDomainmodel_OrCondition_2 swigDelegate2;
    private SwigDelegateDomainmodel_OrCondition_3 swigDelegate3;
    private SwigDelegateDomainmodel_OrCondition_4 swigDelegate4;
    private SwigDelegateDomainmodel_OrCondition_5 swigDelegate5;
    private SwigDelegateDomainmodel_OrCondition_6 swigDelegate6;
    private SwigDelegateDomainmodel_OrCondition_7 swigDelegate7;
    private SwigDelegateDomainmodel_OrCondition_8 swigDelegate8;
    private SwigDelegateDomainmodel_OrCondition_9 swigDelegate9;
    private SwigDelegateDomainmodel_OrCondition_10 swigDelegate10;
    private SwigDelegateDomainmodel_OrCondition_11 swigDelegate11;
    private SwigDelegateDomainmodel_OrCondition_12 swigDelegate12;
    private SwigDelegateDomainmodel_OrCondition_13 swigDelegate13;
    private SwigDelegateDomainmodel_OrCondition_14 swigDelegate14;
    private SwigDelegateDomainmodel_OrCondition_15 swigDelegate15;
    private SwigDelegateDomainmodel_OrCondition_16 swigDelegate16;
    private SwigDelegateDomainmodel_OrCondition_17 swigDelegate17;
    private SwigDelegateDomainmodel_OrCondition_18 swigDelegate18;
    private SwigDelegateDomainmodel_OrCondition_19 swigDelegate19;
    private SwigDelegateDomainmodel_OrCondition_20 swigDelegate20;
    private SwigDelegateDomainmodel_OrCondition_21 swigDelegate21;
    private SwigDelegateDomainmodel_OrCondition_22 swigDelegate22;
    private SwigDelegateDomainmodel_OrCondition_23 swigDelegate23;
    private SwigDelegateDomainmodel_OrCondition_24 swigDelegate24;
    private SwigDelegateDomainmodel_OrCondition_25 swigDelegate25;
    private SwigDelegateDomainmodel_OrCondition_26 swigDelegate26;
    private SwigDelegateDomainmodel_OrCondition_27 swigDelegate27;
    private SwigDelegateDomainmodel_OrCondition_28 swigDelegate28;
    private object locker = new object();
    
    /// <summary>
    /// Wraps an existing native pointer without connecting callbacks, so overrides in a subclass
    /// built through this constructor are not seen by native code. The base receives the pointer
    /// after SWIGUpcast, while swigCPtr keeps the pointer as given.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_OrCondition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero HandleRef for a null object, so passing null to a native call sends a null
    /// pointer and not a NullReferenceException.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_OrCondition obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

  /// <summary>
  /// Both the check and the release run under the lock, so two threads disposing at once do not
  /// both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an instance that owns its native memory deletes it; wrappers made with cMemoryOwn
        // false just drop the pointer.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a nested Dispose on the same thread
          // (the lock is reentrant) finds no ownership and does not delete a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OrCondition(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the native part entirely, though it
        // still reaches base.Dispose.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Gets the native class descriptor for this type, without needing an instance.
    /// </summary>
    public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_desc(), false, true);
      // The native side records an exception instead of unwinding through the P/Invoke boundary;
      // this check rethrows it in managed code after the call returns. Every native call in this
      // class is followed by the same check.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// If a subclass overrides isA, native isA would dispatch back into that override, so a base
    /// call from the subclass would loop forever; in that case the explicit entry point runs the
    /// native implementation of this class directly. Without an override the ordinary virtual entry
    /// is used.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_isASwigExplicitDomainmodel_OrCondition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same override test as isA, with the parameter list in swigMethodTypes0 selecting
    /// the queryX(OdRxClass) overload; a null protocolClass reaches native code as a null pointer
    /// through getCPtr.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_queryXSwigExplicitDomainmodel_OrCondition(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static setup step that passes an entity definition to native code; it works on no instance
    /// and returns nothing apart from a possible pending exception.
    /// </summary>
    public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native object inside the given model. The wrapper is requested with true as
    /// the second GetRXObject flag, where desc and isA pass false.
    /// </summary>
    public static Domainmodel_OrCondition createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_OrCondition ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OrCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts any OdRxObject to this type through the native cast; the result comes from
    /// GetRXObject with the same flags as createObject, and a null pObj is sent on as a null
    /// pointer.
    /// </summary>
    public static Domainmodel_OrCondition cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_OrCondition ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OrCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same override test as isA, here matched against the getAttr(string) overload in
    /// swigMethodTypes17.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // The returned value is wrapped with ownership false, so disposing the OdRxValue does not
      // free the native value.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_getAttrSwigExplicitDomainmodel_OrCondition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The entity definition returned here comes from the explicit native entry when a subclass
    /// overrides getInstanceType, and otherwise from the virtual one.
    /// </summary>
    public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_getInstanceTypeSwigExplicitDomainmodel_OrCondition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks native code for the class name of an arbitrary native pointer; it is static and
    /// protected, so only this class and subclasses can call it.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload of createObject that takes no model; it calls the second native factory and wraps
    /// the result the same way.
    /// </summary>
    public static Domainmodel_OrCondition createObject() {
      Domainmodel_OrCondition ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OrCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only this constructor wires up callbacks. The chained constructor has already set swigCPtr
    /// before the body runs, which SwigDirectorConnect needs because it passes swigCPtr to
    /// director_connect.
    /// </summary>
    public Domainmodel_OrCondition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OrCondition(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // The exception check comes first so that callbacks are never connected to a native object
      // whose construction failed.
      SwigDirectorConnect();
      // Hands this instance to DelegateHolder after connecting, so the delegates just stored in
      // the fields are registered with it.
      global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_OrCondition>(this);
      global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// For each overridable method, it creates a delegate only if GetType() has an override, so a
    /// plain Domainmodel_OrCondition connects with all 29 arguments null. Field N, swigMethodTypesN
    /// and delegate type N always belong to the same method.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_OrCondition_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_OrCondition_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_OrCondition_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_OrCondition_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_OrCondition_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_OrCondition_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_OrCondition_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_OrCondition_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_OrCondition_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_OrCondition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_OrCondition_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_OrCondition_11(SwigDirectorMethodowningModel);
      // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads; the type arrays
      // 12/13, 14/15, 18/19 and 22/23 tell them apart, so each overload is detected and connected
      // on its own.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_OrCondition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_OrCondition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_OrCondition_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_OrCondition_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_OrCondition_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_OrCondition_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_OrCondition_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_OrCondition_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_OrCondition_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_OrCondition_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_OrCondition_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_OrCondition_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_OrCondition_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_OrCondition_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_OrCondition_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_OrCondition_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_OrCondition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // The delegate order here is the order the native side expects, from 0 to 28; reordering the
      // arguments would connect callbacks to the wrong methods.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrCondition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up an instance method, public or not, by name and exact parameter types on the runtime
    /// type. IsSubclassOf is false for Domainmodel_OrCondition itself and its bases, so the result
    /// is true only when the method is declared in a subclass. For example, on a subclass
    /// overriding isA(), GetMethod("isA", empty array) returns that subclass's method and the test
    /// is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_OrCondition));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called by native code: it wraps the incoming pointer as OdRxClass, calls the virtual queryX
    /// and returns the raw handle of the result, which is zero for a null result because getCPtr
    /// maps null to zero.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Native code receives the raw class handle; this callback has no catch block, so an exception
    /// from the override is not passed to throw_native_OdError.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void callbacks catch every exception and report it through throw_native_OdError, or as a
    /// string for other exceptions, so native code learns of the failure after the callback
    /// returns.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
    /// The enum result crosses the boundary as its int value.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)this.drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return this.isPersistent();
    }

    /// <summary>
    /// The lambda lets a value-returning callback keep the same catch clauses as the void ones.
    /// After reporting the error it rethrows, because every path of the lambda must return a
    /// pointer or throw.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      return ((System.Func<global::System.IntPtr>)(() => {
          try {
            global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
            return ret.Handle;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
            DOMAINMODEL_Globals.throw_native_OdError(eb); throw eb;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
            DOMAINMODEL_Globals.throw_native_OdError(eb); throw eb;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
            DOMAINMODEL_Globals.throw_native_OdError(eb); throw eb;
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
          }
        }))();
    }

    /// <summary>
    /// Wraps the native cache pointer as OdGsCache before calling setGsNode; failures are reported
    /// the same way as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      try {
        this.setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
    /// A null result from gsNode() reaches native code as a zero pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
    }

    /// <summary>
    /// The viewport draw object is wrapped, not copied, for the duration of the call; errors are
    /// reported as in the other void callbacks.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
      try {
        this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
    /// Returns the override's flag word unchanged as uint; this callback and subRegenSupportFlags
    /// have no catch blocks.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return this.subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return this.subRegenSupportFlags();
    }

    /// <summary>
    /// Hands native code the raw pointer of the model returned by owningModel(), zero if it is
    /// null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodowningModel() {
      return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
    }

    /// <summary>
    /// The string overload; native code picks this delegate or the entity-pointer one below
    /// according to the overload it calls.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return this.isInstanceOf(entityName);
    }

    /// <summary>
    /// Wraps the entity definition pointer as OdDAI_Entity with both GetRXObject flags false.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      return this.isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return this.isKindOf(entityName);
    }

    /// <summary>
    /// The entity-pointer form of isKindOf, mirroring the isInstanceOf bridge above.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      return this.isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Used by native code when a subclass overrides getInstanceType; the managed result is reduced
    /// to its raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
    }

    /// <summary>
    /// Returns only the raw pointer of the OdRxValue made by the override, taken through getCPtr;
    /// errors are reported and rethrown as in SwigDirectorMethodid.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return ((System.Func<global::System.IntPtr>)(() => {
          try {
            global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
            return ret.Handle;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
            DOMAINMODEL_Globals.throw_native_OdError(eb); throw eb;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
            DOMAINMODEL_Globals.throw_native_OdError(eb); throw eb;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
            DOMAINMODEL_Globals.throw_native_OdError(eb); throw eb;
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
          }
        }))();
    }

    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return this.testAttr(explicitAttrName);
    }

    /// <summary>
    /// Unlike most bridges here, the attribute pointer is wrapped with true as the second
    /// GetRXObject flag; putAttr__SWIG_1 does the same.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      return this.testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Runs the override and reports any exception to native code; nothing is returned.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        this.setInverseCounterParts();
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
    /// Same reporting pattern as setInverseCounterParts.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        this.resetInverseCounterParts();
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
    /// The value is wrapped with ownership false, so the temporary OdRxValue never frees the native
    /// value that the caller still holds.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      return this.putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Both arguments are wrapped before the call: the attribute with true as the second
    /// GetRXObject flag, and the value without ownership as in the string overload.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      return this.putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Void callback with the usual error reporting; the attribute name arrives already marshalled
    /// as a managed string.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        this.unsetAttr(explicitAttrName);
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
    /// The comparison result is cast to int for the native side; this callback has no catch block.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      return (int)this.comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Wraps the other instance without the true flag used for attributes, then reports failures as
    /// in copyFrom.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
      try {
        this.copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
    /// Returns the override's bool result directly.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      return this.copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the raw pointer of the key collection built by the override, or zero if it returns
    /// null; the try/catch lambda follows the same pattern as SwigDirectorMethodid.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return ((System.Func<global::System.IntPtr>)(() => {
          try {
            global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
            return ret.Handle;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
            DOMAINMODEL_Globals.throw_native_OdError(eb); throw eb;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
            DOMAINMODEL_Globals.throw_native_OdError(eb); throw eb;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
            DOMAINMODEL_Globals.throw_native_OdError(eb); throw eb;
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
          }
        }))();
    }

  /// <summary>
  /// Parameter lists passed to GetMethod so that the override test checks the exact overload. Being
  /// static initializers, they are filled before the first instance constructor runs, and so are
  /// ready when SwigDirectorConnect reads them.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload, as for isA here.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  /// <summary>
  /// Entries 12 and 13 differ only in parameter type, string against OdDAI_Entity, which is how the
  /// two isInstanceOf overloads are told apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// putAttr's two overloads both take an OdRxValue second and differ in their first parameter,
  /// string or OdDAI_ExplicitAttribute.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  /// <summary>
  /// Callback signatures as native code sees them: objects travel as IntPtr, enums as int, and
  /// flags as uint. The numbers, not the order of declaration, tie each type to its field and type
  /// array.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OrCondition_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OrCondition_1();
  public delegate uint SwigDelegateDomainmodel_OrCondition_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OrCondition_11();
  public delegate bool SwigDelegateDomainmodel_OrCondition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_OrCondition_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_OrCondition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_OrCondition_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OrCondition_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OrCondition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_OrCondition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_OrCondition_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_OrCondition_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_OrCondition_20();
  public delegate void SwigDelegateDomainmodel_OrCondition_21();
  public delegate bool SwigDelegateDomainmodel_OrCondition_22(string explicitAttrName, global::System.IntPtr val);
  /// <summary>
  /// The second pointer is the attribute value, which the bridge wraps without ownership.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_OrCondition_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_OrCondition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_OrCondition_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_OrCondition_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_OrCondition_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OrCondition_28();
  public delegate int SwigDelegateDomainmodel_OrCondition_3();
  public delegate bool SwigDelegateDomainmodel_OrCondition_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OrCondition_5();
  public delegate void SwigDelegateDomainmodel_OrCondition_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_OrCondition_7();
  public delegate void SwigDelegateDomainmodel_OrCondition_8(global::System.IntPtr arg0);
  /// <summary>
  /// Signature of the subViewportDrawLogicalFlags callback: it takes the viewport draw pointer and
  /// returns the flags as uint.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_OrCondition_9(global::System.IntPtr vd);
}
}
