/*
 * Wraps a native rectangular trimmed surface object for managed code and lets managed subclasses
 * override its virtual methods so that native callers reach the override. Managed calls go through
 * DOMAINMODEL_GlobalsPINVOKE using the handle in swigCPtr, and most wrappers rethrow any pending
 * native exception afterwards. The parameterless constructor runs SwigDirectorConnect, which uses
 * reflection to find which virtual methods a further-derived class overrides and hands the native
 * side one delegate per overridden method, with null for the rest. Native code then calls the
 * SwigDirectorMethod handlers, which convert raw pointers to wrapper objects, run the managed
 * method and convert the result back to a raw pointer. Dispose frees the native object only while
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_RectangularTrimmedSurface : Domainmodel_Surface {
  /// <summary>
  /// Raw handle to the native object as this class sees it, while the base class is given the
  /// upcast pointer. The HandleRef keeps this wrapper reachable for the length of each P/Invoke
  /// call that receives it. Dispose resets it to a zero handle, which is how a second Dispose call
  /// knows there is nothing left to free.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable method, with index N matching swigMethodTypesN and delegate type _N.
  /// A field stays null unless SwigDirectorConnect finds an override. Keeping the delegates in
  /// instance fields keeps them reachable as long as this wrapper is, which matters because native
  /// code may call them through function pointers at any time.
  /// </summary>
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_0 swigDelegate0;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_1 swigDelegate1;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_2 swigDelegate2;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_3 swigDelegate3;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_4 swigDelegate4;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_5 swigDelegate5;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_6 swigDelegate6;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_7 swigDelegate7;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_8 swigDelegate8;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_9 swigDelegate9;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_10 swigDelegate10;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_11 swigDelegate11;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_12 swigDelegate12;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_13 swigDelegate13;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_14 swigDelegate14;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_15 swigDelegate15;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_16 swigDelegate16;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_17 swigDelegate17;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_18 swigDelegate18;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_19 swigDelegate19;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_20 swigDelegate20;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_21 swigDelegate21;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_22 swigDelegate22;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_23 swigDelegate23;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_24 swigDelegate24;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_25 swigDelegate25;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_26 swigDelegate26;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_27 swigDelegate27;
  private SwigDelegateDomainmodel_RectangularTrimmedSurface_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer and is hidden from IntelliSense. cMemoryOwn decides whether
  /// Dispose deletes the native object. This path never calls SwigDirectorConnect, so instances
  /// built from a pointer get no managed callbacks.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_RectangularTrimmedSurface(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularTrimmedSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    // Kept separately from the base class's pointer because the upcast pointer may differ from
    // cPtr, and this class's own native entry points expect the pointer for this exact type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_RectangularTrimmedSurface obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // call failing in managed code. Director handlers rely on this when an override returns null:
    // they then hand IntPtr.Zero back to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on this serializes concurrent Dispose calls on the same wrapper, so the native delete
  /// cannot run twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // When the wrapper does not own the native object, only the handle is cleared and the
        // native object is left alone.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so any later pass through Dispose skips
          // the delete even though the handle test would also stop it.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RectangularTrimmedSurface(swigCPtr);
        }
        // Runs for owned and non-owned objects alike, so getCPtr on a disposed wrapper yields a
        // zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs after this class's native delete, so the base class disposes its own state last. It
      // runs even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularTrimmedSurface_desc(), false, true);
    // Native errors are stored as pending instead of crossing the native boundary. This check
    // converts a stored error into a managed exception before a possibly invalid result is
    // returned. The same check follows the other public wrappers.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a further-derived managed class overrides isA, the explicit native entry point is used.
  /// It runs this class's native implementation directly, so a base.isA() call from the override
  /// does not dispatch back into the override through the director and loop. Without an override,
  /// the ordinary virtual native call is made.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularTrimmedSurface_isASwigExplicitDomainmodel_RectangularTrimmedSurface(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularTrimmedSurface_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA. protocolClass is passed by handle, so a null argument
  /// reaches native code as a null pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularTrimmedSurface_queryXSwigExplicitDomainmodel_RectangularTrimmedSurface(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularTrimmedSurface_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that forwards an entity definition to native code. No instance is involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularTrimmedSurface_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. The result is wrapped with true as the
  /// first GetRXObject flag, the same flag value that cast uses, while desc and isA pass false
  /// there.
  /// </summary>
  public static Domainmodel_RectangularTrimmedSurface createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_RectangularTrimmedSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RectangularTrimmedSurface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularTrimmedSurface_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject to this type on the native side. A null pObj is passed as a zero
  /// handle.
  /// </summary>
  public static Domainmodel_RectangularTrimmedSurface cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_RectangularTrimmedSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RectangularTrimmedSurface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularTrimmedSurface_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-aware dispatch as isA, keyed on the parameterless signature in
  /// swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularTrimmedSurface_getInstanceTypeSwigExplicitDomainmodel_RectangularTrimmedSurface(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularTrimmedSurface_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so subclasses can ask for the native class name
  /// before any wrapper object exists.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularTrimmedSurface_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the model overload but calls the native creator that takes no model.
  /// </summary>
  public static Domainmodel_RectangularTrimmedSurface createObject() {
    Domainmodel_RectangularTrimmedSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RectangularTrimmedSurface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularTrimmedSurface_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object, which this wrapper owns, then wires up the callbacks. The
  /// pending-exception check comes first, so a failed allocation throws before any delegates are
  /// connected.
  /// </summary>
  public Domainmodel_RectangularTrimmedSurface() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RectangularTrimmedSurface(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because the connect call passes
    // that handle to native code.
    SwigDirectorConnect();
    // Hands the fully connected wrapper to DelegateHolder, so this call comes after
    // SwigDirectorConnect has filled the delegate fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 overridable signatures, creates a delegate only if a further-derived
  /// managed class declares that method. For a plain instance of this class every test is false,
  /// every field stays null, and the native side is given nulls throughout.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides queryX(OdRxClass) makes this test true, so swigDelegate0
    // points at SwigDirectorMethodqueryX, which in turn calls the subclass's queryX.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_11(SwigDirectorMethodowningModel);
    // Overloads share a name, so each one is told apart by its own parameter-type array: 12 is the
    // string overload and 13 is the OdDAI_Entity overload.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_RectangularTrimmedSurface_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The position of each delegate in this call is what ties it to the matching native virtual
    // method, so the order 0 through 28 must follow the native side's order.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularTrimmedSurface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Answers whether the runtime type declares its own version of the named method, matched exactly
  /// on parameter types and searching public and non-public instance methods.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod picks the most-derived declaration of that exact signature, so the override
    // closest to the runtime type is found.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. Example: on a plain instance, isA resolves to the
    // override in this class, its declaring type is this class, and the result is false. On a
    // subclass that overrides isA, the declaring type is the subclass, and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_RectangularTrimmedSurface));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director handler: wraps the incoming native pointer, calls the virtual queryX (which runs the
  /// managed override) and returns the result's raw handle. A null result becomes IntPtr.Zero
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    System.IntPtr ret_ptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return ret_ptr;
  }

  /// <summary>
  /// Returns the raw handle of whatever OdRxClass the managed isA override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    System.IntPtr ret_ptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return ret_ptr;
  }

  /// <summary>
  /// Handlers that return nothing wrap the call in try/catch, because a managed exception must not
  /// unwind through the native caller. The catch clauses are tried in order: the three Od exception
  /// kinds are reported through throw_native_OdError, and any other exception is reported as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int, which is the form the delegate type _3 returns to native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  /// <summary>
  /// Handlers such as this one have no try/catch, so exceptions from the override are not routed
  /// through the throw_native helpers.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

/// <summary>
/// The call runs inside a Func lambda because it must return a value. After the error is reported
/// to native code, each catch rethrows so that no path leaves the lambda without either returning
/// or throwing, as the language requires.
/// </summary>
private IntPtr SwigDirectorMethodid() {
  return new Func<IntPtr>(() => {
    try {
      System.IntPtr ret_ptr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      return ret_ptr;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      // Rethrows the same exception object once it has been reported natively.
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }).Invoke();
}


  /// <summary>
  /// The incoming node pointer is wrapped as an OdGsCache before the managed setGsNode runs, and
  /// errors are translated as in the copyFrom handler.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the managed gsNode result, or IntPtr.Zero when that result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    System.IntPtr ret_ptr = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    return ret_ptr;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped before the override runs, and failures are reported to
  /// native code instead of propagating.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The result passes through unchanged as uint, and there is no translation wrapper.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// The model returned by the override is turned back into a raw handle for native code.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    System.IntPtr ret_ptr = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
    return ret_ptr;
  }

  /// <summary>
  /// Native code passes the entity name as a managed string, so no wrapping is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload: the native pointer is wrapped as OdDAI_Entity before the override
  /// is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Reached only when getInstanceType was overridden, and converts the override's result to a raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    System.IntPtr ret_ptr = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    return ret_ptr;
  }

/// <summary>
/// Same lambda-and-rethrow pattern as the id handler, returning the raw handle of the OdRxValue
/// produced by getAttr.
/// </summary>
private IntPtr SwigDirectorMethodgetAttr(string attrName) {
  return new Func<IntPtr>(() => {
    try {
      System.IntPtr ret_ptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      return ret_ptr;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }).Invoke();
}


  /// <summary>
  /// String overload of testAttr, which passes the name straight through.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most handlers, this one passes true as the first GetRXObject flag when it wraps the
  /// attribute pointer. putAttr__SWIG_1 does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameterless callback. Errors from the override are reported to native code, and nothing is
  /// returned.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped in a new OdRxValue with false as its second argument before the
  /// managed putAttr runs.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Both pointers are wrapped before the call: the attribute through GetRXObject with true as the
  /// first flag, and the value as a new OdRxValue.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Errors raised while the named attribute is cleared are translated like the other void
  /// handlers.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The override's result is cast to int for the native return value, and no exception translation
  /// is applied.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// The other instance is wrapped as OdDAI_ApplicationInstance, and failures are reported back to
  /// native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

/// <summary>
/// Uses the lambda-and-rethrow pattern, handing back the raw handle of the key collection or
/// IntPtr.Zero when the override returns null.
/// </summary>
private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
  return new Func<IntPtr>(() => {
    try {
      System.IntPtr ret_ptr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      return ret_ptr;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }).Invoke();
}


/// <summary>
/// Parameter signatures used by SwigDerivedClassHasMethod. Array N describes the managed method
/// behind delegate N, and an empty array matches only the parameterless overload.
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
/// isInstanceOf, isKindOf, testAttr and putAttr each have two entries whose only difference is the
/// parameter types. These entries are what keep the overloads apart during reflection.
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
/// <summary>
/// Two-parameter signatures must list the types in declaration order, because GetMethod matches the
/// types by position.
/// </summary>
private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
private static Type[] swigMethodTypes28 = new Type[] {  };
/// <summary>
/// Callback signatures in marshaled form: wrapper objects travel as IntPtr, names as string, and
/// enum results as int.
/// </summary>
public delegate IntPtr SwigDelegateDomainmodel_RectangularTrimmedSurface_0(IntPtr protocolClass);
public delegate IntPtr SwigDelegateDomainmodel_RectangularTrimmedSurface_1();
public delegate void SwigDelegateDomainmodel_RectangularTrimmedSurface_2(IntPtr pSource);
/// <summary>
/// Returns int rather than the managed enum, matching the cast in SwigDirectorMethoddrawableType.
/// </summary>
public delegate int SwigDelegateDomainmodel_RectangularTrimmedSurface_3();
public delegate bool SwigDelegateDomainmodel_RectangularTrimmedSurface_4();
public delegate IntPtr SwigDelegateDomainmodel_RectangularTrimmedSurface_5();
public delegate void SwigDelegateDomainmodel_RectangularTrimmedSurface_6(IntPtr pGsNode);
public delegate IntPtr SwigDelegateDomainmodel_RectangularTrimmedSurface_7();
public delegate void SwigDelegateDomainmodel_RectangularTrimmedSurface_8(IntPtr arg0);
public delegate uint SwigDelegateDomainmodel_RectangularTrimmedSurface_9(IntPtr vd);
public delegate uint SwigDelegateDomainmodel_RectangularTrimmedSurface_10();
public delegate IntPtr SwigDelegateDomainmodel_RectangularTrimmedSurface_11();
public delegate bool SwigDelegateDomainmodel_RectangularTrimmedSurface_12(string entityName);
public delegate bool SwigDelegateDomainmodel_RectangularTrimmedSurface_13(IntPtr entityDef);
public delegate bool SwigDelegateDomainmodel_RectangularTrimmedSurface_14(string entityName);
public delegate bool SwigDelegateDomainmodel_RectangularTrimmedSurface_15(IntPtr entityDef);
public delegate IntPtr SwigDelegateDomainmodel_RectangularTrimmedSurface_16();
public delegate IntPtr SwigDelegateDomainmodel_RectangularTrimmedSurface_17(string attrName);
public delegate bool SwigDelegateDomainmodel_RectangularTrimmedSurface_18(string explicitAttrName);
public delegate bool SwigDelegateDomainmodel_RectangularTrimmedSurface_19(IntPtr attribute);
public delegate void SwigDelegateDomainmodel_RectangularTrimmedSurface_20();
public delegate void SwigDelegateDomainmodel_RectangularTrimmedSurface_21();
public delegate bool SwigDelegateDomainmodel_RectangularTrimmedSurface_22(string explicitAttrName, IntPtr val);
public delegate bool SwigDelegateDomainmodel_RectangularTrimmedSurface_23(IntPtr explicitAttr, IntPtr val);
public delegate void SwigDelegateDomainmodel_RectangularTrimmedSurface_24(string explicitAttrName);
public delegate int SwigDelegateDomainmodel_RectangularTrimmedSurface_25(IntPtr otherInstance);
public delegate void SwigDelegateDomainmodel_RectangularTrimmedSurface_26(IntPtr otherInstance);
public delegate bool SwigDelegateDomainmodel_RectangularTrimmedSurface_27(IntPtr otherInstance);
public delegate IntPtr SwigDelegateDomainmodel_RectangularTrimmedSurface_28();

}
}
