/*
 * Wraps a native overriding-styled-item object so managed code can use it and managed subclasses
 * can override its virtual methods. Static and instance methods forward to StepGeom_GlobalsPINVOKE
 * entry points with the held native handle, then rethrow any error the native call left pending.
 * The parameterless constructor creates a native object this wrapper owns and then connects
 * director delegates. For each of seventeen virtual methods, reflection checks whether the runtime
 * type overrides it, and only overridden methods get a delegate that native code can call back
 * into. Each callback turns raw native pointers into managed wrappers, calls the virtual method,
 * and hands back a raw handle or plain value.
 */
namespace QUALENIX.Step.StepGeom {

using System;
using System.Runtime.InteropServices;

public class OdStep_OdStepOverRidingStyledItem : OdStep_OdStepStyledItem {
  /// <summary>
  /// Pointer to the native object as this class's own entry points expect it; the base class was
  /// given the upcast pointer instead, so each level resets its own copy on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One slot per overridable method, numbered like swigMethodTypes0 to swigMethodTypes16. A slot
  /// stays null unless SwigDirectorConnect finds an override. Keeping the delegate in a field keeps
  /// it reachable, and that matters because the function pointer marshalled to native code for a
  /// delegate is valid only while the delegate is alive.
  /// </summary>
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_0 swigDelegate0;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_1 swigDelegate1;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_2 swigDelegate2;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_3 swigDelegate3;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_4 swigDelegate4;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_5 swigDelegate5;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_6 swigDelegate6;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_7 swigDelegate7;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_8 swigDelegate8;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_9 swigDelegate9;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_10 swigDelegate10;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_11 swigDelegate11;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_12 swigDelegate12;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_13 swigDelegate13;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_14 swigDelegate14;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_15 swigDelegate15;
  private SwigDelegateOdStep_OdStepOverRidingStyledItem_16 swigDelegate16;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepOverRidingStyledItem(IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepOverRidingStyledItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepOverRidingStyledItem obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer instead
    // of this line dereferencing null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already released, so a second Dispose skips straight to
      // base cleanup.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so nothing at this level can delete
          // the same native object twice; a non-owning wrapper only drops its handle.
          swigCMemOwn = false;
          StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepOverRidingStyledItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs after this class has released its own pointer, still under the same
      // lock.
      base.Dispose(disposing);
    }
  }

