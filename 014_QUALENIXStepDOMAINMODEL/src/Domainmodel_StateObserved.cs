/*
 * Wraps a native domain-model object behind a HandleRef and forwards each public call to a
 * DOMAINMODEL_GlobalsPINVOKE entry, turning any native error left pending after the call into a
 * thrown exception. When a .NET subclass is built through the parameterless constructor,
 * reflection finds which of 29 virtual methods that subclass overrides. Only those get delegates,
 * which are handed to native code in one connect call, so native calls to them land in the
 * SwigDirectorMethod callbacks. Each callback turns raw pointers into wrappers, calls the virtual
 * member so the override runs, and returns the result as a raw handle. Dispose deletes the native
 * object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {
  
/// <summary>
/// Managed face of one native object; it can be used as is or subclassed so that native code calls
/// back into the subclass's overrides.
/// </summary>
public class Domainmodel_StateObserved : Domainmodel_State {
  /// <summary>
  /// Pointer to the native object as this type, kept apart from the upcast pointer given to the
  /// base class; it is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable native method, numbered to match swigMethodTypesN and
  /// the delegate types; a field stays null when the subclass does not override that method, and
  /// holding them in fields keeps each delegate reachable for as long as this object is.
  /// </summary>
  private SwigDelegateDomainmodel_StateObserved_0 swigDelegate0;
  private SwigDelegateDomainmodel_StateObserved_1 swigDelegate1;
  private SwigDelegateDomainmodel_StateObserved_2 swigDelegate2;
  private SwigDelegateDomainmodel_StateObserved_3 swigDelegate3;
  private SwigDelegateDomainmodel_StateObserved_4 swigDelegate4;
  private SwigDelegateDomainmodel_StateObserved_5 swigDelegate5;
  private SwigDelegateDomainmodel_StateObserved_6 swigDelegate6;
  private SwigDelegateDomainmodel_StateObserved_7 swigDelegate7;
  private SwigDelegateDomainmodel_StateObserved_8 swigDelegate8;
  private SwigDelegateDomainmodel_StateObserved_9 swigDelegate9;
  private SwigDelegateDomainmodel_StateObserved_10 swigDelegate10;
  private SwigDelegateDomainmodel_StateObserved_11 swigDelegate11;
  private SwigDelegateDomainmodel_StateObserved_12 swigDelegate12;
  private SwigDelegateDomainmodel_StateObserved_13 swigDelegate13;
  private SwigDelegateDomainmodel_StateObserved_14 swigDelegate14;
  private SwigDelegateDomainmodel_StateObserved_15 swigDelegate15;
  private SwigDelegateDomainmodel_StateObserved_16 swigDelegate16;
  private SwigDelegateDomainmodel_StateObserved_17 swigDelegate17;
  private SwigDelegateDomainmodel_StateObserved_18 swigDelegate18;
  private SwigDelegateDomainmodel_StateObserved_19 swigDelegate19;
  private SwigDelegateDomainmodel_StateObserved_20 swigDelegate20;
  private SwigDelegateDomainmodel_StateObserved_21 swigDelegate21;
  private SwigDelegateDomainmodel_StateObserved_22 swigDelegate22;
  private SwigDelegateDomainmodel_StateObserved_23 swigDelegate23;
  private SwigDelegateDomainmodel_StateObserved_24 swigDelegate24;
  private SwigDelegateDomainmodel_StateObserved_25 swigDelegate25;
  private SwigDelegateDomainmodel_StateObserved_26 swigDelegate26;
  private SwigDelegateDomainmodel_StateObserved_27 swigDelegate27;
  private SwigDelegateDomainmodel_StateObserved_28 swigDelegate28;
  private Object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer: the base class gets the pointer converted by the upcast
  /// entry, while swigCPtr keeps the pointer as given; cMemoryOwn tells Dispose whether to delete
  /// the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StateObserved(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateObserved_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument yields a zero handle
  /// rather than throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_StateObserved obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native side once: the pointer check and the ownership flag both guard it, so a
  /// second Dispose call or a non-owning wrapper never reaches the delete entry.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated call finds it false and does
          // not delete again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StateObserved(swigCPtr);
        }
        // Handle is zeroed even for non-owning wrappers, so later calls see no native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class disposes its own state on every call, whether or not this class deleted
      // anything.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type; being static, it needs no instance.
  /// </summary>
  public new static TD_RootIntegrated.OdRxClass desc() {
    TD_RootIntegrated.OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateObserved_desc(), false, true);
    // Native entries record failures instead of throwing across the boundary; this check turns a
    // recorded failure into a managed exception right after the call, and the same step follows
    // every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native entry is used, so a base.isA() call from
  /// that override runs the native implementation without dispatching back through the callback
  /// into the override again.
  /// </summary>
  public override TD_RootIntegrated.OdRxClass isA() {
    TD_RootIntegrated.OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateObserved_isASwigExplicitDomainmodel_StateObserved(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateObserved_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice as isA between the explicit and virtual native entries, keyed on whether
  /// a subclass overrides queryX with an OdRxClass parameter; protocolClass is passed as its
  /// handle, and a null one becomes a zero handle.
  /// </summary>
  public override TD_RootIntegrated.OdRxObject queryX(TD_RootIntegrated.OdRxClass protocolClass) {
    TD_RootIntegrated.OdRxObject ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateObserved_queryXSwigExplicitDomainmodel_StateObserved(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateObserved_queryX(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native setup for the given entity definition; nothing is returned, so failure shows only as
  /// the pending-exception throw.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateObserved_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model and wraps it; this overload and the
  /// parameterless one call different native entries.
  /// </summary>
  public new static Domainmodel_StateObserved createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_StateObserved ret = TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateObserved>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateObserved_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object to this type through the native cast entry; the wrapper is built
  /// from whatever pointer the native side returns.
  /// </summary>
  public new static Domainmodel_StateObserved cast(TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_StateObserved ret = TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateObserved>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateObserved_cast(TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, checked against a parameterless getInstanceType
  /// override.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateObserved_getInstanceTypeSwigExplicitDomainmodel_StateObserved(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateObserved_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for the class name of the object at a raw pointer; it hides the base
  /// class's method of the same name.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateObserved_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without a model, through the second native creation entry.
  /// </summary>
  public new static Domainmodel_StateObserved createObject() {
    Domainmodel_StateObserved ret = TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateObserved>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateObserved_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper, so Dispose will delete it.
  /// </summary>
  public Domainmodel_StateObserved() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StateObserved(), true) {
    // Checked before connecting callbacks, so a failed native construction throws before any
    // delegate is built.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, since the connect call passes
    // that pointer to native code.
    SwigDirectorConnect();
    // Registers this object with DelegateHolder after its delegates exist.
    TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The transaction returned here is not stored; only the call itself takes place.
    TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for methods the runtime type overrides, then passes all 29 slots in
  /// fixed order 0 to 28; unset slots go as null, so native code keeps its own implementation for
  /// those methods.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with its exact parameter type array, so overloads such as the
    // two isInstanceOf forms are told apart by swigMethodTypes12 and swigMethodTypes13.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StateObserved_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StateObserved_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StateObserved_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StateObserved_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StateObserved_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StateObserved_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StateObserved_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StateObserved_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StateObserved_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StateObserved_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StateObserved_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StateObserved_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StateObserved_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StateObserved_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StateObserved_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StateObserved_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StateObserved_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StateObserved_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StateObserved_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StateObserved_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StateObserved_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StateObserved_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StateObserved_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StateObserved_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StateObserved_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StateObserved_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StateObserved_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StateObserved_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StateObserved_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the native connect entry slot for slot; moving a delegate would
    // route native calls to the wrong callback.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateObserved_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// True only when the method found with these exact parameter types is declared in a strict
  /// subclass of this type; IsSubclassOf is false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Search runs on the runtime type and includes non-public instance members, so protected
    // overrides are found too.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: a class MyState deriving from this type that overrides isA gives DeclaringType
    // MyState, so the result is true; without the override the method is declared here or higher,
    // so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StateObserved));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native entry point for queryX: the raw class pointer is wrapped, the virtual queryX runs the
  /// override, and the result goes back as a raw handle.
  /// </summary>
  nint SwigDirectorMethodqueryX(nint protocolClass) {
    return TD_RootIntegrated.OdRxObject.getCPtr(queryX(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native entry point for isA; the returned descriptor is handed back as its raw handle.
  /// </summary>
  nint SwigDirectorMethodisA() {
    return TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom; every managed exception is caught and passed to a native error helper,
  /// OdError kinds as errors and any other exception as its ToString text.
  /// </summary>
  void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      this.copyFrom(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The result of drawableType is converted to int to fit the delegate's int return type.
  /// </summary>
  int SwigDirectorMethoddrawableType() {
    return (int)(((TD_RootIntegrated.OdGiDrawable)this).drawableType());
  }

  bool SwigDirectorMethodisPersistent() {
    return ((TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Wrapped in a Func so the try/catch can produce a value; each catch hands the exception to a
  /// native helper and then rethrows, so every path of the lambda either returns a handle or
  /// throws.
  /// </summary>
  nint SwigDirectorMethodid() {
    return new System.Func<nint>(() => {
      try {
        HandleRef ret = TD_RootIntegrated.OdDbStub.getCPtr(((TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
      }
      catch (TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }

    }).Invoke();
  }

  /// <summary>
  /// Callback for setGsNode; the raw cache pointer is wrapped before the call, and exceptions are
  /// passed on as in copyFrom.
  /// </summary>
  void SwigDirectorMethodsetGsNode(nint pGsNode) {
    try {
      ((TD_RootIntegrated.OdGiDrawable)this).setGsNode(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  nint SwigDirectorMethodgsNode() {
    return TD_RootIntegrated.OdGsCache.getCPtr(((TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  void SwigDirectorMethodsubViewportDraw(nint arg0) {
    try {
      this.subViewportDraw(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flags unchanged.
  /// </summary>
  uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    return (((TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(vd, false, false)));
  }

  uint SwigDirectorMethodsubRegenSupportFlags() {
    return (((TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags());
  }

  /// <summary>
  /// Returns the owning model of this object as a raw handle for native code.
  /// </summary>
  nint SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based form of isInstanceOf; the string is passed through unchanged.
  /// </summary>
  bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName));
  }

  bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
    return (((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false)));
  }

  bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName));
  }

  bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
    return (((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false)));
  }

  nint SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func pattern as the id callback: the attribute value's handle is returned, and each
  /// caught exception goes to a native helper before being rethrown.
  /// </summary>
  nint SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<nint>(() => {
      try {
        HandleRef ret = TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      }
      catch (TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }

    }).Invoke();
  }

  /// <summary>
  /// String overload of testAttr, matched by swigMethodTypes18; the attribute-object overload
  /// follows.
  /// </summary>
  bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName));
  }

  /// <summary>
  /// Attribute-object overload of testAttr, matched by swigMethodTypes19.
  /// </summary>
  bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
    return (((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false)));
  }

  /// <summary>
  /// Callback with no arguments or result; exceptions are passed to native helpers as in copyFrom.
  /// </summary>
  void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The raw value pointer is wrapped in a new OdRxValue before the override sees it.
  /// </summary>
  bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
    return putAttr(explicitAttrName, new TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload taking an explicit attribute object, matched by swigMethodTypes23.
  /// </summary>
  bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
    return (putAttr(TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new TD_RootIntegrated.OdRxValue(val, false)));
  }

  void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The comparison result is converted to int for the delegate's int return type.
  /// </summary>
  int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
    return (int)(comparedToLateImpl(TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
    try {
      copyFromLateImpl(TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Returns the override's bool result directly.
  /// </summary>
  bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
    return (copyFromEarlyImpl(TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// Same Func pattern as the id callback, returning the handle of the key collection.
  /// </summary>
  nint SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<nint>(() => {
      try {
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      }
      catch (TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }

    }).Invoke();
  }

  /// <summary>
  /// Parameter type lists for reflection lookups; entry N is the signature checked for delegate N,
  /// and the match is exact, so an override taking a derived or different parameter type is not
  /// found.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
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
  /// <summary>
  /// Two types are needed because putAttr takes a name or attribute plus a value.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  /// <summary>
  /// Native-facing signatures: object arguments and results travel as nint pointers, names as
  /// strings; numbers follow the slot order in SwigDirectorConnect, not the order declared here.
  /// </summary>
  public
  delegate nint SwigDelegateDomainmodel_StateObserved_0(nint protocolClass);
  public
  delegate nint SwigDelegateDomainmodel_StateObserved_1();
  public
  delegate uint SwigDelegateDomainmodel_StateObserved_10();
  public
  delegate nint SwigDelegateDomainmodel_StateObserved_11();
  public
  delegate bool SwigDelegateDomainmodel_StateObserved_12(string entityName);
  public
  delegate bool SwigDelegateDomainmodel_StateObserved_13(nint entityDef);
  public
  delegate bool SwigDelegateDomainmodel_StateObserved_14(string entityName);
  public
  delegate bool SwigDelegateDomainmodel_StateObserved_15(nint entityDef);
  public
  delegate nint SwigDelegateDomainmodel_StateObserved_16();
  public
  delegate nint SwigDelegateDomainmodel_StateObserved_17(string attrName);
  public
  delegate bool SwigDelegateDomainmodel_StateObserved_18(string explicitAttrName);
  public
  delegate bool SwigDelegateDomainmodel_StateObserved_19(nint attribute);
  public
  delegate void SwigDelegateDomainmodel_StateObserved_2(nint pSource);
  public
  delegate void SwigDelegateDomainmodel_StateObserved_20();
  public
  delegate void SwigDelegateDomainmodel_StateObserved_21();
  public
  delegate bool SwigDelegateDomainmodel_StateObserved_22(string explicitAttrName, nint val);
  public
  delegate bool SwigDelegateDomainmodel_StateObserved_23(nint explicitAttr, nint val);
  public
  delegate void SwigDelegateDomainmodel_StateObserved_24(string explicitAttrName);
  public
  delegate int SwigDelegateDomainmodel_StateObserved_25(nint otherInstance);
  public
  delegate void SwigDelegateDomainmodel_StateObserved_26(nint otherInstance);
  public
  delegate bool SwigDelegateDomainmodel_StateObserved_27(nint otherInstance);
  public
  delegate nint SwigDelegateDomainmodel_StateObserved_28();
  /// <summary>
  /// Slot 3 returns int, matching the cast in SwigDirectorMethoddrawableType.
  /// </summary>
  public
  delegate int SwigDelegateDomainmodel_StateObserved_3();
  public
  delegate bool SwigDelegateDomainmodel_StateObserved_4();
  public
  delegate nint SwigDelegateDomainmodel_StateObserved_5();
  public
  delegate void SwigDelegateDomainmodel_StateObserved_6(nint pGsNode);
  public
  delegate nint SwigDelegateDomainmodel_StateObserved_7();
  public
  delegate void SwigDelegateDomainmodel_StateObserved_8(nint arg0);
  public
  delegate uint SwigDelegateDomainmodel_StateObserved_9(nint vd);
}

}
