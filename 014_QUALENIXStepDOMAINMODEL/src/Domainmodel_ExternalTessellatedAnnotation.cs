/*
 * Wraps a native domain-model object in a .NET class and lets .NET subclasses override its virtual
 * methods, so that native code calls back into those overrides. An instance either adopts an
 * existing native pointer or creates a new native object. In the second case it connects
 * callbacks: reflection finds which overridable methods a derived type overrides, a delegate is
 * built for each of those, and all delegates go to native code in one call. Public wrappers turn
 * .NET arguments into native handles, call a native entry point and rethrow any exception left
 * pending. Callback methods do the reverse and send .NET exceptions back as native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Each public method forwards to a native entry point named after this class. Each private
/// SwigDirectorMethod member is the target of a callback delegate built in SwigDirectorConnect.
/// </summary>
public class Domainmodel_ExternalTessellatedAnnotation : Domainmodel_ExternalRepresentationItem {
  /// <summary>
  /// Pointer to the native object as this class sees it, kept apart from the upcast pointer handed
  /// to the base constructor; Dispose sets it to zero. Wrapping it in HandleRef keeps this wrapper
  /// reachable for the length of each native call that receives it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Slot 0 of 29 callback slots, numbered 0 to 28; slot n matches swigMethodTypesn and delegate
  /// type _n. A slot stays null unless a derived type overrides that method. Storing the delegates
  /// in fields keeps them referenced for as long as this object is.
  /// </summary>
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_0 swigDelegate0;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_1 swigDelegate1;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_2 swigDelegate2;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_3 swigDelegate3;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_4 swigDelegate4;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_5 swigDelegate5;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_6 swigDelegate6;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_7 swigDelegate7;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_8 swigDelegate8;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_9 swigDelegate9;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_10 swigDelegate10;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_11 swigDelegate11;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_12 swigDelegate12;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_13 swigDelegate13;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_14 swigDelegate14;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_15 swigDelegate15;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_16 swigDelegate16;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_17 swigDelegate17;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_18 swigDelegate18;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_19 swigDelegate19;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_20 swigDelegate20;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_21 swigDelegate21;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_22 swigDelegate22;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_23 swigDelegate23;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_24 swigDelegate24;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_25 swigDelegate25;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_26 swigDelegate26;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_27 swigDelegate27;
  private SwigDelegateDomainmodel_ExternalTessellatedAnnotation_28 swigDelegate28;
  /// <summary>
  /// Adopts an existing native pointer. The base receives the pointer after the native upcast,
  /// while swigCPtr keeps it as given, so the calls in this class use the un-cast pointer.
  /// cMemoryOwn decides whether Dispose deletes the native object. No callbacks are connected here;
  /// only the parameterless constructor does that.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternalTessellatedAnnotation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedAnnotation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object maps to a HandleRef with a zero pointer, so the static methods below can pass a
  /// null argument straight to native code. For example, createObject(null) sends a zero model
  /// pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ExternalTessellatedAnnotation obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on this keeps two disposals of one wrapper from running together. The native object is
  /// deleted only when this wrapper owns it. The owned flag is cleared before the delete, so a
  /// reentrant call on the same thread cannot delete it a second time. A second Dispose finds a
  /// zero handle and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalTessellatedAnnotation(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object, so getCPtr and any
        // later call from this class pass a zero pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private object locker = new object();
  /// <summary>
  /// Static and declared with new, so it hides the base class's desc rather than overriding it. The
  /// descriptor returned depends on the static type named in the call, not on the runtime type of
  /// any instance.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedAnnotation_desc(), false, true);
    // The native call reports errors by leaving an exception pending. Retrieve takes that
    // exception so it is thrown here instead of returning ret. Every native call in this class is
    // followed by this check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the native entry point by asking whether a derived .NET type overrides isA. On a plain
  /// instance of this class the check is false, because isA is declared here, so the ordinary entry
  /// is used. In a subclass whose override calls base.isA(), the check is true and the SwigExplicit
  /// entry is used. That entry is meant to run the native implementation directly, instead of
  /// dispatching back through the callback into the same override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedAnnotation_isASwigExplicitDomainmodel_ExternalTessellatedAnnotation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedAnnotation_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA, with swigMethodTypes0 matching the single OdRxClass
  /// parameter. A null protocolClass is passed as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedAnnotation_queryXSwigExplicitDomainmodel_ExternalTessellatedAnnotation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedAnnotation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and stateless on the .NET side. It passes only the entity's handle to the native
  /// initializer, and a null entity becomes a zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedAnnotation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native factory creates the object for the given model. The pointer is wrapped with true as
  /// the second GetRXObject argument, whereas desc, isA and queryX pass false there. The object
  /// comes from the factory, not from new_Domainmodel_ExternalTessellatedAnnotation.
  /// </summary>
  public static Domainmodel_ExternalTessellatedAnnotation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ExternalTessellatedAnnotation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalTessellatedAnnotation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedAnnotation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands any OdRxObject's handle to the native cast and wraps the resulting pointer as this type,
  /// using the same GetRXObject arguments as createObject. A null pObj is sent as a zero pointer.
  /// </summary>
  public static Domainmodel_ExternalTessellatedAnnotation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ExternalTessellatedAnnotation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalTessellatedAnnotation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedAnnotation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA. swigMethodTypes16 is empty, so only a parameterless
  /// getInstanceType in a derived type counts.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedAnnotation_getInstanceTypeSwigExplicitDomainmodel_ExternalTessellatedAnnotation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedAnnotation_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, protected and declared with new, so it hides the base version. It takes a raw pointer
  /// and asks native code for the name of that object's class.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedAnnotation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload's native factory takes no model; apart from that it wraps its result exactly as
  /// createObject(model) does.
  /// </summary>
  public static Domainmodel_ExternalTessellatedAnnotation createObject() {
    Domainmodel_ExternalTessellatedAnnotation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalTessellatedAnnotation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedAnnotation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the (cPtr, cMemoryOwn) constructor with true, so this wrapper owns the new native
  /// object and Dispose deletes it. The steps after that run in a set order: pending-error check,
  /// callback connection, then handing this to DelegateHolder.
  /// </summary>
  public Domainmodel_ExternalTessellatedAnnotation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalTessellatedAnnotation(), true) {
  // If the native constructor failed, the exception is raised here, before any callback is wired
  // to the native object.
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // swigCPtr is already set by the chained constructor, which director_connect needs. Inside it,
    // GetType() returns the most-derived type, so the overrides of the subclass being built are
    // found.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var manger = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    var tr = manger.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds delegates only for methods a derived type actually overrides; every other slot is
  /// passed to native code as null. Overloaded names (isInstanceOf, isKindOf, testAttr, putAttr)
  /// are each checked twice, with different parameter arrays, so each overload has its own slot.
  /// For example, a subclass that overrides only putAttr(string, OdRxValue) gets swigDelegate22 set
  /// and the other 28 slots null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalTessellatedAnnotation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are positional, from slot 0 to slot 28. Adding or moving a method means its field,
    // type array, delegate type and place in this call must all stay aligned.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTessellatedAnnotation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method, public or not, by exact name and parameter types on the runtime
  /// type. It returns true only when the declaring type derives strictly from this class.
  /// IsSubclassOf is false for the type itself, so a method declared here or in an ancestor counts
  /// as not overridden. For example, if MyAnno overrides queryX(OdRxClass), DeclaringType is MyAnno
  /// and the result is true; an override in a subclass of MyAnno also counts.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalTessellatedAnnotation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX. It wraps protocolClass without taking ownership, calls the virtual
  /// queryX, which reaches the override, and returns the result's raw handle. A null result comes
  /// back as a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever isA yields; a null descriptor becomes a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callback. OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError, and any
  /// other exception goes as its ToString() text to throw_native_exception_string. The failure
  /// therefore reaches the native caller as a native error rather than as a .NET exception escaping
  /// into native frames.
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
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The native delegate returns int, so the result of drawableType is converted with an explicit
  /// cast.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calls isPersistent as declared on OdGiDrawable and returns its bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Wrapped in a lambda that returns IntPtr. C# requires every path of such a lambda to return or
  /// throw, so each catch throws again after reporting to native code. That rethrow only takes
  /// effect if the throw_native call returns.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new System.Func<global::System.IntPtr>(() => {
    try {
      var ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception ex) 
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }}).Invoke();
  }

  /// <summary>
  /// Wraps the native cache pointer without taking ownership, then reports failures the same way as
  /// the copyFrom callback.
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
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the current cache node; null becomes a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// arg0 is the native viewport-draw object. It is wrapped without ownership for the length of the
  /// call, and errors are forwarded as in the other void callbacks.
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
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The uint flags come back unchanged; only the vd pointer is wrapped.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless; the uint flags from the drawable are returned unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model as reached through OdDAI_OdDAIObjectSDAI; null becomes
  /// a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload, slot 12. The string is passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload, slot 13. The entity pointer is wrapped without ownership before the
  /// check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, slot 14, paired with the entity-based overload in slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Wraps entityDef the same way as the entity-based isInstanceOf callback.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The callback always makes the virtual call; choosing between native entry points happens only
  /// in the public getInstanceType above.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the attribute value's handle. It uses the same lambda-and-rethrow pattern as the id
  /// callback, because a value must be returned or thrown on every path.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<global::System.IntPtr>(() => {
    try {
      var ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception ex) 
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }}).Invoke();
  }

  /// <summary>
  /// Name-based testAttr, slot 18. The bool result passes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the name-based overload, the attribute pointer is wrapped with true as the second
  /// GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the member directly, with no cast, so a derived override runs. Errors are forwarded as
  /// in the other void callbacks.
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
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Mirrors the setInverseCounterParts callback for the reset call, with the same error
  /// forwarding.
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
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The native value pointer is wrapped in a new OdRxValue with false as its second argument, the
  /// same position as cMemoryOwn in this class's constructor. The bool result is returned
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Both pointers are wrapped: the explicit attribute through GetRXObject with true, and the value
  /// as in the name-based putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback keyed by attribute name. Errors are forwarded to native code like the other void
  /// callbacks.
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
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int to match delegate type _25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without ownership; failures are reported to native code as in the
  /// copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns copyFromEarlyImpl's bool unchanged. Unlike the late variant, it has no catch blocks.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the key collection's handle and uses the same lambda-and-rethrow pattern as the id
  /// callback.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<global::System.IntPtr>(() => {
    try {
      var ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception ex) 
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }}).Invoke();
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod matches exactly; index n belongs to slot n.
  /// These arrays are static and shared by every instance.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload.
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
  /// <summary>
  /// Slots 12 and 13 separate the two isInstanceOf overloads by parameter type; 14 and 15 do the
  /// same for isKindOf.
  /// </summary>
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
  /// Slots 22 and 23 separate the two putAttr overloads: by attribute name or by
  /// OdDAI_ExplicitAttribute.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  /// <summary>
  /// Callback signatures as native code sees them: objects as IntPtr, names as string, an enum as
  /// int, flags as uint. They are listed in the string order of their suffixes, not in numeric
  /// order. Only the argument order of director_connect is significant.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalTessellatedAnnotation_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalTessellatedAnnotation_1();
  public delegate uint SwigDelegateDomainmodel_ExternalTessellatedAnnotation_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalTessellatedAnnotation_11();
  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedAnnotation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedAnnotation_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedAnnotation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedAnnotation_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalTessellatedAnnotation_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalTessellatedAnnotation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedAnnotation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedAnnotation_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternalTessellatedAnnotation_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_ExternalTessellatedAnnotation_20();
  public delegate void SwigDelegateDomainmodel_ExternalTessellatedAnnotation_21();
  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedAnnotation_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedAnnotation_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternalTessellatedAnnotation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternalTessellatedAnnotation_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternalTessellatedAnnotation_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedAnnotation_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalTessellatedAnnotation_28();
  public delegate int SwigDelegateDomainmodel_ExternalTessellatedAnnotation_3();
  public delegate bool SwigDelegateDomainmodel_ExternalTessellatedAnnotation_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalTessellatedAnnotation_5();
  public delegate void SwigDelegateDomainmodel_ExternalTessellatedAnnotation_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalTessellatedAnnotation_7();
  public delegate void SwigDelegateDomainmodel_ExternalTessellatedAnnotation_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExternalTessellatedAnnotation_9(global::System.IntPtr vd);
}
}
