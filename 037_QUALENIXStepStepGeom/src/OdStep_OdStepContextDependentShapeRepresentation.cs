/*
 * Wraps a native object so managed code can use it and subclass it. Each public method passes the
 * stored native handle to an entry in StepGeom_GlobalsPINVOKE, wraps any returned pointer, and
 * rethrows any exception the native call left pending. At construction, reflection checks which of
 * 14 virtual methods a managed subclass declares, and a callback delegate is registered for each
 * one. Each callback turns raw pointers into wrappers, calls the managed method, returns raw
 * handles, and reports managed exceptions back to the native side. Dispose deletes the native
 * object only when the wrapper owns it.
 */
namespace QUALENIX.Step.StepGeom {

using System;
using System.Runtime.InteropServices;

public class OdStep_OdStepContextDependentShapeRepresentation : QUALENIX.Step.StepCore.OdStep_OdStepCachedCompound {
  /// <summary>
  /// Pointer to the native object as this class's own type, kept apart from the upcast pointer
  /// handed to the base class. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

	/// <summary>
	/// Wraps an existing native pointer. The base receives the pointer converted by the upcast
	/// entry, while swigCPtr keeps the original, so this class's native calls use the derived-type
	/// pointer. cMemoryOwn decides whether Dispose deletes the native object.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepContextDependentShapeRepresentation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null to a native entry sends a null pointer
  /// instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepContextDependentShapeRepresentation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. Clearing swigCMemOwn before the delete and zeroing the
  /// handle afterwards make a repeated Dispose skip the delete, but base.Dispose still runs on
  /// every call. A wrapper made with cMemoryOwn false only drops its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepContextDependentShapeRepresentation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hands pObj's native pointer to the native cast and wraps the result. A null pObj is sent as a
  /// zero pointer through getCPtr.
  /// </summary>
  public static OdStep_OdStepContextDependentShapeRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdStep_OdStepContextDependentShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepContextDependentShapeRepresentation>(StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Every native call in this class is followed by this check, which throws on the managed side
    // any exception the native call left pending, before a result is returned.
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance, unlike isA, which asks the wrapped native object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_desc(), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the explicit native entry when a subclass of this class declares isA with the signature
  /// in swigMethodTypes1. That is the same test under which SwigDirectorConnect registers the isA
  /// callback. Otherwise the ordinary entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_isASwigExplicitOdStep_OdStepContextDependentShapeRepresentation(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_isA(swigCPtr), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as isA, with swigMethodTypes0 matching an override that takes one OdRxClass. A
  /// null protocolClass is sent as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_queryXSwigExplicitOdStep_OdStepContextDependentShapeRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as isA and queryX, here with swigMethodTypes10. There is no return value,
  /// but a pending native exception is still thrown.
  /// </summary>
  public override void compose() {
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10)) StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_composeSwigExplicitOdStep_OdStepContextDependentShapeRepresentation(swigCPtr); else StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_compose(swigCPtr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the methods above, there is no override test, so the single native entry is always
  /// called. ext goes by its native pointer, and the integer result is cast to OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getGeomExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ext) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_getGeomExtents(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(ext));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned matrix pointer is wrapped with true as the second constructor argument.
  /// getStyledItems below passes false for its id list.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getTransformation() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_getTransformation(swigCPtr), true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectIds getStyledItems() {
    QUALENIX.Sdai.sdai.OdDAIObjectIds ret = new QUALENIX.Sdai.sdai.OdDAIObjectIds(StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_getStyledItems(swigCPtr), false);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards traits by native pointer and returns the native flags value unchanged.
  /// </summary>
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    uint ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards pWd by native pointer and returns the native boolean result.
  /// </summary>
  public override bool SubWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_SubWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer rather than a wrapper. Like the others, it throws any pending
  /// native exception before returning the string.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_getRealClassName(ptr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the object from the native createObject entry and wraps it. The parameterless constructor
  /// below instead calls new_ and then connects the callbacks itself.
  /// </summary>
  public static OdStep_OdStepContextDependentShapeRepresentation createObject() {
    OdStep_OdStepContextDependentShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepContextDependentShapeRepresentation>(StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_createObject(), true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor stores swigCPtr first, which SwigDirectorConnect needs. The pending
  /// check runs before any callbacks are registered, so a failed creation throws first. After
  /// connecting, the instance is handed to DelegateHolder.
  /// </summary>
  public OdStep_OdStepContextDependentShapeRepresentation() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepContextDependentShapeRepresentation(), true) {
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdStep_OdStepContextDependentShapeRepresentation>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMan = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction curTr = memMan.GetCurrentTransaction();
  }

  /// <summary>
  /// Creates a delegate only for each method that a subclass of this class declares; the rest stay
  /// null. Example: a subclass overriding only compose sets swigDelegate10 and leaves the other
  /// thirteen null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_10(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_11(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_12(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_13(SwigDirectorMethodgetBlockName);
    // All fourteen delegates, including the null ones, go to the native side in one call, in index
    // order 0 to 13.
    StepGeom_GlobalsPINVOKE.OdStep_OdStepContextDependentShapeRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, over public and
  /// non-public instance members. It then asks whether the declaring type derives from this class.
  /// IsSubclassOf is false for this class itself and its bases, so a plain instance gives false,
  /// while a subclass that overrides compose gives true for compose.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdStep_OdStepContextDependentShapeRepresentation));
  }

  /// <summary>
  /// Callback for queryX: wraps the incoming pointer, calls the virtual queryX (reaching the
  /// subclass override), and returns the raw handle, which is zero when the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    IntPtr __ret =  QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return __ret;
  }

