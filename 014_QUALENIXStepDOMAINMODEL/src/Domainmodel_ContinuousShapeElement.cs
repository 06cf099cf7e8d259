/*
 * Wraps a native continuous shape element so managed code can create, cast, query and dispose it,
 * and lets managed subclasses override its virtual behaviour. Each wrapper holds a handle to the
 * native instance; the static factories and casts obtain native pointers and turn them into
 * managed objects through Helpers.GetRXObject. After every native call a pending native error is
 * rethrown as a managed exception. When a managed subclass overrides a method, construction
 * connects a callback for it, so native virtual calls land in managed code, where errors are
 * passed back to the native side.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

public class Domainmodel_ContinuousShapeElement : Domainmodel_CompositeShapeElement { 
  /// <summary>
  /// Handle to the native object as this class sees it; the base class is given an upcast pointer
  /// of its own. It is zeroed in Dispose, and getCPtr hands it to every native call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callbacks handed to the native side in SwigDirectorConnect, one per overridable method; a
  /// field stays null unless the runtime type overrides that method. Keeping them in fields keeps
  /// the delegates reachable for as long as the wrapper lives, so the garbage collector cannot
  /// reclaim them while native code holds their function pointers.
  /// </summary>
  private SwigDelegateDomainmodel_ContinuousShapeElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_ContinuousShapeElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_ContinuousShapeElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_ContinuousShapeElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_ContinuousShapeElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_ContinuousShapeElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_ContinuousShapeElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_ContinuousShapeElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_ContinuousShapeElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_ContinuousShapeElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_ContinuousShapeElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_ContinuousShapeElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_ContinuousShapeElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_ContinuousShapeElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_ContinuousShapeElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_ContinuousShapeElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_ContinuousShapeElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_ContinuousShapeElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_ContinuousShapeElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_ContinuousShapeElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_ContinuousShapeElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_ContinuousShapeElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_ContinuousShapeElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_ContinuousShapeElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_ContinuousShapeElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_ContinuousShapeElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_ContinuousShapeElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_ContinuousShapeElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_ContinuousShapeElement_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn says whether this wrapper deletes the native
  /// object on Dispose. The base constructor receives the pointer converted to the base-class type,
  /// while this class keeps the original pointer for its own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ContinuousShapeElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContinuousShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper stays alive for the duration
    // of any native call that uses the handle.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native functions.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ContinuousShapeElement obj) {
    // A null argument becomes a zero pointer, so native code receives a null pointer rather than a
    // managed exception being raised here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  /// <summary>
  /// Releases the native object at most once: ownership is cleared before the delete, and the
  /// handle is zeroed afterwards, so a second call finds a zero handle and only reaches the base.
  /// </summary>
  protected override void Dispose(bool disposing)
  { 
      lock(this)
      {
        // A zero handle means the object was already disposed or never wrapped anything, and the
        // native delete is skipped.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Only a wrapper that owns its native memory deletes it; wrappers built with cMemoryOwn
          // false, such as those around borrowed pointers, leave the object alone.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ContinuousShapeElement(swigCPtr);
          }
          // The handle is zeroed even when ownership was false, so no later call on this wrapper
          // uses the released or borrowed pointer.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        // The base releases its own pointer state next, inside the same lock, so the two layers
        // are torn down together.
        base.Dispose(disposing);
      }
  }

  /// <summary>
  /// Returns the native class descriptor for this type; it is static and needs no instance.
  /// </summary>
  public static OdRxClass desc() { OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContinuousShapeElement_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// When a managed subclass overrides isA, the explicit native entry point is called; it runs the
  /// native implementation directly, whereas ordinary virtual dispatch could route back into the
  /// managed override and recurse. Without an override, the normal virtual entry is used.
  /// </summary>
  public override OdRxClass isA() { OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContinuousShapeElement_isASwigExplicitDomainmodel_ContinuousShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContinuousShapeElement_isA(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Uses the same override check as isA, keyed on the one-parameter signature in swigMethodTypes0,
  /// and passes the protocol class through its native handle; a null class is sent as a zero
  /// pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) { OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContinuousShapeElement_queryXSwigExplicitDomainmodel_ContinuousShapeElement(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContinuousShapeElement_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Static native hook that acts on an entity definition; it takes no instance of this class.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContinuousShapeElement_initEntity(OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Creates a native instance inside the given model and wraps it; compare the parameterless
  /// createObject below, which takes no model.
  /// </summary>
  public static Domainmodel_ContinuousShapeElement createObject(OdDAI_Model model) { Domainmodel_ContinuousShapeElement ret = Helpers.GetRXObject<Domainmodel_ContinuousShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContinuousShapeElement_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Converts a general object to this type through the native cast, and the result is wrapped as
  /// this class.
  /// </summary>
  public static Domainmodel_ContinuousShapeElement cast(OdRxObject pObj) { Domainmodel_ContinuousShapeElement ret = Helpers.GetRXObject<Domainmodel_ContinuousShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContinuousShapeElement_cast(OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Picks between the explicit and the virtual native entry in the same way as isA, using the
  /// empty signature in swigMethodTypes16.
  /// </summary>
  public override OdDAI_Entity getInstanceType() { OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContinuousShapeElement_getInstanceTypeSwigExplicitDomainmodel_ContinuousShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContinuousShapeElement_getInstanceType(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Asks the native side for the class name of the object at a raw pointer, which helps decide
  /// which managed wrapper type to build for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) { string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContinuousShapeElement_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Native factory with no model argument.
  /// </summary>
  public static Domainmodel_ContinuousShapeElement createObject() { Domainmodel_ContinuousShapeElement ret = Helpers.GetRXObject<Domainmodel_ContinuousShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContinuousShapeElement_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Creates a new native object owned by this wrapper; the pending-error check comes first so that
  /// a failed construction throws before any callbacks are connected. SwigDirectorConnect must run
  /// after the handle is set, because it registers the callbacks against swigCPtr.
  /// </summary>
  public Domainmodel_ContinuousShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ContinuousShapeElement(), true) { if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); SwigDirectorConnect(); DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ContinuousShapeElement>(this); MemoryManager.GetMemoryManager().GetCurrentTransaction();
 }

  /// <summary>
  /// For each of the 29 overridable methods, a delegate is created only when the runtime type
  /// overrides it. Then all of them, nulls included, go to the native side in one call; a null slot
  /// tells native code to keep its own implementation for that method.
  /// </summary>
  private void SwigDirectorConnect() {    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))      swigDelegate0 = new SwigDelegateDomainmodel_ContinuousShapeElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))      swigDelegate1 = new SwigDelegateDomainmodel_ContinuousShapeElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))      swigDelegate2 = new SwigDelegateDomainmodel_ContinuousShapeElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))      swigDelegate3 = new SwigDelegateDomainmodel_ContinuousShapeElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))      swigDelegate4 = new SwigDelegateDomainmodel_ContinuousShapeElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))      swigDelegate5 = new SwigDelegateDomainmodel_ContinuousShapeElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))      swigDelegate6 = new SwigDelegateDomainmodel_ContinuousShapeElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))      swigDelegate7 = new SwigDelegateDomainmodel_ContinuousShapeElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))      swigDelegate8 = new SwigDelegateDomainmodel_ContinuousShapeElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))      swigDelegate9 = new SwigDelegateDomainmodel_ContinuousShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))      swigDelegate10 = new SwigDelegateDomainmodel_ContinuousShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))      swigDelegate11 = new SwigDelegateDomainmodel_ContinuousShapeElement_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))      swigDelegate12 = new SwigDelegateDomainmodel_ContinuousShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))      swigDelegate13 = new SwigDelegateDomainmodel_ContinuousShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))      swigDelegate14 = new SwigDelegateDomainmodel_ContinuousShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))      swigDelegate15 = new SwigDelegateDomainmodel_ContinuousShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))      swigDelegate16 = new SwigDelegateDomainmodel_ContinuousShapeElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))      swigDelegate17 = new SwigDelegateDomainmodel_ContinuousShapeElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))      swigDelegate18 = new SwigDelegateDomainmodel_ContinuousShapeElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))      swigDelegate19 = new SwigDelegateDomainmodel_ContinuousShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))      swigDelegate20 = new SwigDelegateDomainmodel_ContinuousShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))      swigDelegate21 = new SwigDelegateDomainmodel_ContinuousShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))      swigDelegate22 = new SwigDelegateDomainmodel_ContinuousShapeElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))      swigDelegate23 = new SwigDelegateDomainmodel_ContinuousShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))      swigDelegate24 = new SwigDelegateDomainmodel_ContinuousShapeElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))      swigDelegate25 = new SwigDelegateDomainmodel_ContinuousShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))      swigDelegate26 = new SwigDelegateDomainmodel_ContinuousShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))      swigDelegate27 = new SwigDelegateDomainmodel_ContinuousShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))      swigDelegate28 = new SwigDelegateDomainmodel_ContinuousShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegate order must match the native connect function's parameter order; swapping two
    // delegates would send native calls to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContinuousShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, covering public and
  /// non-public instance members. It reports true only when the declaring type is a strict subclass
  /// of this one. Example: on a plain instance, isA is declared here or higher up, so the result is
  /// false; on a subclass Foo that overrides isA, the declaring type is Foo, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The exact parameter-type array picks one overload when a name has several, such as
    // isInstanceOf taking a string or an entity.
    System.Type methodType = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType;
    return (methodType.IsSubclassOf(typeof(Domainmodel_ContinuousShapeElement)));
  }

  /// <summary>
  /// Native-to-managed callback for queryX. It wraps the incoming pointer, calls the possibly
  /// overridden managed method, and returns the raw handle of the result; a null result becomes a
  /// zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class object the managed isA yields.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and hand it to the native error functions, so a managed
  /// failure is raised on the native side instead of unwinding through native frames. The error
  /// types are caught from most specific to least.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the managed enum result to int, the form the native delegate signature carries.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A callback that returns a value wraps its body in a lambda. After each native error report the
  /// exception is rethrown, which gives every catch path an exit, since the lambda must either
  /// return a pointer or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return (new System.Func<System.IntPtr>(() => {try {return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;} catch (OdEdEmptyInput __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex;} catch (OdEdOtherInput __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex;} catch (OdError __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex;} catch (System.Exception __ex) { DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString()); throw __ex; }}).Invoke());
  }

  /// <summary>
  /// The incoming node pointer is wrapped before the managed setter is called; errors are reported
  /// in the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the managed node, or a zero pointer when there is none.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport pointer is wrapped and the flag word is returned unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the native handle of the owning model found by the managed side.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The overload that takes a name; the entity-definition overload below wraps a pointer instead,
  /// and the two are told apart by swigMethodTypes12 and 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf overloads follow the same split as isInstanceOf, selected by swigMethodTypes14 and
  /// 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the entity handle from the managed getInstanceType, which, when overridden, is the
  /// subclass's own version.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the attribute value, with errors reported through the same lambda
  /// pattern as id.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new System.Func<System.IntPtr>(() => {try {return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;} catch (OdEdEmptyInput __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex;} catch (OdEdOtherInput __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex;} catch (OdError __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex;} catch (System.Exception __ex) { DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString()); throw __ex; }}).Invoke());
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this one wraps its argument with true as the second flag to
  /// GetRXObject; putAttr__SWIG_1 does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the managed setInverseCounterParts; exceptions cross back to native code through the
  /// error functions rather than propagating.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The counterpart of setInverseCounterParts, with identical error routing.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped with false in the same position this class's own constructor uses
  /// for memory ownership, and the managed result is returned to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same as the name-based putAttr, but the attribute arrives as a pointer to an explicit
  /// attribute definition.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Clears the named attribute through the managed method, and reports failures natively.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Compares with another instance and returns the managed comparison result as int for the native
  /// delegate.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another instance; errors cross back through the native error functions.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike copyFromLateImpl, this variant returns a bool and has no exception handling around the
  /// call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from the managed method, with error reporting as in
  /// id and getAttr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new System.Func<System.IntPtr>(() => {try {return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;} catch (OdEdEmptyInput __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex;} catch (OdEdOtherInput __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex;} catch (OdError __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex;} catch (System.Exception __ex) { DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString()); throw __ex; }}).Invoke());
  }

  // Method signatures for overloaded methods
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Each array's index matches the delegate and swigDelegate field with the same number, and an
  /// empty array selects the parameterless overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  /// <summary>
  /// Arrays 12 and 13, like 14 and 15, differ only in parameter type, which is how the two
  /// overloads of one name are told apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  /// <summary>
  /// Arrays 22 and 23 list two parameters, matching the two-argument putAttr overloads.
  /// </summary>
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  /// <summary>
  /// Delegate types give the native-side signature of each callback: object arguments and results
  /// travel as raw pointers, and strings, bools, ints and uints are passed directly.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ContinuousShapeElement_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ContinuousShapeElement_1();
  public delegate void SwigDelegateDomainmodel_ContinuousShapeElement_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ContinuousShapeElement_3();
  public delegate bool SwigDelegateDomainmodel_ContinuousShapeElement_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ContinuousShapeElement_5();
  public delegate void SwigDelegateDomainmodel_ContinuousShapeElement_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ContinuousShapeElement_7();
  public delegate void SwigDelegateDomainmodel_ContinuousShapeElement_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ContinuousShapeElement_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ContinuousShapeElement_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ContinuousShapeElement_11();
  /// <summary>
  /// Overloads share a name but have distinct delegate types, so each native virtual slot gets its
  /// own callback.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_ContinuousShapeElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ContinuousShapeElement_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ContinuousShapeElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ContinuousShapeElement_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ContinuousShapeElement_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ContinuousShapeElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ContinuousShapeElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ContinuousShapeElement_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ContinuousShapeElement_20();
  public delegate void SwigDelegateDomainmodel_ContinuousShapeElement_21();
  /// <summary>
  /// Both putAttr delegates take the value as a raw pointer, which the callback wraps before
  /// calling the managed method.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_ContinuousShapeElement_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ContinuousShapeElement_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ContinuousShapeElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ContinuousShapeElement_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ContinuousShapeElement_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ContinuousShapeElement_27(global::System.IntPtr otherInstance);
  /// <summary>
  /// The last slot, 28, completes the 29 callbacks passed to the native connect function.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ContinuousShapeElement_28();
}

}
