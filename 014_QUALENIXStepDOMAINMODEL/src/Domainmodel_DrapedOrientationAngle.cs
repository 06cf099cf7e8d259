/*
 * Wraps a native domain-model object in a managed class so it can be created, cast, queried and
 * disposed from C#, and lets a managed subclass override 29 of its virtual methods. Every public
 * call passes swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, turns any returned pointer
 * into a wrapper with Helpers.GetRXObject, and rethrows an exception the native side left pending.
 * In the other direction, the parameterless constructor runs SwigDirectorConnect. That method
 * finds which virtuals a subclass overrides, builds a delegate for each, and hands the full set to
 * the native object. Native code then reaches an override through a SwigDirectorMethod callback,
 * which converts pointers to wrappers and the result back to a raw value. The swigDelegate fields,
 * the swigMethodTypes arrays and the delegate types share one index, so entry N in each belongs to
 * the same method.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai;
using QUALENIX.Sdai.sdai;

public class Domainmodel_DrapedOrientationAngle : Domainmodel_PlyOrientationAngle {
  /// <summary>
  /// Native pointer as this class sees it, before any upcast. It is reset to a zero handle by
  /// Dispose, and every instance call below passes it unchanged to the native entry point.
  /// HandleRef keeps this wrapper reachable until each platform-invoke call that receives it
  /// returns.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable method, indices 0 to 28. Each stays null unless SwigDirectorConnect
  /// finds a subclass override. Holding the delegates in fields keeps them referenced for as long
  /// as the wrapper lives, which matters because the native side keeps only function pointers to
  /// them.
  /// </summary>
  private SwigDelegateDomainmodel_DrapedOrientationAngle_0 swigDelegate0 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_1 swigDelegate1 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_2 swigDelegate2 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_3 swigDelegate3 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_4 swigDelegate4 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_5 swigDelegate5 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_6 swigDelegate6 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_7 swigDelegate7 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_8 swigDelegate8 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_9 swigDelegate9 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_10 swigDelegate10 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_11 swigDelegate11 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_12 swigDelegate12 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_13 swigDelegate13 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_14 swigDelegate14 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_15 swigDelegate15 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_16 swigDelegate16 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_17 swigDelegate17 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_18 swigDelegate18 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_19 swigDelegate19 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_20 swigDelegate20 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_21 swigDelegate21 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_22 swigDelegate22 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_23 swigDelegate23 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_24 swigDelegate24 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_25 swigDelegate25 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_26 swigDelegate26 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_27 swigDelegate27 = null;
  private SwigDelegateDomainmodel_DrapedOrientationAngle_28 swigDelegate28 = null;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by
  /// Domainmodel_DrapedOrientationAngle_SWIGUpcast to its own type, while this class stores the
  /// original. cMemoryOwn decides whether Dispose deletes the native object; the attribute only
  /// hides the constructor from editor completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DrapedOrientationAngle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DrapedOrientationAngle_SWIGUpcast(cPtr), cMemoryOwn) {
    // Assigned only after the base constructor has run, because C# runs the base initializer
    // first. Any code reached from the base constructor therefore still sees a default swigCPtr
    // here.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it also accepts null. A null wrapper becomes a HandleRef with a zero pointer,
  /// which the native side receives as a null pointer rather than the call failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_DrapedOrientationAngle obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once per wrapper. A second call finds a zero handle, skips
  /// the delete and goes straight to the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls on the same wrapper, so two
    // threads cannot both pass the handle check and delete twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call. swigCMemOwn is inherited, so the
          // base Dispose that runs next sees false for this object.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DrapedOrientationAngle(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. A wrapper that did
        // not own it simply forgets the pointer, and later calls on it pass a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the lock and after this class has cleared its own pointer, so the base class
      // cleans up its state last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance. It fetches the native class descriptor for this type and
  /// wraps it.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DrapedOrientationAngle_desc(), false, true);
    // The native wrapper records an error instead of throwing across the boundary. This check runs
    // right after each native call, so on failure ret is discarded and the recorded exception is
    // thrown in managed code. Every method below follows the same pattern.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Picks the native entry point by asking whether a subclass overrides isA(). For example, a
    // subclass whose override calls base.isA() arrives here with the check true. It then takes the
    // Explicit entry, which runs this class's native implementation instead of the virtual entry
    // that could route back through swigDelegate1 into the same override. The reflection check
    // runs on every call.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DrapedOrientationAngle_isASwigExplicitDomainmodel_DrapedOrientationAngle(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DrapedOrientationAngle_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same choice as isA, keyed on queryX(OdRxClass). A null protocolClass is passed as a zero
    // handle by OdRxClass.getCPtr.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DrapedOrientationAngle_queryXSwigExplicitDomainmodel_DrapedOrientationAngle(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DrapedOrientationAngle_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base static of the same name, so which version runs depends on the type named at the
  /// call site. The entity is passed as a raw pointer, and a null entity becomes a zero handle.
  /// </summary>
  public new static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DrapedOrientationAngle_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side to create an instance in the given model. The wrapper is built with true
  /// as the second GetRXObject argument, whereas isA and queryX pass false.
  /// </summary>
  public static Domainmodel_DrapedOrientationAngle createObject(OdDAI_Model model) {
    Domainmodel_DrapedOrientationAngle ret = Helpers.GetRXObject<Domainmodel_DrapedOrientationAngle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DrapedOrientationAngle_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result of casting pObj to this type, wrapped as this class. A null pObj is
  /// passed as a zero handle.
  /// </summary>
  public new static Domainmodel_DrapedOrientationAngle cast(OdRxObject pObj) {
    Domainmodel_DrapedOrientationAngle ret = Helpers.GetRXObject<Domainmodel_DrapedOrientationAngle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DrapedOrientationAngle_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, looked up with the empty parameter list in
  /// swigMethodTypes16.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DrapedOrientationAngle_getInstanceTypeSwigExplicitDomainmodel_DrapedOrientationAngle(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DrapedOrientationAngle_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer and needs no wrapper object. It hides the base static of the same name.
  /// </summary>
  protected new static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DrapedOrientationAngle_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject, which also hides a base static. It differs from the
  /// model overload only in the native entry point it calls.
  /// </summary>
  public new static Domainmodel_DrapedOrientationAngle createObject() {
    Domainmodel_DrapedOrientationAngle ret = Helpers.GetRXObject<Domainmodel_DrapedOrientationAngle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DrapedOrientationAngle_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The chained constructor stores swigCPtr
  /// first, which SwigDirectorConnect needs. The pending-exception check runs before any delegate
  /// is built, so a failed native creation stops the constructor with nothing connected.
  /// </summary>
  public Domainmodel_DrapedOrientationAngle() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DrapedOrientationAngle(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    this.SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for methods that a subclass overrides. It then registers all 29 slots
  /// with the native object in one call, passing null for the rest.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DrapedOrientationAngle_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DrapedOrientationAngle_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DrapedOrientationAngle_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DrapedOrientationAngle_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DrapedOrientationAngle_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DrapedOrientationAngle_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DrapedOrientationAngle_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DrapedOrientationAngle_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DrapedOrientationAngle_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DrapedOrientationAngle_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DrapedOrientationAngle_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DrapedOrientationAngle_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr appear twice. The parameter-type arrays tell
    // the overloads apart, so each slot binds to its own overload.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DrapedOrientationAngle_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DrapedOrientationAngle_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DrapedOrientationAngle_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DrapedOrientationAngle_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DrapedOrientationAngle_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DrapedOrientationAngle_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DrapedOrientationAngle_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DrapedOrientationAngle_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DrapedOrientationAngle_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DrapedOrientationAngle_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DrapedOrientationAngle_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DrapedOrientationAngle_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DrapedOrientationAngle_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DrapedOrientationAngle_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DrapedOrientationAngle_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DrapedOrientationAngle_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DrapedOrientationAngle_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match delegate indices 0 to 28, because the native function receives
    // the delegates by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DrapedOrientationAngle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the method with exactly these parameter types is declared by a class
  /// derived from this one. For example, a subclass declaring its own isA() returns that subclass
  /// as DeclaringType, so the result is true. On a plain instance the method found is declared here
  /// or in a base, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // NonPublic is included so protected overrides are found. The exact type list picks one
    // overload among methods sharing a name.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so only declarations strictly below this class
    // count as overrides.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DrapedOrientationAngle));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native calls to queryX. It wraps the incoming pointer, calls the virtual queryX
  /// so the subclass override runs, and returns the raw pointer of the result. A null result
  /// becomes a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the class descriptor from the managed isA.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for native calls to copyFrom. Any exception from the override is handed back to the
  /// native side through DOMAINMODEL_Globals instead of propagating out of the callback.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the delegate signature returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The work is wrapped in a lambda, and each catch must either return or throw. So every catch
  /// reports the error to the native side and then rethrows, since there is no valid pointer to
  /// return.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    global::System.IntPtr now = (new System.Func<global::System.IntPtr>(() => {
      try {
        var returnValue = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return returnValue.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // The rethrow leaves the method without a value after the native side has been told of the
        // failure. The catches on the following lines do the same.
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }))();
    return now;
  }

  /// <summary>
  /// Wraps the native cache pointer and passes it to setGsNode. Failures are reported with the same
  /// catch chain as copyFrom.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null cache from gsNode is returned as a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and runs the subclass drawing code. Exceptions go to the
  /// native side rather than out of the callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags are returned as the same uint, unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model of this instance as a raw pointer, or zero if there is none.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// This overload takes the entity name as a string; the next one takes an entity definition
  /// pointer. They match delegates 12 and 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool now = ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return now;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    bool now = ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return now;
  }

  /// <summary>
  /// The string and pointer forms of isKindOf map to delegates 14 and 15 in the same way.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool now = ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return now;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    bool now = ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return now;
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda pattern as id. The attribute value is returned to native code as a raw pointer,
  /// and any failure is reported and rethrown.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    global::System.IntPtr now = (new System.Func<global::System.IntPtr>(() => {
      try {
        var returnValue = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return returnValue.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }))();
    return now;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool now = ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return now;
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    // This wrapper is built with true as the second GetRXObject argument, whereas the other
    // callbacks pass false.
    bool now = ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    return now;
  }

  /// <summary>
  /// Takes no arguments. It runs the managed setInverseCounterParts and reports failures to the
  /// native side.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of the previous callback for resetInverseCounterParts, with the same error
  /// handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped by constructing OdRxValue directly rather than through
  /// Helpers.GetRXObject. The override's bool result is returned to the native caller.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    bool now = putAttr(explicitAttrName, new OdRxValue(val, false));
    return now;
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    // Attribute-object overload of putAttr. It wraps the attribute with true as the second
    // argument, like testAttr__SWIG_1.
    bool now = putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    return now;
  }

  /// <summary>
  /// Runs unsetAttr for the named attribute and reports any failure to the native side.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Compares against another instance. The result is cast to int to fit the delegate signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies data from another instance. Unlike copyFromEarlyImpl below, it returns nothing and
  /// catches exceptions.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl and has no catch chain.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda pattern as getAttr. It returns the key collection as a raw pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    global::System.IntPtr now = (new System.Func<global::System.IntPtr>(() => {
      try {
        var returnValue = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return returnValue.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }))();
    return now;
  }

  /// <summary>
  /// Parameter-type lists for SwigDerivedClassHasMethod. Array N describes the overload behind
  /// swigDelegateN, and the order of types must match the method's parameters exactly.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  /// <summary>
  /// The two putAttr overloads differ only in their first parameter type: a string name here, an
  /// OdDAI_ExplicitAttribute on the next line.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  /// <summary>
  /// Callback signatures handed to native code. Object parameters and results cross as IntPtr,
  /// strings cross directly, and enums cross as int. Each signature must line up with the callback
  /// it wraps and the native slot it fills.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DrapedOrientationAngle_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DrapedOrientationAngle_1();
  public delegate void SwigDelegateDomainmodel_DrapedOrientationAngle_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DrapedOrientationAngle_3();
  public delegate bool SwigDelegateDomainmodel_DrapedOrientationAngle_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DrapedOrientationAngle_5();
  public delegate void SwigDelegateDomainmodel_DrapedOrientationAngle_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DrapedOrientationAngle_7();
  public delegate void SwigDelegateDomainmodel_DrapedOrientationAngle_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DrapedOrientationAngle_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DrapedOrientationAngle_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DrapedOrientationAngle_11();
  public delegate bool SwigDelegateDomainmodel_DrapedOrientationAngle_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DrapedOrientationAngle_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DrapedOrientationAngle_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DrapedOrientationAngle_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DrapedOrientationAngle_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DrapedOrientationAngle_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DrapedOrientationAngle_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DrapedOrientationAngle_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DrapedOrientationAngle_20();
  public delegate void SwigDelegateDomainmodel_DrapedOrientationAngle_21();
  public delegate bool SwigDelegateDomainmodel_DrapedOrientationAngle_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DrapedOrientationAngle_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_DrapedOrientationAngle_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DrapedOrientationAngle_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DrapedOrientationAngle_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DrapedOrientationAngle_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_DrapedOrientationAngle_28();
}
}