  public new static OdStep_OdStepOverRidingStyledItem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdStep_OdStepOverRidingStyledItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepOverRidingStyledItem>(StepGeom_GlobalsPINVOKE.OdStep_OdStepOverRidingStyledItem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native failures are recorded as a pending exception instead of crossing the boundary; each
    // wrapper checks right after the native call and rethrows before returning the result.
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepOverRidingStyledItem_desc(), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry point is chosen so that native
    // code runs this class's own implementation rather than dispatching back through the director
    // to the override, which would call itself again.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepOverRidingStyledItem_isASwigExplicitOdStep_OdStepOverRidingStyledItem(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepOverRidingStyledItem_isA(swigCPtr)), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as in isA: for example, a subclass whose queryX override calls base.queryX
    // arrives here with a derived runtime type, so the explicit entry point is used for it.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepOverRidingStyledItem_queryXSwigExplicitOdStep_OdStepOverRidingStyledItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepOverRidingStyledItem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Works from a raw pointer, so a class name can be read before any wrapper exists for that
    // pointer.
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepOverRidingStyledItem_getRealClassName(ptr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdStep_OdStepOverRidingStyledItem createObject() {
    // Unlike the parameterless constructor, this path does not call SwigDirectorConnect, so no
    // override delegates are registered for the returned object.
    OdStep_OdStepOverRidingStyledItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepOverRidingStyledItem>(StepGeom_GlobalsPINVOKE.OdStep_OdStepOverRidingStyledItem_createObject(), true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The native object is created with ownership set, so Dispose deletes it.
  /// </summary>
  public OdStep_OdStepOverRidingStyledItem() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepOverRidingStyledItem(), true) {
    // The check comes first, so a failed native construction throws before any delegates are
    // registered.
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connection has to come after the constructor chain, because director_connect uses swigCPtr,
    // which that chain sets.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for methods the runtime type actually overrides. On a plain instance of
  /// this class every check is false, and all slots stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_10(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_11(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_12(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_13(SwigDirectorMethodgetBlockName);
    if (SwigDerivedClassHasMethod("draw", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_14(SwigDirectorMethoddraw);
    if (SwigDerivedClassHasMethod("transformBy", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_15(SwigDirectorMethodtransformBy);
    if (SwigDerivedClassHasMethod("setStyleSettings", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdStep_OdStepOverRidingStyledItem_16(SwigDirectorMethodsetStyleSettings);
    // The slots are passed strictly in index order 0 to 16, matching the native parameter list; a
    // null slot is marshalled as a null function pointer.
    StepGeom_GlobalsPINVOKE.OdStep_OdStepOverRidingStyledItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup matches the exact parameter list from the matching swigMethodTypes array, across
    // public and non-public instance methods, so an overload with different parameters is not
    // picked up.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so the result is true only when the declaring
    // type is strictly derived. Example: a Derived class overriding draw(OdGiWorldDraw) yields
    // Derived.draw, whose declaring type Derived is a subclass, giving true; without that override
    // the declaring type is this class or a base, giving false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepOverRidingStyledItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer, runs the managed queryX override, and returns the raw handle
  /// of the object it produced.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks that return nothing convert any managed exception into a native error here, so it is
  /// not left to unwind through native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
    this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // An OdError-family exception is passed on as itself, so native code receives the error
      // object rather than just text.
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      // Any other managed exception is reduced to its ToString text before being raised natively.
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The managed enum result is sent to native code as its underlying int value.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// This callback must return a pointer, so each catch path ends by rethrowing after raising the
  /// native error; that way every path either returns or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::System.Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
    // The native cache pointer is wrapped before calling the managed setGsNode, and errors are
    // converted the same way as in the copyFrom callback.
    setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of whatever cache object the managed gsNode override reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The viewport-draw pointer is wrapped for the override, and its flag word is returned
    // unchanged.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// compose takes and returns nothing, so the only marshalling work here is converting exceptions.
  /// </summary>
  private void SwigDirectorMethodcompose() {
    try {
    compose();
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodowningStepFile() {
    // Hands native code the raw handle of the step file reported by the override.
    return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(owningStepFile()).Handle;
  }

  /// <summary>
  /// attrName arrives as a null-terminated wide-character string, matching the delegate's
  /// marshalling attribute; the resulting value's raw handle goes back to the caller.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::System.Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    return getBlockName();
  }

  private bool SwigDirectorMethoddraw(IntPtr pWd) {
    // The world-draw pointer is wrapped before the managed draw override sees it, and its bool
    // result is passed straight back.
    return draw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  private int SwigDirectorMethodtransformBy(IntPtr transform) {
    // The native matrix pointer is wrapped in a new OdGeMatrix3d for the override, and the
    // returned enum goes back as an int.
    return (int)transformBy(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
  }

  private int SwigDirectorMethodsetStyleSettings(IntPtr pWd) {
    // Same shape as the draw callback, except that the enum result is returned as its int value.
    return (int)setStyleSettings(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod, indexed like the delegate slots. Each list
  /// must match the override signature exactly, or the reflection lookup will not find it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, here isA().
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };

  /// <summary>
  /// Callback signatures seen from the native side: object arguments and results are raw pointers,
  /// and enums are ints.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepOverRidingStyledItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStep_OdStepOverRidingStyledItem_1();
  public delegate void SwigDelegateOdStep_OdStepOverRidingStyledItem_2(IntPtr pSource);
  public delegate int SwigDelegateOdStep_OdStepOverRidingStyledItem_3();
  public delegate bool SwigDelegateOdStep_OdStepOverRidingStyledItem_4();
  public delegate IntPtr SwigDelegateOdStep_OdStepOverRidingStyledItem_5();
  public delegate void SwigDelegateOdStep_OdStepOverRidingStyledItem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdStep_OdStepOverRidingStyledItem_7();
  public delegate uint SwigDelegateOdStep_OdStepOverRidingStyledItem_8(IntPtr vd);
  public delegate uint SwigDelegateOdStep_OdStepOverRidingStyledItem_9();
  public delegate void SwigDelegateOdStep_OdStepOverRidingStyledItem_10();
  public delegate IntPtr SwigDelegateOdStep_OdStepOverRidingStyledItem_11();
  /// <summary>
  /// Both the string parameter here and the string result of the next delegate use wide-character
  /// marshalling, matching the attributes on the getAttr and getBlockName callbacks.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepOverRidingStyledItem_12([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStep_OdStepOverRidingStyledItem_13();
  public delegate bool SwigDelegateOdStep_OdStepOverRidingStyledItem_14(IntPtr pWd);
  public delegate int SwigDelegateOdStep_OdStepOverRidingStyledItem_15(IntPtr transform);
  public delegate int SwigDelegateOdStep_OdStepOverRidingStyledItem_16(IntPtr pWd);
}

}
