/*
 * Wraps a native styled item so managed code can hold and dispose it, cast other native objects to
 * it, and reach its class descriptor. It also lets managed subclasses override its virtual
 * methods. The constructor that creates a new native object checks, by reflection, which of 17
 * virtual methods the runtime type overrides. It builds a delegate for each overridden one and
 * passes all 17 slots to the native object. When native code later calls one of those slots, a
 * private SwigDirectorMethod* bridge converts the raw pointers to managed wrappers, calls the
 * virtual method, and converts the result back to a raw value.
 */
namespace QUALENIX.Step.StepGeom {
public class OdStep_OdStepContextDependentOverRidingStyledItem : OdStep_OdStepOverRidingStyledItem {
  /// <summary>
  /// Pointer to the native object as this class's own type, kept apart from the pointer the base
  /// class holds; Dispose zeroes it once the object is released.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// One field per overridable method, in the same order as swigMethodTypes0–16 and the native
  /// connect call; a field stays null when the runtime type does not override that method, and
  /// holding the delegate here keeps it reachable for as long as this wrapper lives.
  /// </summary>
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_0 swigDelegate0;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_1 swigDelegate1;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_2 swigDelegate2;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_3 swigDelegate3;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_4 swigDelegate4;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_5 swigDelegate5;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_6 swigDelegate6;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_7 swigDelegate7;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_8 swigDelegate8;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_9 swigDelegate9;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_10 swigDelegate10;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_11 swigDelegate11;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_12 swigDelegate12;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_13 swigDelegate13;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_14 swigDelegate14;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_15 swigDelegate15;
  private SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_16 swigDelegate16;

