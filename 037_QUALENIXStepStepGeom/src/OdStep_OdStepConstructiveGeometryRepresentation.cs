/*
 * Wraps a native STEP constructive-geometry representation object so managed code can call it, and
 * lets managed subclasses override some of its virtual methods. Each wrapper method passes the
 * stored native handle to a StepGeom_GlobalsPINVOKE entry point and, once the call returns,
 * rethrows any exception the native side left pending. The parameterless constructor creates and
 * owns a native object, then connects fourteen callback delegates for the methods a subclass
 * actually overrides, so native virtual calls can reach managed code. Reflection over exact
 * parameter-type arrays decides both which delegates are connected and which native entry point
 * isA, queryX and compose use.
 */
namespace QUALENIX.Step.StepGeom {
    using System;
    using System.Runtime.InteropServices;
    
public class OdStep_OdStepConstructiveGeometryRepresentation : global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentation {
  /// <summary>
  /// Handle typed for this class, kept apart from the upcast pointer given to the base; it is
  /// zeroed in Dispose, which is how a second Dispose call sees there is nothing left to free.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepConstructiveGeometryRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepConstructiveGeometryRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepConstructiveGeometryRepresentation obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both seeing a non-zero handle and deleting
    // the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete runs, so a re-entrant Dispose
          // during deletion cannot issue a second delete.
          swigCMemOwn = false;
          StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepConstructiveGeometryRepresentation(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the memory, so a non-owning
        // wrapper also stops handing out the pointer after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs after this class has released its pointer, letting the base class release its own
      // state last.
      base.Dispose(disposing);
    }
  }

