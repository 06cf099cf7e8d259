/*
 * Exposes a native assembly-view usage object to managed code through a HandleRef, forwarding
 * calls across the DOMAINMODEL_GlobalsPINVOKE boundary and rethrowing any pending native error as
 * a managed exception after each wrapper's native call. It also lets managed subclasses override
 * virtual methods: the parameterless constructor builds one delegate for each overridable method
 * that a subclass redeclares, and hands all 29 delegate slots to native code so native calls route
 * back into those overrides. Overridable wrappers such as isA pick a separate native entry when a
 * subclass overrides them. Dispose releases the native object once, and only when this wrapper
 * owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from Domainmodel_AssemblyViewRelationship, so the base wrapper also holds a handle to
/// the same native object, taken through the upcast pointer. This class keeps its own handle of the
/// unconverted pointer for calls to entries specific to this type.
/// </summary>
public class Domainmodel_NextAssemblyViewUsage : Domainmodel_AssemblyViewRelationship {
  /// <summary>
  /// Holds the native pointer for this type's own entries. The HandleRef keeps this wrapper
  /// reachable while a P/Invoke call using it is in flight. Dispose resets it to a zero handle, and
  /// that zero marks the wrapper as released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_NextAssemblyViewUsage(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_NextAssemblyViewUsage obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock makes the check, the delete and the handle reset one step for concurrent Dispose
  /// calls. A second Dispose finds a zero handle, skips the delete and only runs base.Dispose, so
  /// calling Dispose twice never deletes the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. A wrapper built with cMemoryOwn false
        // just drops its handle.
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete so that no later path through this
          // method can reach the delete again for the same pointer.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_NextAssemblyViewUsage(swigCPtr);
        }
        // Zeroing the handle happens whether or not this wrapper owned the object, so every method
        // using swigCPtr afterwards passes a null native pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base wrapper then clears its own handle. It runs on every call, including repeat ones,
      // inside the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and hidden with new, so the result depends on the declared type used at the call site:
  /// Domainmodel_NextAssemblyViewUsage.desc() returns this type's class descriptor, not the base's.
  /// </summary>
  public new static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_desc(), false, true);
    // A native failure during the call is stored as a pending exception, not thrown across the
    // boundary. Checking right after the call turns it into a managed exception before the
    // possibly invalid result reaches the caller.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the director delegate points native calls at that
    // override. A base.isA() call from the override then lands here and takes the SwigExplicit
    // entry, which runs the native class's own isA. Without a subclass override, the ordinary
    // virtual entry is used.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_isASwigExplicitDomainmodel_NextAssemblyViewUsage(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override switch as isA, keyed on the one-parameter signature in
  /// swigMethodTypes0. A null protocolClass is passed as a zero handle through OdRxClass.getCPtr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_queryXSwigExplicitDomainmodel_NextAssemblyViewUsage(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static hook that passes the entity definition to native code. It has no instance, so no
  /// override switch applies. It hides the base's static initEntity.
  /// </summary>
  public new static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload that takes a model calls the native __SWIG_0 entry; the parameterless overload
  /// further down calls __SWIG_1. Unlike desc and isA, it passes true as the second flag to
  /// GetRXObject.
  /// </summary>
  public new static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_NextAssemblyViewUsage createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_NextAssemblyViewUsage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_NextAssemblyViewUsage>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject into this wrapper type through the native cast entry. A null
  /// pObj reaches native code as a zero handle.
  /// </summary>
  public new static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_NextAssemblyViewUsage cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_NextAssemblyViewUsage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_NextAssemblyViewUsage>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result pointer goes straight into a new OdRxValue with false as its second
  /// argument. The override switch works as in isA, keyed on the single string parameter in
  /// swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_getAttrSwigExplicitDomainmodel_NextAssemblyViewUsage(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit/virtual choice as isA, based on whether a subclass redeclares the
  /// parameterless getInstanceType from swigMethodTypes16.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_getInstanceTypeSwigExplicitDomainmodel_NextAssemblyViewUsage(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper, so it can report the native class name of an
  /// object that has no managed wrapper yet.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance without a model through the __SWIG_1 entry. It does not go
  /// through the public constructor, so no director delegates are connected.
  /// </summary>
  public new static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_NextAssemblyViewUsage createObject() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_NextAssemblyViewUsage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_NextAssemblyViewUsage>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This constructor first builds the native object, owned by this wrapper, through the IntPtr
  /// constructor. The statements below run only after both handles are set.
  /// </summary>
  public Domainmodel_NextAssemblyViewUsage() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_NextAssemblyViewUsage(), true) {
    // If native construction failed, the exception is raised before any delegate is handed to
    // native code for a half-built object.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting must follow construction, because it registers callbacks against swigCPtr, which
    // is only valid once the chained constructor has run.
    SwigDirectorConnect();
    // The delegates registered with native code must stay reachable for as long as native code may
    // call them, or the garbage collector could reclaim them. The swigDelegate fields keep them
    // alive with this object, and this call also hands the instance to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_NextAssemblyViewUsage>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for methods that the runtime type redeclares. Slots for methods left
  /// alone stay null, and native code is handed those nulls too. For a plain
  /// Domainmodel_NextAssemblyViewUsage every slot is null, because no method is declared by a
  /// strict subclass.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, one taking a string and one taking an OdDAI_Entity, told
    // apart by swigMethodTypes12 and swigMethodTypes13. Each gets its own slot, so overriding one
    // overload does not route the other to managed code. The same pairing applies to isKindOf,
    // testAttr and putAttr.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_NextAssemblyViewUsage_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 slots in a fixed order, 0 to 28. That order must match the native connect
    // entry's parameter order. Inserting or reordering a slot here without doing the same on the
    // native side would attach callbacks to the wrong methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextAssemblyViewUsage_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether a managed subclass overrides a method. Both SwigDirectorConnect and the
  /// explicit/virtual switch in the wrappers depend on this check.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // GetType() returns the runtime type, so the lookup sees the most-derived declaration. The
    // exact parameter-type array picks one overload among same-named methods, and NonPublic also
    // covers protected overrides.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so only a declaration in a strict subclass
    // counts. Example: for class MyUsage : Domainmodel_NextAssemblyViewUsage overriding isA(),
    // DeclaringType is MyUsage and the result is true. For a plain instance, DeclaringType is this
    // class or a base and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_NextAssemblyViewUsage));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this method through swigDelegate0. It wraps the incoming pointer without
  /// taking ownership, calls the virtual queryX so the subclass override runs, and returns the
  /// result's raw pointer. A null result reaches native code as IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false));
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Calls the virtual isA, which dispatches to the subclass override that made this delegate
  /// exist, and unwraps the returned class descriptor into a pointer for native code.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = isA();
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Exceptions from a void callback are caught and handed to DOMAINMODEL_Globals, which reports
  /// them to the native side instead of letting a managed exception unwind through native frames.
  /// The three Od error types go through throw_native_OdError.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      // Any other managed exception is reported by its ToString() text, so native code receives
      // the message and stack text, not the exception object.
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Casting this to OdGiDrawable does not change virtual dispatch, so the subclass override still
  /// runs. The enum result is converted to int to fit the delegate's signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return ret;
  }

  /// <summary>
  /// A callback that returns a value wraps its body in a Func so that the try block can return the
  /// handle directly. Each catch reports the error to native code and then rethrows, so every path
  /// leaves the lambda with either a value or an exception.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new System.Func<global::System.IntPtr>(() => {
      try {
        // id() returns a stub object, and the native side receives only its raw pointer. A null
        // stub becomes IntPtr.Zero.
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception ex) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// Wraps the native cache pointer without ownership before passing it to the override. Failures
  /// are reported to native code and not rethrown, following the same pattern as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode();
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Forwards a native viewport-draw context to subViewportDraw on this instance as a non-owning
  /// wrapper.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Has no try block, unlike subViewportDraw. It wraps the same kind of viewport-draw argument and
  /// returns the override's flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// The cast to OdDAI_OdDAIObjectSDAI reaches owningModel through that base type, and the override
  /// still runs. A null model reaches native code as IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    global::QUALENIX.Sdai.sdai.OdDAI_Model ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel();
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Backs slot 12, the string overload of isInstanceOf. Slot 13, below, wraps a native entity
  /// pointer for the OdDAI_Entity overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return ret;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType();
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the OdRxValue that the override produces. Errors are reported to
  /// native code and rethrown, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception ex) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// Backs the string overload of testAttr, slot 18. The OdDAI_Attribute overload, slot 19,
  /// follows.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// This is one of the two callbacks that wrap their incoming object argument with true as the
  /// second GetRXObject flag; putAttr__SWIG_1 is the other, while the rest pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Takes no arguments and returns nothing. It calls the overridden setInverseCounterParts and
  /// reports any failure to native code. resetInverseCounterParts below uses the identical pattern.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in an OdRxValue with false as its second argument and returns
  /// the override's bool result directly. Slot 23 below does the same for an explicit-attribute
  /// object instead of a name.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool ret = putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Wraps the attribute definition with true as the second GetRXObject flag, as testAttr__SWIG_1
  /// does, then passes it to the putAttr override together with the wrapped value.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool ret = putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Exceptions from unsetAttr are reported to the native side and are not rethrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance without ownership and converts the override's comparison result to
  /// int, the form the native delegate expects.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Wraps the source instance without ownership and reports failures to native code without
  /// rethrowing. copyFromEarlyImpl below has no try block and returns the override's bool result.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool ret = copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the raw pointer of the key collection produced by the override. As with getAttr, each
  /// error is reported to native code and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception ex) {
        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

	/// <summary>
	/// Each group of three fields that starts here serves one overridable method. The Type[] array
	/// gives the managed parameter types that SwigDerivedClassHasMethod matches. The delegate type
	/// is the native-facing signature, with wrapper parameters replaced by IntPtr. The instance
	/// field holds the connected delegate, or null.
	/// </summary>
	private static Type[] swigMethodTypes0 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
	/// <summary>
	/// Delegate signatures must match the native callback slots exactly. Native code passes and
	/// receives raw pointers, which the SwigDirectorMethod bodies convert to and from wrappers.
	/// </summary>
	public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyViewUsage_0(IntPtr protocolClass);
	/// <summary>
	/// Storing the delegate in an instance field keeps it alive as long as this wrapper. A
	/// collected delegate would leave native code with a dangling callback.
	/// </summary>
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_0 swigDelegate0;
	/// <summary>
	/// An empty array matches only the parameterless isA, so an isA overload with parameters in a
	/// subclass would not count as an override.
	/// </summary>
	private static Type[] swigMethodTypes1 = new Type[]{  };
	public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyViewUsage_1();
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_1 swigDelegate1;
	private static Type[] swigMethodTypes2 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
	public delegate void SwigDelegateDomainmodel_NextAssemblyViewUsage_2(IntPtr pSource);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_2 swigDelegate2;
	private static Type[] swigMethodTypes3 = new Type[]{  };
	public delegate int SwigDelegateDomainmodel_NextAssemblyViewUsage_3();
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_3 swigDelegate3;
	private static Type[] swigMethodTypes4 = new Type[]{  };
	public delegate bool SwigDelegateDomainmodel_NextAssemblyViewUsage_4();
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_4 swigDelegate4;
	private static Type[] swigMethodTypes5 = new Type[]{  };
	public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyViewUsage_5();
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_5 swigDelegate5;
	private static Type[] swigMethodTypes6 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
	public delegate void SwigDelegateDomainmodel_NextAssemblyViewUsage_6(IntPtr pGsNode);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_6 swigDelegate6;
	private static Type[] swigMethodTypes7 = new Type[]{  };
	public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyViewUsage_7();
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_7 swigDelegate7;
	private static Type[] swigMethodTypes8 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
	public delegate void SwigDelegateDomainmodel_NextAssemblyViewUsage_8(IntPtr arg0);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_8 swigDelegate8;
	private static Type[] swigMethodTypes9 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
	public delegate uint SwigDelegateDomainmodel_NextAssemblyViewUsage_9(IntPtr vd);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_9 swigDelegate9;
	private static Type[] swigMethodTypes10 = new Type[]{  };
	public delegate uint SwigDelegateDomainmodel_NextAssemblyViewUsage_10();
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_10 swigDelegate10;
	private static Type[] swigMethodTypes11 = new Type[]{  };
	public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyViewUsage_11();
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_11 swigDelegate11;
	/// <summary>
	/// Both isInstanceOf and isKindOf use a string array at 12 and 14 and an OdDAI_Entity array at
	/// 13 and 15. The array, not the name, keeps the two overloads apart.
	/// </summary>
	private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
	public delegate bool SwigDelegateDomainmodel_NextAssemblyViewUsage_12(string entityName);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_12 swigDelegate12;
	private static Type[] swigMethodTypes13 = new Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
	public delegate bool SwigDelegateDomainmodel_NextAssemblyViewUsage_13(IntPtr entityDef);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_13 swigDelegate13;
	private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
	public delegate bool SwigDelegateDomainmodel_NextAssemblyViewUsage_14(string entityName);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_14 swigDelegate14;
	private static Type[] swigMethodTypes15 = new Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
	public delegate bool SwigDelegateDomainmodel_NextAssemblyViewUsage_15(IntPtr entityDef);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_15 swigDelegate15;
	private static Type[] swigMethodTypes16 = new Type[]{  };
	public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyViewUsage_16();
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_16 swigDelegate16;
	private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
	public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyViewUsage_17(string attrName);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_17 swigDelegate17;
	private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
	public delegate bool SwigDelegateDomainmodel_NextAssemblyViewUsage_18(string explicitAttrName);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_18 swigDelegate18;
	private static Type[] swigMethodTypes19 = new Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
	public delegate bool SwigDelegateDomainmodel_NextAssemblyViewUsage_19(IntPtr attribute);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_19 swigDelegate19;
	private static Type[] swigMethodTypes20 = new Type[]{  };
	public delegate void SwigDelegateDomainmodel_NextAssemblyViewUsage_20();
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_20 swigDelegate20;
	private static Type[] swigMethodTypes21 = new Type[]{  };
	public delegate void SwigDelegateDomainmodel_NextAssemblyViewUsage_21();
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_21 swigDelegate21;
	/// <summary>
	/// Slot 22 matches putAttr(string, OdRxValue), and slot 23 matches
	/// putAttr(OdDAI_ExplicitAttribute, OdRxValue). Both native signatures pass the value as an
	/// IntPtr.
	/// </summary>
	private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
	public delegate bool SwigDelegateDomainmodel_NextAssemblyViewUsage_22(string explicitAttrName, IntPtr val);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_22 swigDelegate22;
	private static Type[] swigMethodTypes23 = new Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
	public delegate bool SwigDelegateDomainmodel_NextAssemblyViewUsage_23(IntPtr explicitAttr, IntPtr val);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_23 swigDelegate23;
	private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
	public delegate void SwigDelegateDomainmodel_NextAssemblyViewUsage_24(string explicitAttrName);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_24 swigDelegate24;
	private static Type[] swigMethodTypes25 = new Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
	public delegate int SwigDelegateDomainmodel_NextAssemblyViewUsage_25(IntPtr otherInstance);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_25 swigDelegate25;
	private static Type[] swigMethodTypes26 = new Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
	public delegate void SwigDelegateDomainmodel_NextAssemblyViewUsage_26(IntPtr otherInstance);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_26 swigDelegate26;
	private static Type[] swigMethodTypes27 = new Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
	public delegate bool SwigDelegateDomainmodel_NextAssemblyViewUsage_27(IntPtr otherInstance);
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_27 swigDelegate27;
	/// <summary>
	/// Slot 28 is the last slot passed to the native connect call. A new slot would need its own
	/// types array, delegate type and field, plus a position in that call.
	/// </summary>
	private static Type[] swigMethodTypes28 = new Type[]{  };
	public delegate IntPtr SwigDelegateDomainmodel_NextAssemblyViewUsage_28();
	private SwigDelegateDomainmodel_NextAssemblyViewUsage_28 swigDelegate28;

  private object locker = new object();
}

}
