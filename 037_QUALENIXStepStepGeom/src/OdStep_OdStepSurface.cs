/*
 * Wraps a native surface entity in a managed class so that calls, object ownership and virtual
 * dispatch cross the interop boundary in both directions. Going out, each public method passes the
 * stored native handle to a P/Invoke entry point, wraps any returned pointer, and then rethrows
 * any exception the native call left pending. Coming in, the public constructor inspects the
 * runtime type by reflection and creates a callback delegate for each of the eighteen listed
 * methods that a subclass overrides. It registers those delegates with the native object, so
 * native calls reach the SwigDirectorMethod handlers. The handlers turn raw pointers into managed
 * wrappers, call the managed virtual method, and hand results or exceptions back to native code.
 */
namespace QUALENIX.Step.StepGeom {

using System;
using System.Runtime.InteropServices;

public class OdStep_OdStepSurface : OdStep_OdStepGeometricRepresentationItem {
  /// <summary>
  /// Pointer to this class's native object. The base class gets an upcast pointer instead.
  /// HandleRef keeps this wrapper reachable until each P/Invoke call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field is set only when the matching method is overridden. The fields keep the
  /// delegates alive for the object's lifetime, because native code holds only function pointers to
  /// them, and a collected delegate would leave native code calling into freed memory.
  /// </summary>
  private SwigDelegateOdStep_OdStepSurface_0 swigDelegate0;
  private SwigDelegateOdStep_OdStepSurface_1 swigDelegate1;
  private SwigDelegateOdStep_OdStepSurface_2 swigDelegate2;
  private SwigDelegateOdStep_OdStepSurface_3 swigDelegate3;
  private SwigDelegateOdStep_OdStepSurface_4 swigDelegate4;
  private SwigDelegateOdStep_OdStepSurface_5 swigDelegate5;
  private SwigDelegateOdStep_OdStepSurface_6 swigDelegate6;
  private SwigDelegateOdStep_OdStepSurface_7 swigDelegate7;
  private SwigDelegateOdStep_OdStepSurface_8 swigDelegate8;
  private SwigDelegateOdStep_OdStepSurface_9 swigDelegate9;
  private SwigDelegateOdStep_OdStepSurface_10 swigDelegate10;
  private SwigDelegateOdStep_OdStepSurface_11 swigDelegate11;
  private SwigDelegateOdStep_OdStepSurface_12 swigDelegate12;
  private SwigDelegateOdStep_OdStepSurface_13 swigDelegate13;
  private SwigDelegateOdStep_OdStepSurface_14 swigDelegate14;
  private SwigDelegateOdStep_OdStepSurface_15 swigDelegate15;
  private SwigDelegateOdStep_OdStepSurface_16 swigDelegate16;
  private SwigDelegateOdStep_OdStepSurface_17 swigDelegate17;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without connecting director callbacks. cMemoryOwn decides
  /// whether Dispose deletes the native object. The base constructor receives the pointer upcast to
  /// its own type, while swigCPtr keeps the original pointer for this class's entry points.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepSurface(IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object is already disposed, so repeated Dispose calls skip the
      // native delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so no later path can delete the same
          // native object again.
          swigCMemOwn = false;
          StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class's own cleanup is reached on
      // every call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the resulting pointer. A null pObj is
  /// passed as a zero handle through getCPtr.
  /// </summary>
  public static OdStep_OdStepSurface cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdStep_OdStepSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepSurface>(StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),true ,true); 
    // Native errors raised during the call are recorded, not thrown across the boundary. This
    // check rethrows them as managed exceptions and discards ret, and every entry point in the
    // class repeats it right after its native call.
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: returns the class descriptor of this type itself. isA returns the descriptor of the
  /// runtime object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_desc(),false ,true); 
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point runs this class's native
  /// implementation directly. The normal entry would dispatch back through the director into the
  /// managed override and loop.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_isASwigExplicitOdStep_OdStepSurface(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_isA(swigCPtr)),false ,true); 
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice between the explicit and the normal entry point as isA. The protocol
  /// class is passed as its raw handle, and null becomes zero.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_queryXSwigExplicitOdStep_OdStepSurface(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))),false ,true); 
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is cast straight to the enum, with no wrapper object or ownership involved.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGe_EntityId entityId() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGe_EntityId ret = (QUALENIX.Kernel.TD_RootIntegrated.OdGe_EntityId)StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_entityId(swigCPtr); 
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Differs from getGeSurface only in the second flag passed to GetObject, true here and false
  /// there. Keep the two flags distinct when editing either method.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface getGeSurfaceCopy() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface>(StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_getGeSurfaceCopy(swigCPtr),true ,false); 
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface getGeSurface() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface>(StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_getGeSurface(swigCPtr),false ,false); 
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the explicit entry point when a subclass overrides draw, so the native base drawing code
  /// does not re-enter the override.
  /// </summary>
  public override bool draw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = (SwigDerivedClassHasMethod("draw", swigMethodTypes14) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_drawSwigExplicitOdStep_OdStepSurface(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_draw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd))); 
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new managed variant around the native result on each call, so repeated calls return
  /// distinct wrapper objects.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant getVisualRepresentation() {
    QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant ret = new QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant(StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_getVisualRepresentation(swigCPtr), true); 
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the brep supplied by the caller and reports success as a bool. A null brep is passed as
  /// a zero handle.
  /// </summary>
  public bool getVisualRepresentationAsBrep(QUALENIX.Kernel.TD_RootIntegrated.OdBrBrep brep) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_getVisualRepresentationAsBrep(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBrBrep.getCPtr(brep)); 
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected virtual, so subclasses can override it. An override is reported to native code
  /// through delegate 17, and the explicit entry point then keeps this base call from looping back
  /// into it.
  /// </summary>
  protected virtual void createVisualRepresentation() {
    if (SwigDerivedClassHasMethod("createVisualRepresentation", swigMethodTypes17)) StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_createVisualRepresentationSwigExplicitOdStep_OdStepSurface(swigCPtr); else StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_createVisualRepresentation(swigCPtr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer-based, so it can name the native class behind a raw pointer before any
  /// wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_getRealClassName(ptr); 
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native factory wrapped through GetRXObject. No director connection happens in this method,
  /// unlike the public parameterless constructor.
  /// </summary>
  public static OdStep_OdStepSurface createObject() {
    OdStep_OdStepSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepSurface>(StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_createObject(),true ,true); 
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor creates the native object and marks it owned, setting swigCPtr.
  /// Director setup must come after that, because it registers callbacks on swigCPtr.
  /// </summary>
  public OdStep_OdStepSurface() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepSurface(), true) {
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the pending-exception check, so callbacks are never attached to a native
    // object whose creation failed.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = memManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Delegate N pairs with swigMethodTypesN and with argument N of the connect call. All three must
  /// stay in the same order, or native slots reach the wrong handlers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepSurface_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepSurface_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepSurface_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepSurface_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepSurface_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepSurface_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepSurface_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepSurface_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepSurface_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepSurface_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepSurface_10(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepSurface_11(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepSurface_12(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepSurface_13(SwigDirectorMethodgetBlockName);
    if (SwigDerivedClassHasMethod("draw", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdStep_OdStepSurface_14(SwigDirectorMethoddraw);
    if (SwigDerivedClassHasMethod("transformBy", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdStep_OdStepSurface_15(SwigDirectorMethodtransformBy);
    if (SwigDerivedClassHasMethod("bodyContainer", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdStep_OdStepSurface_16(SwigDirectorMethodbodyContainer);
    if (SwigDerivedClassHasMethod("createVisualRepresentation", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdStep_OdStepSurface_17(SwigDirectorMethodcreateVisualRepresentation);
    // Methods that are not overridden pass null delegates.
    StepGeom_GlobalsPINVOKE.OdStep_OdStepSurface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17);
  }

  /// <summary>
  /// Finds the most-derived declaration matching the exact parameter types, including non-public
  /// instance methods. Example: on a plain OdStep_OdStepSurface, isA is declared here, and a type
  /// is not a subclass of itself, so the result is false. In a subclass Foo that overrides draw,
  /// DeclaringType is Foo, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepSurface));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the native protocol class, calls the managed queryX, and returns the raw handle of the
  /// result. A null result becomes a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass,false ,false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void handlers catch every managed exception and forward it to native code. Letting it unwind
  /// through the native frames is not done. OdError types go through throw_native_OdError, and
  /// anything else is reduced to its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource,false ,false));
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
  /// The managed enum is converted to int to match the native callback signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The cast reaches the isPersistent member declared on an ancestor type.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).isPersistent();
  }

  /// <summary>
  /// The body is wrapped in a Func so that a value-returning handler can use the same exception
  /// forwarding as the void ones.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
      try {
        IntPtr __ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).id()).Handle;
        return __ret;
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        StepGeom_Globals.throw_native_OdError(ex);
        // After forwarding, the throw keeps every path of the lambda ending in a return or a
        // throw, as Func<IntPtr> requires.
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
    }))();
  }

  /// <summary>
  /// Wraps the native cache pointer and forwards it to setGsNode through the drawable ancestor.
  /// Exceptions are forwarded as in the copyFrom handler.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode,false ,false));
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
  /// A null node from gsNode becomes a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer and returns the flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd,false ,false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls compose through the compound ancestor. Exceptions are forwarded as in the other void
  /// handlers.
  /// </summary>
  private void SwigDirectorMethodcompose() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).compose();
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
  /// Returns the raw handle of the owning file wrapper, which is zero when that wrapper is null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningStepFile() {
    return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).owningStepFile()).Handle;
  }

  /// <summary>
  /// attrName arrives as a UTF-16 string (LPWStr). The marshalling must match delegate type 12.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName) {
    return ((Func<IntPtr>)(() => {
      try {
        IntPtr __ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Step.StepCore.OdStep_OdStepCompound)this).getAttr(attrName)).Handle;
        return __ret;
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
    }))();
  }

  /// <summary>
  /// The returned string is marshalled back as LPWStr, matching delegate type 13.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    return ((QUALENIX.Step.StepCore.OdStep_OdStepCompound)this).getBlockName();
  }

  /// <summary>
  /// Wraps the native draw context and calls draw. Because draw is virtual, this reaches the
  /// subclass override that caused delegate 14 to be created.
  /// </summary>
  private bool SwigDirectorMethoddraw(IntPtr pWd) {
    return draw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd,false ,false));
  }

  /// <summary>
  /// Wraps the incoming native matrix pointer in an OdGeMatrix3d, then casts the managed result to
  /// int for native code.
  /// </summary>
  private int SwigDirectorMethodtransformBy(IntPtr transform) {
    return (int)transformBy(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
  }

  /// <summary>
  /// Same lambda pattern as the id handler. A null body variant returns a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodbodyContainer() {
    return ((Func<IntPtr>)(() => {
      try {
        IntPtr __ret = QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant.getCPtr(bodyContainer()).Handle;
        return __ret;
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
    }))();
  }

  /// <summary>
  /// Reaches the subclass override of createVisualRepresentation. Exceptions are forwarded like in
  /// the other void handlers.
  /// </summary>
  private void SwigDirectorMethodcreateVisualRepresentation() {
    try {
      createVisualRepresentation();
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
  /// Callback signatures for native code, indexed to match the handlers and the connect call.
  /// Parameter types, return types and marshalling attributes must match the native side exactly.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepSurface_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStep_OdStepSurface_1();
  public delegate void SwigDelegateOdStep_OdStepSurface_2(IntPtr pSource);
  public delegate int SwigDelegateOdStep_OdStepSurface_3();
  public delegate bool SwigDelegateOdStep_OdStepSurface_4();
  public delegate IntPtr SwigDelegateOdStep_OdStepSurface_5();
  public delegate void SwigDelegateOdStep_OdStepSurface_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdStep_OdStepSurface_7();
  public delegate uint SwigDelegateOdStep_OdStepSurface_8(IntPtr vd);
  public delegate uint SwigDelegateOdStep_OdStepSurface_9();
  public delegate void SwigDelegateOdStep_OdStepSurface_10();
  public delegate IntPtr SwigDelegateOdStep_OdStepSurface_11();
  /// <summary>
  /// LPWStr here must match the attribute on the handler's attrName parameter.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepSurface_12([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStep_OdStepSurface_13();
  public delegate bool SwigDelegateOdStep_OdStepSurface_14(IntPtr pWd);
  public delegate int SwigDelegateOdStep_OdStepSurface_15(IntPtr transform);
  public delegate IntPtr SwigDelegateOdStep_OdStepSurface_16();
  public delegate void SwigDelegateOdStep_OdStepSurface_17();

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod uses to pick the overload to check. Each
  /// must equal the override's signature, or the lookup tests a different overload or none.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload.
  /// </summary>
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
  /// <summary>
  /// Selects the getAttr(string) overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] {  };
}

}