  /// <summary>
  /// Returns isA's result as a raw handle, zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    IntPtr __ret =  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return __ret;
  }

  /// <summary>
  /// Managed exceptions from copyFrom are caught and passed to the native reporting helpers instead
  /// of leaving the callback. The specific input types come before OdError and Exception, because
  /// C# uses the first matching clause.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      StepGeom_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      StepGeom_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      StepGeom_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      StepGeom_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int __ret =  (int)drawableType();
    return __ret;
  }

  /// <summary>
  /// Passes isPersistent's result straight through.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool __ret =  isPersistent();
    return __ret;
  }

  /// <summary>
  /// Wrapped in a Func so every path either returns a handle or throws. After reporting to the
  /// native side, each catch rethrows, so the lambda has no path without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr __ret = new System.Func<IntPtr>(() => {
      try {
        HandleRef cPtr =  QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return cPtr.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        StepGeom_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        StepGeom_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        StepGeom_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (Exception ex) {
        StepGeom_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
}).Invoke();
    return __ret;
  }

  /// <summary>
  /// Wraps pGsNode, then calls setGsNode. Exceptions are reported to the native side in the same
  /// clause order as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      StepGeom_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      StepGeom_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      StepGeom_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      StepGeom_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// A null gsNode result becomes a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    IntPtr __ret =  QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    return __ret;
  }

  /// <summary>
  /// Wraps the viewport pointer and returns the override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint __ret =  subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return __ret;
  }

  /// <summary>
  /// Returns the override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint __ret =  subRegenSupportFlags();
    return __ret;
  }

  /// <summary>
  /// Reached when the native side calls compose on an object whose subclass overrides it.
  /// Exceptions are reported to the native side as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcompose() {
    try {
      compose();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      StepGeom_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      StepGeom_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      StepGeom_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      StepGeom_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the owning file as a raw handle, zero when null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningStepFile() {
    IntPtr __ret =  QUALENIX.Sdai.sdai.OdStepFile.getCPtr(owningStepFile()).Handle;
    return __ret;
  }

  /// <summary>
  /// attrName arrives as a wide string; the same Func and rethrow pattern as the id callback
  /// returns the value's handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr([MarshalAs(UnmanagedType.LPWStr)] string attrName) {
    IntPtr __ret = new System.Func<IntPtr>(() => {
      try {
        HandleRef cPtr =  QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return cPtr.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        StepGeom_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        StepGeom_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        StepGeom_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (Exception ex) {
        StepGeom_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
}).Invoke();
    return __ret;
  }

  /// <summary>
  /// The override's string goes back to the native side marshalled as a wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    string __ret =  getBlockName();
    return __ret;
  }

 /// <summary>
 /// Parameter types used by SwigDerivedClassHasMethod for exact overload lookup. Each array's index
 /// matches the delegate number and the method checked in SwigDirectorConnect, here queryX.
 /// </summary>
 private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
 /// <summary>
 /// An empty array matches only the parameterless overload, here isA.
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
 /// <summary>
 /// Index 12 matches getAttr taking one string.
 /// </summary>
 private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
 private static Type[] swigMethodTypes13 = new Type[] {  };
  private object locker = new object();
  /// <summary>
  /// Callback signatures use raw pointers and primitive types so the native side can call them
  /// directly. Each number matches the method index in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_1();
  public delegate void SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_10();
  public delegate IntPtr SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_11();
  /// <summary>
  /// attrName is marshalled as a wide string, matching the getAttr callback.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_12([MarshalAs(UnmanagedType.LPWStr)] string attrName);
  /// <summary>
  /// The return value is marshalled as a wide string, matching the getBlockName callback.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_13();
  public delegate void SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_2(IntPtr pSource);
  public delegate int SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_3();
  public delegate bool SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_4();
  public delegate IntPtr SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_5();
  public delegate void SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_7();
  public delegate uint SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_8(IntPtr vd);
  public delegate uint SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_9();
  /// <summary>
  /// The fields keep every registered delegate referenced for the wrapper's lifetime, so the
  /// garbage collector does not reclaim a callback the native side still holds. Unregistered slots
  /// stay null.
  /// </summary>
  private SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_0 swigDelegate0;
  private SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_1 swigDelegate1;
  private SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_2 swigDelegate2;
  private SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_3 swigDelegate3;
  private SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_4 swigDelegate4;
  private SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_5 swigDelegate5;
  private SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_6 swigDelegate6;
  private SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_7 swigDelegate7;
  private SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_8 swigDelegate8;
  private SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_9 swigDelegate9;
  private SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_10 swigDelegate10;
  private SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_11 swigDelegate11;
  private SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_12 swigDelegate12;
  private SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_13 swigDelegate13;
}

}
