/*
 * Wraps a native STEP topological representation item so managed code can create it, cast to it,
 * ask for its runtime class and override its virtual methods. Native results come back through
 * StepGeom_GlobalsPINVOKE, and after each such call a pending native error is rethrown as a
 * managed exception. The public parameterless constructor creates a native object this wrapper
 * owns, then runs SwigDirectorConnect. That method finds which virtual methods the runtime
 * subclass overrides and hands the native side one delegate per override. When native code invokes
 * one of those delegates, a SwigDirectorMethod* routine turns raw pointers into wrappers, calls
 * the managed override, and converts the result or any exception back for the native caller.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX {
namespace Step {
namespace StepGeom {

public class OdStep_OdStepTopologicalRepresentationItem : OdStep_OdStepRepresentationItem {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepTopologicalRepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepTopologicalRepresentationItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepTopologicalRepresentationItem obj) {
    // A null wrapper becomes a zero handle, so native entry points receive a null pointer instead
    // of a NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so that two concurrent disposals cannot both see a live
  /// handle and delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so any repeated Dispose on
          // this wrapper finds it false and skips the delete.
          swigCMemOwn = false;
          StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepTopologicalRepresentationItem(swigCPtr);
        }
        // The handle is zeroed even when the object is not owned, so later calls through this
        // wrapper pass a null pointer instead of a dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Performs a native runtime-checked cast of any OdRxObject to this type. Like createObject, it
  /// passes true as the first GetRXObject flag, whereas desc, isA and queryX pass false.
  /// </summary>
  public static OdStep_OdStepTopologicalRepresentationItem cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdStep_OdStepTopologicalRepresentationItem ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepTopologicalRepresentationItem>(StepGeom_GlobalsPINVOKE.OdStep_OdStepTopologicalRepresentationItem_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native failures are parked as a pending exception instead of unwinding across the interop
    // boundary; this check rethrows them on the managed side before ret is returned.
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the native class descriptor for this type, independent of any instance.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepTopologicalRepresentationItem_desc(), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, a plain virtual native call would dispatch back into that
    // override through the director delegate. The explicit entry point reaches this class's native
    // implementation directly, so a base.isA() call from the override does not recurse forever.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepTopologicalRepresentationItem_isASwigExplicitOdStep_OdStepTopologicalRepresentationItem(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepTopologicalRepresentationItem_isA(swigCPtr)), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Chooses between the explicit and the virtual native entry point by the same override test as
    // isA, and converts protocolClass to its raw pointer; a null protocolClass travels as a null
    // pointer.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepTopologicalRepresentationItem_queryXSwigExplicitOdStep_OdStepTopologicalRepresentationItem(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepTopologicalRepresentationItem_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr; it takes a raw pointer instead
  /// of a wrapper so it can run before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepTopologicalRepresentationItem_getRealClassName(ptr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native factory that returns a wrapper around a new native instance; unlike the public
  /// constructor it runs no SwigDirectorConnect, so it sets up no managed overrides.
  /// </summary>
  public static OdStep_OdStepTopologicalRepresentationItem createObject() {
    OdStep_OdStepTopologicalRepresentationItem ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepTopologicalRepresentationItem>(StepGeom_GlobalsPINVOKE.OdStep_OdStepTopologicalRepresentationItem_createObject(), true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer to the native object as this class's own type, kept separately from the base class's
  /// copy; it is zero after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each swigDelegateN stays null unless the runtime type overrides the matching method. Because
  /// it is stored in a field, the delegate lives as long as this wrapper while native code holds
  /// it.
  /// </summary>
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_0 swigDelegate0;
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_1 swigDelegate1;
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_2 swigDelegate2;
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_3 swigDelegate3;
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_4 swigDelegate4;
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_5 swigDelegate5;
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_6 swigDelegate6;
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_7 swigDelegate7;
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_8 swigDelegate8;
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_9 swigDelegate9;
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_10 swigDelegate10;
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_11 swigDelegate11;
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_12 swigDelegate12;
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_13 swigDelegate13;
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_14 swigDelegate14;
  private SwigDelegateOdStep_OdStepTopologicalRepresentationItem_15 swigDelegate15;

  private object locker = new object();

  /// <summary>
  /// Chains to the pointer constructor first so swigCPtr is set before SwigDirectorConnect passes
  /// it to the native director_connect call.
  /// </summary>
  public OdStep_OdStepTopologicalRepresentationItem() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepTopologicalRepresentationItem(), true) {
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs only after the pending-exception check, so callbacks are never connected to a native
    // object whose creation reported an error.
    SwigDirectorConnect();
    // The delegates are created before this call, so when the wrapper is passed to
    // DelegateHolder.OnHoldSwigDirectorDelegates its delegate fields are already filled.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Index N links swigMethodTypesN, the override test, swigDelegateN and delegate type _N, and
  /// director_connect receives the sixteen slots in index order. A new virtual method must get the
  /// same index in all four places.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_10(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_11(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_12(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_13(SwigDirectorMethodgetBlockName);
    if (SwigDerivedClassHasMethod("draw", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_14(SwigDirectorMethoddraw);
    if (SwigDerivedClassHasMethod("transformBy", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdStep_OdStepTopologicalRepresentationItem_15(SwigDirectorMethodtransformBy);
    // Unoverridden slots are passed as null.
    StepGeom_GlobalsPINVOKE.OdStep_OdStepTopologicalRepresentationItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Reflection looks up the instance method, public or not, whose parameter types exactly match
  /// methodTypes, and reports whether it is declared in a strict subclass. For a plain instance the
  /// method is declared on this class or above, and IsSubclassOf returns false for the class
  /// itself. For a subclass overriding isA, DeclaringType is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepTopologicalRepresentationItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw class pointer. It wraps the pointer, runs the managed queryX
  /// override and unwraps the result; a null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and hand it to the StepGeom_Globals helpers instead of
  /// letting a managed exception escape into native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The value drawableType returns is cast to int so it can cross the boundary as the native
    // integer the delegate signature declares.
    int ret = (int)(this as global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).drawableType();
    return ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool ret = (this as global::QUALENIX.Sdai.sdai.OdDAI_OdCompound).isPersistent();
    return ret;
  }

  /// <summary>
  /// Callbacks that return a value wrap their body in a Func so that each catch can end with throw
  /// e. The compiler then sees every path return or throw, and the throw is reached only if the
  /// native-reporting call returns.
  /// </summary>
  private System.IntPtr SwigDirectorMethodid() {
    System.IntPtr ret;
    ret = ((Func<System.IntPtr>)(() => {
      try {
        return global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this as global::QUALENIX.Sdai.sdai.OdDAI_OdCompound).id()).Handle;
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_OdError(e);
        throw e;
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_OdError(e);
        throw e;
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
    return ret;
  }

  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
    try {
      (this as global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private System.IntPtr SwigDirectorMethodgsNode() {
    System.IntPtr ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this as global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).gsNode()).Handle;
    return ret;
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    // Wraps the native viewport-draw pointer and returns the override's flags unchanged as a uint.
    uint ret = (this as global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = (this as global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subRegenSupportFlags();
    return ret;
  }

  private void SwigDirectorMethodcompose() {
    try {
      (this as global::QUALENIX.Sdai.sdai.OdDAI_OdCompound).compose();
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The owning file wrapper is unwrapped to its raw handle, so a null result reaches native code
  /// as a null pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethodowningStepFile() {
    System.IntPtr ret = global::QUALENIX.Sdai.sdai.OdStepFile.getCPtr((this as global::QUALENIX.Sdai.sdai.OdDAI_OdCompound).owningStepFile()).Handle;
    return ret;
  }

  /// <summary>
  /// attrName arrives as a native wide (UTF-16) string and is marshalled to a managed string before
  /// getAttr runs; the returned value wrapper goes back as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string attrName) {
    IntPtr ret;
    ret = ((Func<System.IntPtr>)(() => {
      try {
        return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this as global::QUALENIX.Step.StepCore.OdStep_OdStepCompound).getAttr(attrName)).Handle;
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_OdError(e);
        throw e;
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_OdError(e);
        throw e;
      } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        global::QUALENIX.Step.StepGeom.StepGeom_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
    return ret;
  }

  /// <summary>
  /// The returned managed string is marshalled back to native code as a wide string.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    string ret = (this as global::QUALENIX.Step.StepCore.OdStep_OdStepCompound).getBlockName();
    return ret;
  }

  /// <summary>
  /// Wraps the native world-draw pointer and passes the override's bool result straight back.
  /// </summary>
  private bool SwigDirectorMethoddraw(System.IntPtr pWd) {
    bool ret = this.draw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
    return ret;
  }

  private int SwigDirectorMethodtransformBy(System.IntPtr transform) {
    // The native matrix pointer is wrapped with a false flag before the override runs, and the
    // result is cast to int for the native side.
    int ret = (int)this.transformBy(new global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
    return ret;
  }

  /// <summary>
  /// Parameter-type lists SwigDerivedClassHasMethod uses to pick the exact overload; an empty array
  /// matches only the parameterless overload of that name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { };
  private static Type[] swigMethodTypes4 = new Type[] { };
  private static Type[] swigMethodTypes5 = new Type[] { };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] { };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { };
  private static Type[] swigMethodTypes10 = new Type[] { };
  private static Type[] swigMethodTypes11 = new Type[] { };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };

  /// <summary>
  /// Native-facing signatures of the director callbacks: objects travel as IntPtr, and strings are
  /// marshalled as wide strings where they are marked LPWStr.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdStep_OdStepTopologicalRepresentationItem_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateOdStep_OdStepTopologicalRepresentationItem_1();
  public delegate void SwigDelegateOdStep_OdStepTopologicalRepresentationItem_10();
  public delegate System.IntPtr SwigDelegateOdStep_OdStepTopologicalRepresentationItem_11();
  public delegate System.IntPtr SwigDelegateOdStep_OdStepTopologicalRepresentationItem_12([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string attrName);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStep_OdStepTopologicalRepresentationItem_13();
  public delegate bool SwigDelegateOdStep_OdStepTopologicalRepresentationItem_14(System.IntPtr pWd);
  public delegate int SwigDelegateOdStep_OdStepTopologicalRepresentationItem_15(System.IntPtr transform);
  public delegate void SwigDelegateOdStep_OdStepTopologicalRepresentationItem_2(System.IntPtr pSource);
  public delegate int SwigDelegateOdStep_OdStepTopologicalRepresentationItem_3();
  public delegate bool SwigDelegateOdStep_OdStepTopologicalRepresentationItem_4();
  public delegate System.IntPtr SwigDelegateOdStep_OdStepTopologicalRepresentationItem_5();
  public delegate void SwigDelegateOdStep_OdStepTopologicalRepresentationItem_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateOdStep_OdStepTopologicalRepresentationItem_7();
  public delegate uint SwigDelegateOdStep_OdStepTopologicalRepresentationItem_8(System.IntPtr vd);
  public delegate uint SwigDelegateOdStep_OdStepTopologicalRepresentationItem_9();
}

}

}

}
