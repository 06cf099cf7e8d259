/*
 * Wraps a native technical-solution object for managed code and lets managed subclasses override
 * its virtual methods. Outbound calls go through DOMAINMODEL_GlobalsPINVOKE entry points, and each
 * is followed by a SWIGPendingException check that rethrows any error the native call recorded.
 * Inbound calls come through director delegates. The public constructor creates the native object,
 * and SwigDirectorConnect uses reflection to find which virtual methods the runtime type
 * overrides; it then hands the native object one delegate per override. Each SwigDirectorMethod
 * wraps raw pointers as managed objects, runs the override and converts the result back to a raw
 * value; many of them also turn managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base constructor receives the upcast pointer, while swigCPtr here keeps the original one, so
/// each level calls native code with the pointer type its own entry points expect. Dispose clears
/// this level's handle first and then hands over to the base.
/// </summary>
public class Domainmodel_TechnicalSolution : Domainmodel_AlternativeSolution {
  /// <summary>
  /// Hidden from editor completion; it wraps a native pointer that already exists rather than
  /// creating one. cMemoryOwn goes to the base constructor, and Dispose later deletes the native
  /// object only while swigCMemOwn is still set.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TechnicalSolution(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TechnicalSolution_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static and hiding the base desc, so the descriptor returned depends on the type named at the
  /// call site, not on the runtime type of any instance; isA is the per-instance, overridable
  /// counterpart. Checking SWIGPendingException right after the native call is what makes a native
  /// failure surface here as a managed exception.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TechnicalSolution_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, its director delegate is connected (see SwigDirectorConnect),
  /// so this body is then reached through base.isA() from that override. The explicit entry is
  /// taken in that case so the base call is not routed back into the same override. Without an
  /// override, the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TechnicalSolution_isASwigExplicitDomainmodel_TechnicalSolution(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TechnicalSolution_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, keyed on swigMethodTypes0, so only an override taking exactly one
  /// OdRxClass counts. protocolClass is turned into its native handle by OdRxClass.getCPtr before
  /// either entry is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TechnicalSolution_queryXSwigExplicitDomainmodel_TechnicalSolution(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TechnicalSolution_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance: it passes only the native handle of entity to this class's
  /// native initialisation and throws whatever error that call records.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TechnicalSolution_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object in the given model and wraps it. Unlike desc, isA and queryX, it
  /// passes true as the second GetRXObject flag, as cast and the parameterless createObject also
  /// do.
  /// </summary>
  public new static Domainmodel_TechnicalSolution createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_TechnicalSolution ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TechnicalSolution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TechnicalSolution_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns for pObj, using the same GetRXObject flags as
  /// createObject.
  /// </summary>
  public new static Domainmodel_TechnicalSolution cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_TechnicalSolution ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TechnicalSolution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TechnicalSolution_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, keyed on the empty swigMethodTypes16, so only a parameterless
  /// getInstanceType override selects the explicit entry.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TechnicalSolution_getInstanceTypeSwigExplicitDomainmodel_TechnicalSolution(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TechnicalSolution_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper and returns the class name the native side reports
  /// for it. Being protected and static, it is reachable from subclasses without an instance.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TechnicalSolution_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that calls a separate native entry with no model argument; its result
  /// is wrapped with the same flags as the model overload.
  /// </summary>
  public new static Domainmodel_TechnicalSolution createObject() {
    Domainmodel_TechnicalSolution ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TechnicalSolution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TechnicalSolution_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used when managed code, including a subclass, constructs the object directly; ownership is
  /// true, so Dispose will delete the native object. The order matters. The native object must
  /// exist, and any construction error must be thrown, before SwigDirectorConnect runs, because
  /// that method needs swigCPtr. GetType() inside this constructor already returns the most derived
  /// type, so a subclass's overrides are found at this point.
  /// </summary>
  public Domainmodel_TechnicalSolution() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TechnicalSolution(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Called only after SwigDirectorConnect has filled the delegate fields, so what is handed over
    // includes every connected delegate.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing at once cannot both pass the handle check and
  /// delete the native object twice. swigCMemOwn is cleared before the delete, and swigCPtr is
  /// reset to a zero handle afterwards. A second call therefore finds IntPtr.Zero and goes straight
  /// to base.Dispose. A wrapper that does not own its object only drops its pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TechnicalSolution(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Reached in every case, including when this level had nothing left to release, so the base
      // always gets to deal with its own handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates one delegate per overridable virtual method, but only for methods the runtime type
  /// actually overrides; all other fields stay null. All 29 fields are passed to director_connect
  /// in index order, so position n always matches swigDelegateN and swigMethodTypesN. Example: a
  /// subclass overriding only isA leaves swigDelegate1 set and the other 28 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_TechnicalSolution_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_TechnicalSolution_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_TechnicalSolution_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_TechnicalSolution_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_TechnicalSolution_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_TechnicalSolution_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_TechnicalSolution_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_TechnicalSolution_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_TechnicalSolution_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_TechnicalSolution_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_TechnicalSolution_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_TechnicalSolution_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads are checked separately through their own type arrays, so
    // overriding only the string form connects swigDelegate12 but not swigDelegate13. The same
    // split applies to isKindOf, testAttr and putAttr.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_TechnicalSolution_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_TechnicalSolution_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_TechnicalSolution_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_TechnicalSolution_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_TechnicalSolution_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_TechnicalSolution_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_TechnicalSolution_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_TechnicalSolution_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_TechnicalSolution_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_TechnicalSolution_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_TechnicalSolution_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_TechnicalSolution_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_TechnicalSolution_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_TechnicalSolution_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_TechnicalSolution_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_TechnicalSolution_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_TechnicalSolution_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates live in instance fields rather than locals, so they stay reachable and
    // uncollected for as long as this wrapper lives and the native object can still call them.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TechnicalSolution_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method, public or not, whose parameter types match methodTypes exactly,
  /// on the runtime type. It returns true only when that method is declared in a strict subclass of
  /// Domainmodel_TechnicalSolution. Example: on a plain instance, isA resolves to the override in
  /// this class, its DeclaringType is Domainmodel_TechnicalSolution itself, and IsSubclassOf gives
  /// false. On a class X deriving from it that overrides isA, DeclaringType is X and the result is
  /// true. A method inherited unchanged from a base class also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TechnicalSolution));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native object calls this only when a subclass overrides queryX. It wraps protocolClass,
  /// runs the override through virtual dispatch and returns the raw handle of the result. There is
  /// no try block, so an exception from the override is not passed through throw_native_OdError as
  /// it is in the void directors.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor produced by the override; no exception mapping
  /// is applied.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Void directors catch everything the override throws and report it to the native side through
  /// DOMAINMODEL_Globals. OdEdEmptyInput and OdEdOtherInput are caught before OdError, and
  /// System.Exception last, so each error reaches the most specific clause. For an exception
  /// outside the Od types, only its ToString text is passed on.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// The override's result is cast to int, so the value crosses to the native side as its
  /// underlying number.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(this.drawableType());
  }

  /// <summary>
  /// Returns the override's bool unchanged, with no exception mapping.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Directors that return a value run the override inside an immediately invoked Func, so the call
  /// and the handle conversion share one expression inside the try. Each catch ends with throw;
  /// after reporting the error, because the method must either return an IntPtr or throw on every
  /// path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return new System.Func<IntPtr>(() => { QUALENIX.Kernel.TD_RootIntegrated.OdDbStub __te; {__te = this.id();  return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(__te).Handle;}})();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
      throw;
    } catch (global::System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Wraps pGsNode as an OdGsCache before calling the override; errors are mapped in the same way
  /// as in the copyFrom director.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// Converts the cache object returned by the override back to its native handle; no exception
  /// mapping.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// arg0 is wrapped as an OdGiViewportDraw before the override draws; errors are mapped as in the
  /// copyFrom director.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// vd is wrapped as in subViewportDraw, and the override's flags go back as a uint unchanged;
  /// there is no try block here.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the override's flags straight through as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Converts the model returned by the override back to its native handle for the caller.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Reached for the string overload; the entity name passes through as a managed string with no
  /// conversion.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Reached for the entity overload; entityDef is wrapped as an OdDAI_Entity before the override
  /// is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf, reached through swigDelegate14; the name is passed as is.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Entity overload of isKindOf, reached through swigDelegate15; entityDef is wrapped as an
  /// OdDAI_Entity first.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The native side reaches this once a subclass overrides getInstanceType; the managed
  /// getInstanceType above then takes the explicit entry for base calls.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Follows the same pattern as the id director: the value returned by the override becomes its
  /// native OdRxValue handle, and errors are reported and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return new System.Func<IntPtr>(() => { QUALENIX.Kernel.TD_RootIntegrated.OdRxValue __te; {__te = this.getAttr(attrName);  return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(__te).Handle;}})();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
      throw;
    } catch (global::System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
      throw;
    }
  }

  /// <summary>
  /// String form of testAttr; the override's answer is returned with no exception mapping.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most directors, this one passes true as the second GetRXObject flag when wrapping the
  /// attribute, as the putAttr__SWIG_1 director does.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes and returns nothing; only the exception mapping is added around the override call.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts: it runs the override and maps any exception it throws.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// val is wrapped by calling the OdRxValue constructor directly, with false as the second
  /// argument, instead of going through GetRXObject. The override's bool goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute is wrapped with true as the second GetRXObject flag, as in testAttr__SWIG_1, and
  /// val is wrapped as in the string form.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void director for unsetAttr; the name passes through unchanged and errors are mapped as in the
  /// copyFrom director.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// The override's comparison result is cast to int, as drawableType's is, before it returns to
  /// the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    return (int)(this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// otherInstance is wrapped as an OdDAI_ApplicationInstance; errors from the override are mapped
  /// as in the other void directors.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (global::System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool with no exception mapping, unlike copyFromLateImpl, which takes
  /// the same argument.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Follows the same pattern as the id director: the collection returned by the override becomes
  /// its native handle, and errors are reported and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return new System.Func<IntPtr>(() => { QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection __te; {__te = this.getDynamicAttributesKeyData();  return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(__te).Handle;}})();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
      throw;
    } catch (global::System.Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Returns a zero handle for null, so a caller can pass a missing object to native code without
  /// checking it first; otherwise it returns the object's own swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_TechnicalSolution obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Pointer to the native object as this class's entry points expect it; Dispose sets it to a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate n is set only when the runtime type overrides the matching method; it stays null
  /// otherwise and is passed to director_connect either way.
  /// </summary>
  private SwigDelegateDomainmodel_TechnicalSolution_0 swigDelegate0;
  private SwigDelegateDomainmodel_TechnicalSolution_1 swigDelegate1;
  private SwigDelegateDomainmodel_TechnicalSolution_2 swigDelegate2;
  private SwigDelegateDomainmodel_TechnicalSolution_3 swigDelegate3;
  private SwigDelegateDomainmodel_TechnicalSolution_4 swigDelegate4;
  private SwigDelegateDomainmodel_TechnicalSolution_5 swigDelegate5;
  private SwigDelegateDomainmodel_TechnicalSolution_6 swigDelegate6;
  private SwigDelegateDomainmodel_TechnicalSolution_7 swigDelegate7;
  private SwigDelegateDomainmodel_TechnicalSolution_8 swigDelegate8;
  private SwigDelegateDomainmodel_TechnicalSolution_9 swigDelegate9;
  private SwigDelegateDomainmodel_TechnicalSolution_10 swigDelegate10;
  private SwigDelegateDomainmodel_TechnicalSolution_11 swigDelegate11;
  private SwigDelegateDomainmodel_TechnicalSolution_12 swigDelegate12;
  private SwigDelegateDomainmodel_TechnicalSolution_13 swigDelegate13;
  private SwigDelegateDomainmodel_TechnicalSolution_14 swigDelegate14;
  private SwigDelegateDomainmodel_TechnicalSolution_15 swigDelegate15;
  private SwigDelegateDomainmodel_TechnicalSolution_16 swigDelegate16;
  private SwigDelegateDomainmodel_TechnicalSolution_17 swigDelegate17;
  private SwigDelegateDomainmodel_TechnicalSolution_18 swigDelegate18;
  private SwigDelegateDomainmodel_TechnicalSolution_19 swigDelegate19;
  private SwigDelegateDomainmodel_TechnicalSolution_20 swigDelegate20;
  private SwigDelegateDomainmodel_TechnicalSolution_21 swigDelegate21;
  private SwigDelegateDomainmodel_TechnicalSolution_22 swigDelegate22;
  private SwigDelegateDomainmodel_TechnicalSolution_23 swigDelegate23;
  private SwigDelegateDomainmodel_TechnicalSolution_24 swigDelegate24;
  private SwigDelegateDomainmodel_TechnicalSolution_25 swigDelegate25;
  private SwigDelegateDomainmodel_TechnicalSolution_26 swigDelegate26;
  private SwigDelegateDomainmodel_TechnicalSolution_27 swigDelegate27;
  private SwigDelegateDomainmodel_TechnicalSolution_28 swigDelegate28;

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod. Array n describes the overload tied
  /// to swigDelegateN, and an empty array matches only the parameterless overload.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  private object locker = new object();

  /// <summary>
  /// Callback signatures the native side uses. They carry only raw pointers, strings, bools and
  /// integers, and number n matches the director method stored in swigDelegateN. They are listed in
  /// text order of their numbers, not numeric order.
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_TechnicalSolution_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_TechnicalSolution_1();
  public delegate uint SwigDelegateDomainmodel_TechnicalSolution_10();
  public delegate System.IntPtr SwigDelegateDomainmodel_TechnicalSolution_11();
  public delegate bool SwigDelegateDomainmodel_TechnicalSolution_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_TechnicalSolution_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_TechnicalSolution_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_TechnicalSolution_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateDomainmodel_TechnicalSolution_16();
  public delegate System.IntPtr SwigDelegateDomainmodel_TechnicalSolution_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_TechnicalSolution_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_TechnicalSolution_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_TechnicalSolution_2(System.IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_TechnicalSolution_20();
  public delegate void SwigDelegateDomainmodel_TechnicalSolution_21();
  public delegate bool SwigDelegateDomainmodel_TechnicalSolution_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_TechnicalSolution_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_TechnicalSolution_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_TechnicalSolution_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_TechnicalSolution_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_TechnicalSolution_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateDomainmodel_TechnicalSolution_28();
  public delegate int SwigDelegateDomainmodel_TechnicalSolution_3();
  public delegate bool SwigDelegateDomainmodel_TechnicalSolution_4();
  public delegate System.IntPtr SwigDelegateDomainmodel_TechnicalSolution_5();
  public delegate void SwigDelegateDomainmodel_TechnicalSolution_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateDomainmodel_TechnicalSolution_7();
  public delegate void SwigDelegateDomainmodel_TechnicalSolution_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_TechnicalSolution_9(System.IntPtr vd);

}

}