  public static OdStep_OdStepConstructiveGeometryRepresentation cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The argument is turned into its native handle, cast on the native side, and the result is
    // wrapped as this type.
    OdStep_OdStepConstructiveGeometryRepresentation ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepConstructiveGeometryRepresentation>(StepGeom_GlobalsPINVOKE.OdStep_OdStepConstructiveGeometryRepresentation_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are recorded as pending instead of crossing the interop boundary; this check
    // turns them into a managed exception before the result is used.
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the class descriptor for this type itself, unlike isA, which reports the runtime
    // class of a given instance.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepConstructiveGeometryRepresentation_desc(), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit native entry runs only this class's own
    // native implementation. Going through the ordinary virtual entry would reach the connected
    // delegate and call the managed override again, so a subclass override calling base.isA()
    // would recurse without end.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepConstructiveGeometryRepresentation_isASwigExplicitOdStep_OdStepConstructiveGeometryRepresentation(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepConstructiveGeometryRepresentation_isA(swigCPtr)), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as in isA: with a managed override present, the explicit entry point keeps a
    // base.queryX call from looping back into the override through the delegate.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepConstructiveGeometryRepresentation_queryXSwigExplicitOdStep_OdStepConstructiveGeometryRepresentation(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepConstructiveGeometryRepresentation_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void compose() {
    // Follows the same override check as isA, using the empty parameter list in swigMethodTypes10
    // to find the parameterless compose.
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10)) StepGeom_GlobalsPINVOKE.OdStep_OdStepConstructiveGeometryRepresentation_composeSwigExplicitOdStep_OdStepConstructiveGeometryRepresentation(swigCPtr); else StepGeom_GlobalsPINVOKE.OdStep_OdStepConstructiveGeometryRepresentation_compose(swigCPtr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::QUALENIX.Sdai.sdai.OdDAIObjectIds associatedDraughtingCallouts() {
    // Wraps the native collection of object ids returned for this representation's associated
    // draughting callouts.
    global::QUALENIX.Sdai.sdai.OdDAIObjectIds ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectIds(StepGeom_GlobalsPINVOKE.OdStep_OdStepConstructiveGeometryRepresentation_associatedDraughtingCallouts(swigCPtr), false);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool SubWorldDraw(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    // Calls the native implementation directly, with no check for a managed override, because
    // SubWorldDraw has no delegate in SwigDirectorConnect.
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepConstructiveGeometryRepresentation_SubWorldDraw(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint SubSetAttributes(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    // As with SubWorldDraw, the call always goes straight to the native implementation and returns
    // its flag value unchanged.
    uint ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepConstructiveGeometryRepresentation_SubSetAttributes(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Works on a raw pointer rather than an instance, so it can name the native class before any
    // wrapper exists.
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepConstructiveGeometryRepresentation_getRealClassName(ptr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdStep_OdStepConstructiveGeometryRepresentation createObject() {
    // Native factory path; unlike the parameterless constructor, it does not call
    // SwigDirectorConnect, so overrides in a subclass are not connected by this route.
    OdStep_OdStepConstructiveGeometryRepresentation ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepConstructiveGeometryRepresentation>(StepGeom_GlobalsPINVOKE.OdStep_OdStepConstructiveGeometryRepresentation_createObject(), true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Creates a new native object and marks this wrapper as its owner, so Dispose will delete it.
  /// </summary>
  public OdStep_OdStepConstructiveGeometryRepresentation() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepConstructiveGeometryRepresentation(), true) {
    // Checked before SwigDirectorConnect so that a failed native construction is reported before
    // any delegates are created.
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because the connect call passes swigCPtr to native
    // code.
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdStep_OdStepConstructiveGeometryRepresentation>(this);
    var mm = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mm.GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // Each delegate is created only when the matching method is overridden below this class; for a
    // plain instance every delegate stays null. The fields keep the created delegates referenced
    // for as long as this wrapper lives.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_10(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_11(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_12(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_13(SwigDirectorMethodgetBlockName);
    // All fourteen delegates are passed in index order, including the null ones; that order must
    // match the parameter order of the native connect function.
    StepGeom_GlobalsPINVOKE.OdStep_OdStepConstructiveGeometryRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the most-derived public or non-public instance method with exactly the given
    // parameter types.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false for the class itself, so the answer is true only when the method
    // is declared in a subclass. For a subclass overriding isA, DeclaringType is that subclass and
    // the result is true; for a plain instance it is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepConstructiveGeometryRepresentation));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Called from native code: the incoming pointer is wrapped as a class descriptor, the managed
    // queryX runs, and the handle of its result goes back to native code, a zero handle when the
    // result is null.
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the native handle of whatever class descriptor the managed isA override reports.
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions are caught here so none escapes into the native caller; each one is forwarded to
    // native code instead.
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The managed enum result is passed to native code as its underlying int value.
    return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Calls isPersistent as declared on OdDAI_OdCompound and hands the bool back to native code.
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).isPersistent();
  }

  /// <summary>
  /// The returned stub is converted to its raw handle. After forwarding an exception, each handler
  /// rethrows it, which also gives every path an exit, since there is no value to return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    { try { HandleRef retCpp = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).id()); return retCpp.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __swigEx) { StepGeom_Globals.throw_native_OdError(__swigEx); throw __swigEx; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __swigEx) { StepGeom_Globals.throw_native_OdError(__swigEx); throw __swigEx; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError __swigEx) { StepGeom_Globals.throw_native_OdError(__swigEx); throw __swigEx; } catch (Exception __swigEx) { StepGeom_Globals.throw_native_exception_string(__swigEx.ToString()); throw __swigEx; } };
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    // Wraps the incoming pointer as a cache object before calling setGsNode; errors are forwarded
    // to native code rather than rethrown, since this callback returns nothing.
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // A null cache from gsNode comes back to native code as a zero handle through getCPtr.
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Wraps the native viewport-draw pointer and returns the flag value computed by the managed
    // method unchanged.
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Takes no arguments; the flag value comes straight from the managed subRegenSupportFlags.
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private void SwigDirectorMethodcompose() {
    // Reached only when a subclass overrides compose, because the delegate is created under that
    // same condition.
    try {
      ((global::QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).compose();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodowningStepFile() {
    // Returns the handle of the owning STEP file, zero if the managed method returns null.
    return global::QUALENIX.Sdai.sdai.OdStepFile.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).owningStepFile()).Handle;
  }

  /// <summary>
  /// The attribute name arrives as a null-terminated UTF-16 string. Its value is returned as a
  /// native handle, and exceptions are forwarded and then rethrown as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] global::System.String attrName) {
    { try { HandleRef retCpp = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Step.StepCore.OdStep_OdStepCompound)this).getAttr(attrName)); return retCpp.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __swigEx) { StepGeom_Globals.throw_native_OdError(__swigEx); throw __swigEx; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __swigEx) { StepGeom_Globals.throw_native_OdError(__swigEx); throw __swigEx; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError __swigEx) { StepGeom_Globals.throw_native_OdError(__swigEx); throw __swigEx; } catch (Exception __swigEx) { StepGeom_Globals.throw_native_exception_string(__swigEx.ToString()); throw __swigEx; } };
  }

  /// <summary>
  /// The block name is marshalled back to native code as a UTF-16 string.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    return ((global::QUALENIX.Step.StepCore.OdStep_OdStepCompound)this).getBlockName();
  }

  /// <summary>
  /// The delegate types fix the native callback signatures; the number in each name matches the
  /// delegate field, the swigMethodTypes array and the connect argument at the same position.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_1();
  public delegate void SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_2(IntPtr pSource);
  public delegate int SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_3();
  public delegate bool SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_4();
  public delegate IntPtr SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_5();
  public delegate void SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_7();
  public delegate uint SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_8(IntPtr vd);
  public delegate uint SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_9();
  public delegate void SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_10();
  public delegate IntPtr SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_11();
  /// <summary>
  /// The string parameter uses the same UTF-16 marshalling as SwigDirectorMethodgetAttr, and the
  /// two signatures must agree.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_12([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] global::System.String attrName);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_13();

  /// <summary>
  /// These fields hold the delegates passed to native code; a delegate that is no longer referenced
  /// can be collected while native code still holds its callback.
  /// </summary>
  private SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_0 swigDelegate0;
  private SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_1 swigDelegate1;
  private SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_2 swigDelegate2;
  private SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_3 swigDelegate3;
  private SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_4 swigDelegate4;
  private SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_5 swigDelegate5;
  private SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_6 swigDelegate6;
  private SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_7 swigDelegate7;
  private SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_8 swigDelegate8;
  private SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_9 swigDelegate9;
  private SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_10 swigDelegate10;
  private SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_11 swigDelegate11;
  private SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_12 swigDelegate12;
  private SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_13 swigDelegate13;

  /// <summary>
  /// Parameter-type lists for the reflection lookup; an empty array selects the parameterless
  /// overload of the named method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  /// <summary>
  /// Matches getAttr's single string parameter, so an overload with a different signature is not
  /// counted as an override.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(global::System.String) };
  private static Type[] swigMethodTypes13 = new Type[]{  };
}

}