  /// <summary>
  /// The base class receives the pointer after native upcasting to its own type, while this class
  /// stores the pointer it was given; cMemoryOwn tells Dispose whether it must delete the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepContextDependentOverRidingStyledItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentOverRidingStyledItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef with a zero pointer, so native calls receive a null pointer
  /// instead of failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdStep_OdStepContextDependentOverRidingStyledItem obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so concurrent Dispose calls cannot delete the native
  /// object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated or reentrant
          // Dispose sees false and skips the delete; a non-owning wrapper only forgets its
          // pointer.
          swigCMemOwn = false;
          StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepContextDependentOverRidingStyledItem(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this block, and getCPtr then hands out
        // a zero pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base is disposed after this class has released its own pointer, and this happens even
      // when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes the native pointer of pObj (zero when pObj is null) to the native cast and wraps
  /// whatever pointer comes back.
  /// </summary>
  public static OdStep_OdStepContextDependentOverRidingStyledItem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdStep_OdStepContextDependentOverRidingStyledItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepContextDependentOverRidingStyledItem>(StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentOverRidingStyledItem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
        // Native calls record errors instead of throwing across the boundary, so each wrapper
        // checks for a pending error right after the call and rethrows it here before returning.
        if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Static: returns the native class descriptor for this type and needs no instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentOverRidingStyledItem_desc(), false, true);
        if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicitly qualified native entry is used so the
  /// native call does not dispatch back through the director slot into that override, which would
  /// recurse; otherwise the ordinary virtual native entry is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentOverRidingStyledItem_isASwigExplicitOdStep_OdStepContextDependentOverRidingStyledItem(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentOverRidingStyledItem_isA(swigCPtr), false, true);
        if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0 as the signature, to choose between
  /// the explicit and the virtual native entry; the protocol class travels as its native pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentOverRidingStyledItem_queryXSwigExplicitOdStep_OdStepContextDependentOverRidingStyledItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentOverRidingStyledItem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
        if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper, so it can be called before any managed
  /// object exists for that pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentOverRidingStyledItem_getRealClassName(ptr);
        if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Asks the native side to create the object and wraps the returned pointer, passing true as the
  /// first flag, as cast does and desc does not.
  /// </summary>
  public static OdStep_OdStepContextDependentOverRidingStyledItem createObject() {
    OdStep_OdStepContextDependentOverRidingStyledItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepContextDependentOverRidingStyledItem>(StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentOverRidingStyledItem_createObject(), true, true);
        if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Creates a new native object that this wrapper owns, checks for a pending native error, then
  /// connects the director slots; the slots can only be connected after swigCPtr has been set by
  /// the chained constructor.
  /// </summary>
  public OdStep_OdStepContextDependentOverRidingStyledItem() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepContextDependentOverRidingStyledItem(), true) {
        if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The override checks run against the runtime type, so a subclass constructor's body runs only
    // after the slots are already chosen.
    SwigDirectorConnect();
    // Hands this instance, with its delegate fields now filled, to the shared holder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Example: a subclass that overrides only draw(OdGiWorldDraw) gets swigDelegate14 set, while the
  /// other 16 fields stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_10(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_11(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_12(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_13(SwigDirectorMethodgetBlockName);
    if (SwigDerivedClassHasMethod("draw", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_14(SwigDirectorMethoddraw);
    if (SwigDerivedClassHasMethod("transformBy", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_15(SwigDirectorMethodtransformBy);
    if (SwigDerivedClassHasMethod("setStyleSettings", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_16(SwigDirectorMethodsetStyleSettings);
    // All 17 slots are passed positionally, null or not, so the order here must match the native
    // connect signature and the delegate types 0–16.
    StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentOverRidingStyledItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types on the runtime type; the
  /// result is true only when the method found is declared in a class derived from this one. A
  /// plain instance finds this class's own method or an inherited one, and IsSubclassOf returns
  /// false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepContextDependentOverRidingStyledItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for slot 0: wraps the incoming class pointer, calls the virtual queryX, and
  /// returns the raw handle of the result, or zero when the result is null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor from the managed isA override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// copyFrom, setGsNode and compose each catch every managed exception and pass it to a native
  /// thrower, so the error reaches the native caller through the native side rather than escaping
  /// into native frames as a managed exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // The three Od* types are caught in separate clauses, each passed to the same native thrower;
    // any other exception is reduced to its ToString text.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is cast to int, the type of the native slot.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// The bool goes back unchanged through the delegate's default bool marshalling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Converts the returned stub wrapper to its raw pointer and maps exceptions like copyFrom does.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      global::System.Runtime.InteropServices.HandleRef retRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return retRef.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {StepGeom_Globals.throw_native_OdError(e);throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {StepGeom_Globals.throw_native_OdError(e);throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {StepGeom_Globals.throw_native_OdError(e);throw;
    } catch (System.Exception e) {StepGeom_Globals.throw_native_exception_string(e.ToString());
// Because this bridge must return a value, each clause ends with a rethrow after handing the error
// to the native thrower; this gives every path an exit and rethrows the managed exception if the
// thrower returns.
throw;}
  }

  /// <summary>
  /// Wraps the incoming cache pointer without creating a new native object and passes it to the
  /// virtual setGsNode, with the same exception mapping as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the managed gsNode result; this bridge catches no exceptions.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and passes the flags the override returns straight back as
  /// uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// No arguments and no conversion: the uint flags go back to the native caller as they are.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Takes no arguments and returns nothing; it only runs compose and maps any exception to a
  /// native error as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodcompose() {
    try {
      compose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the file that owningStepFile reports, or zero when it returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningStepFile() {
      return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(owningStepFile()).Handle;
  }

  /// <summary>
  /// The attribute name arrives as a null-terminated UTF-16 string; the returned value wrapper is
  /// converted to its raw pointer, and exceptions are mapped, then rethrown, as in the id bridge.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName) {
    try {
      global::System.Runtime.InteropServices.HandleRef retRef = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return retRef.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {StepGeom_Globals.throw_native_OdError(e);throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {StepGeom_Globals.throw_native_OdError(e);throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {StepGeom_Globals.throw_native_OdError(e);throw;
    } catch (System.Exception e) {StepGeom_Globals.throw_native_exception_string(e.ToString());
// This rethrow gives the catch-all clause an exit, as in the id bridge.
throw;}
  }

  /// <summary>
  /// The managed string is marshalled back as a null-terminated UTF-16 string for the native
  /// caller.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    return getBlockName();
  }

  /// <summary>
  /// Wraps the world-draw pointer and returns the override's bool unchanged.
  /// </summary>
  private bool SwigDirectorMethoddraw(global::System.IntPtr pWd) {
    return draw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// Builds a matrix wrapper directly over the native matrix pointer and casts the enum result to
  /// int.
  /// </summary>
  private int SwigDirectorMethodtransformBy(global::System.IntPtr transform) {
    return (int)transformBy(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
  }

  /// <summary>
  /// Same pointer wrapping as draw, but the enum result is cast to int.
  /// </summary>
  private int SwigDirectorMethodsetStyleSettings(global::System.IntPtr pWd) {
    return (int)setStyleSettings(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// Signatures used by the override checks; entry N must match the parameter list of the method
  /// that SwigDirectorConnect tests for slot N, or GetMethod will not find the override.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };

  /// <summary>
  /// Callback signatures that native code calls: objects travel as IntPtr, enums as int, flags as
  /// uint, and strings as LPWStr, matching the bridge methods above one for one.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_1();
  public delegate void SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_3();
  public delegate bool SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_4();
  public delegate global::System.IntPtr SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_5();
  public delegate void SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_7();
  public delegate uint SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_8(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_9();
  public delegate void SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_10();
  public delegate global::System.IntPtr SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_11();
  public delegate global::System.IntPtr SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_12([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName);
  /// <summary>
  /// Slot 13 returns a string, so its return value needs the same LPWStr marshalling as its bridge
  /// method.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_13();
  public delegate bool SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_14(global::System.IntPtr pWd);
  public delegate int SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_15(global::System.IntPtr transform);
  public delegate int SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_16(global::System.IntPtr pWd);

}

}
