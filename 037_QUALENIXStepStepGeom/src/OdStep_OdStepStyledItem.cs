/*
 * Wraps a native styled STEP representation item so that managed code can call it and so that
 * managed subclasses can override its virtual methods. Calls from managed code go through
 * StepGeom_GlobalsPINVOKE, and after each one a pending native exception is rethrown in managed
 * code. The parameterless constructor creates an owned native object and then wires the callbacks:
 * for each method a managed subclass overrides, a delegate is built and handed to the native
 * object. When native code calls such a method, it enters one of the private SwigDirectorMethod
 * adapters, which turn raw pointers into managed wrappers and call the managed override. Dispose
 * releases the native object, but only when this wrapper owns it.
 */
namespace QUALENIX.Step.StepGeom {
public class OdStep_OdStepStyledItem : OdStep_OdStepRepresentationItem {
  /// <summary>
  /// Raw native pointer for this class. The base class receives the upcast pointer instead, so the
  /// two can differ.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegates stay in these fields so they remain reachable from this object for as long as native
  /// code may call them. A field stays null when the subclass does not override the matching
  /// method.
  /// </summary>
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_0 swigDelegate0;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_1 swigDelegate1;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_2 swigDelegate2;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_3 swigDelegate3;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_4 swigDelegate4;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_5 swigDelegate5;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_6 swigDelegate6;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_7 swigDelegate7;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_8 swigDelegate8;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_9 swigDelegate9;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_10 swigDelegate10;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_11 swigDelegate11;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_12 swigDelegate12;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_13 swigDelegate13;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_14 swigDelegate14;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_15 swigDelegate15;
  private OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_16 swigDelegate16;
  private object locker = new object();

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepStyledItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdStep_OdStepStyledItem obj) {
    return (obj == null) ? new
  global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A handle that is already zero means an earlier Dispose or a null wrapper, so the native
      // delete is skipped. base.Dispose is still called in every case.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose on this path
          // cannot delete the native object twice.
          swigCMemOwn = false;
          StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepStyledItem(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object, so later calls cannot
        // reach a pointer that may have been freed elsewhere.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdStep_OdStepStyledItem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast returns a pointer typed as this class for the given object. It is wrapped
    // with flags true, true, the same flags createObject uses; desc, isA and queryX pass false as
    // the second flag instead.
    global::System.IntPtr cPtr = StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    OdStep_OdStepStyledItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepStyledItem>(cPtr, true, true);
    // This check follows every native call in the file: an exception recorded on the native side
    // during the call is retrieved and thrown here, after the result has been wrapped.
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the class descriptor for this type as a static call, without needing an instance.
    // isA, by contrast, is virtual and can be overridden.
    global::System.IntPtr cPtr = StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the native object calls back into that override. So
    // the explicit entry point is used here, which runs the native class's own implementation
    // instead of dispatching back into managed code and looping.
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_isASwigExplicitOdStep_OdStepStyledItem(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as in isA: the explicit entry point is used when a subclass overrides queryX.
    // protocolClass is passed as its handle, or as a zero handle when it is null.
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_queryXSwigExplicitOdStep_OdStepStyledItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void compose() {
    // compose has no return value; besides the explicit-or-virtual choice, only the
    // pending-exception check follows.
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10)) StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_composeSwigExplicitOdStep_OdStepStyledItem(swigCPtr); else StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_compose(swigCPtr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setStyleSettings(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    // The native result arrives as an int and is cast to OdResult on return. The explicit entry
    // point is chosen when a subclass overrides setStyleSettings, matching swigMethodTypes16.
    int ret = (SwigDerivedClassHasMethod("setStyleSettings", swigMethodTypes16)) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_setStyleSettingsSwigExplicitOdStep_OdStepStyledItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_setStyleSettings(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override bool draw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    // Uses the same dispatch pattern, with draw matched by reflection against swigMethodTypes14, a
    // single OdGiWorldDraw parameter.
    bool ret = (SwigDerivedClassHasMethod("draw", swigMethodTypes14)) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_drawSwigExplicitOdStep_OdStepStyledItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_draw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    // No override check is made here: SubSetAttributes has no delegate in SwigDirectorConnect, so
    // it always calls the native function directly.
    uint ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Takes a raw pointer rather than an instance, so it can name the native class of any pointer
    // passed to it.
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_getRealClassName(ptr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdStep_OdStepStyledItem createObject() {
    // Creates a native object through the factory function. The result is wrapped with the same
    // flags as cast.
    global::System.IntPtr cPtr = StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_createObject();
    OdStep_OdStepStyledItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepStyledItem>(cPtr, true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership set to true, so Dispose deletes the native
  /// object this call creates.
  /// </summary>
  public OdStep_OdStepStyledItem() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepStyledItem(), true) {
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because the connect call passes
    // that handle to native code.
    SwigDirectorConnect();
    // Registers this instance with DelegateHolder right after its delegates have been created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdStep_OdStepStyledItem>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memTransManager = memManager.GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // Each check builds a delegate only for a method the runtime type overrides. For example, a
    // subclass that overrides just draw ends up with only swigDelegate14 set, and all other fields
    // stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepStyledItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepStyledItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepStyledItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepStyledItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepStyledItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepStyledItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepStyledItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepStyledItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepStyledItem_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepStyledItem_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepStyledItem_10(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepStyledItem_11(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepStyledItem_12(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepStyledItem_13(SwigDirectorMethodgetBlockName);
    if (SwigDerivedClassHasMethod("draw", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdStep_OdStepStyledItem_14(SwigDirectorMethoddraw);
    if (SwigDerivedClassHasMethod("transformBy", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdStep_OdStepStyledItem_15(SwigDirectorMethodtransformBy);
    if (SwigDerivedClassHasMethod("setStyleSettings", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdStep_OdStepStyledItem_16(SwigDirectorMethodsetStyleSettings);
    // All seventeen delegates, including the null ones, are passed in fixed order 0 to 16.
    // Reordering them would bind callbacks to the wrong native methods.
    StepGeom_GlobalsPINVOKE.OdStep_OdStepStyledItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Finds an instance method, public or not, by name and exact parameter types. The Type arrays
    // must match the override's signature, or a different overload is found.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdStep_OdStepStyledItem itself, so a plain instance reports no
    // overrides. A subclass MyItem that overrides draw gets MyItem as the declaring type, so the
    // result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepStyledItem));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // The native protocol class pointer is wrapped with flags false, false, the same flags used by
    // every callback adapter here. The handle of the managed result goes back to native code, or
    // zero when the result is null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The catch clauses are tested in order, so the most specific error types come first.
  /// OdError-based errors are passed to throw_native_OdError, and any other exception is passed on
  /// as its text through throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
    copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	StepGeom_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
	StepGeom_Globals.throw_native_exception_string(e.ToString());
    }

  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result crosses the native boundary as an int, which matches delegate type 3.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private global::System.IntPtr SwigDirectorMethodid() {
    // A value-returning lambda has to return or throw on every path, so each catch ends in a throw
    // after the native error call.
    return new System.Func<global::System.IntPtr>(()=>  { try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e); 
      throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e); 
      throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e); 
      throw e;
  } catch(global::System.Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
      throw e;
  }
}).Invoke();

  }

  /// <summary>
  /// Wraps the incoming cache pointer and passes it to the virtual setGsNode. It handles errors the
  /// same way as copyFrom.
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
    } catch(global::System.Exception e) {
	StepGeom_Globals.throw_native_exception_string(e.ToString());
    }

  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    // Returns the handle of the managed cache object, which is zero when gsNode returns null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    // The viewport draw pointer is wrapped before the override is called; the flags go back
    // unchanged as a uint.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodcompose() {
    // This callback runs only when a subclass overrides compose. Calling compose here therefore
    // reaches that override, and its exceptions are sent to native code instead of escaping across
    // the boundary.
    try { compose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	StepGeom_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
	StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodowningStepFile() {
    // Returns the handle of the owning file object from a different namespace; the getCPtr call
    // returns a zero handle when that object is null.
    return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(owningStepFile()).Handle;
  }

  /// <summary>
  /// attrName arrives from native code as a wide string marshalled as LPWStr. The resulting value's
  /// handle goes back through the same catch-and-throw lambda that id uses.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName) {
    return new System.Func<global::System.IntPtr>(()=>  { try { return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e); 
      throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e); 
      throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e); 
      throw e;
  } catch(global::System.Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
      throw e;
  }
}).Invoke();

  }

  /// <summary>
  /// The managed string is marshalled back to native code as a wide string, matching the attribute
  /// on delegate type 13.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    return getBlockName();
  }

  private bool SwigDirectorMethoddraw(global::System.IntPtr pWd) {
    // The world draw pointer is wrapped and passed to the overridden draw, and its bool result
    // goes back unchanged.
    return draw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  private int SwigDirectorMethodtransformBy(global::System.IntPtr transform) {
    // The native matrix pointer is wrapped in a new OdGeMatrix3d with false as its second
    // argument, and the result code is returned as an int.
    return (int)transformBy(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
  }

  private int SwigDirectorMethodsetStyleSettings(global::System.IntPtr pWd) {
    // Converts the OdResult from the overridden setStyleSettings back to an int for native code.
    // This is the reverse of the cast in the public setStyleSettings.
    return (int)setStyleSettings(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }


  /// <summary>
  /// Parameter signatures for the reflection lookups, where index n matches delegate n and
  /// swigDelegate n. Static initializers finish before any instance is built, so they are ready
  /// before the constructor uses them.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  /// <summary>
  /// Native-facing callback signatures: object arguments and results cross as IntPtr, enums as int,
  /// and strings as LPWStr. Their order must match the parameters of
  /// OdStep_OdStepStyledItem_director_connect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdStep_OdStepStyledItem_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdStep_OdStepStyledItem_1();
  public delegate void SwigDelegateOdStep_OdStepStyledItem_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdStep_OdStepStyledItem_3();
  public delegate bool SwigDelegateOdStep_OdStepStyledItem_4();
  public delegate global::System.IntPtr SwigDelegateOdStep_OdStepStyledItem_5();
  public delegate void SwigDelegateOdStep_OdStepStyledItem_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateOdStep_OdStepStyledItem_7();
  public delegate uint SwigDelegateOdStep_OdStepStyledItem_8(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdStep_OdStepStyledItem_9();
  public delegate void SwigDelegateOdStep_OdStepStyledItem_10();
  public delegate global::System.IntPtr SwigDelegateOdStep_OdStepStyledItem_11();
  public delegate global::System.IntPtr SwigDelegateOdStep_OdStepStyledItem_12([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStep_OdStepStyledItem_13();
  public delegate bool SwigDelegateOdStep_OdStepStyledItem_14(global::System.IntPtr pWd);
  public delegate int SwigDelegateOdStep_OdStepStyledItem_15(global::System.IntPtr transform);
  public delegate int SwigDelegateOdStep_OdStepStyledItem_16(global::System.IntPtr pWd);
}
}
