/*
 * Wraps a native connected face set object for managed code. Each public method passes the stored
 * native handle to a StepGeom_GlobalsPINVOKE entry point, wraps any returned pointer as a managed
 * object, and then throws whatever exception the native side left pending. A managed subclass may
 * override sixteen virtual methods, such as isA, draw and transformBy. The protected constructor
 * finds those overrides by reflection and registers one delegate per override with the native
 * object, so native calls reach the override. Each call-back turns native pointers into wrappers,
 * runs the virtual method and hands back a raw handle or value, passing managed exceptions to
 * native throw helpers.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.StepGeom {

/// <summary>
/// Two native pointers are in play: the base class receives the pointer after the native upcast,
/// while swigCPtr keeps the pointer exactly as this class received it.
/// </summary>
public class OdStep_OdStepConnectedFaceSet : QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem {
  /// <summary>
  /// Native pointer for this type. It becomes IntPtr.Zero after Dispose, and Dispose uses that to
  /// tell whether any work remains.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Call-back signatures the native object invokes. Delegate type N carries the method connected
  /// at index N in SwigDirectorConnect and matches the parameter list in swigMethodTypesN. Native
  /// objects arrive as IntPtr, and enum or flag results travel as int or uint.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepConnectedFaceSet_0(IntPtr protocolClass);
public delegate IntPtr SwigDelegateOdStep_OdStepConnectedFaceSet_1();
public delegate void SwigDelegateOdStep_OdStepConnectedFaceSet_2(IntPtr pSource);
public delegate int SwigDelegateOdStep_OdStepConnectedFaceSet_3();
public delegate bool SwigDelegateOdStep_OdStepConnectedFaceSet_4();
public delegate IntPtr SwigDelegateOdStep_OdStepConnectedFaceSet_5();
public delegate void SwigDelegateOdStep_OdStepConnectedFaceSet_6(IntPtr pGsNode);
public delegate IntPtr SwigDelegateOdStep_OdStepConnectedFaceSet_7();
public delegate uint SwigDelegateOdStep_OdStepConnectedFaceSet_8(IntPtr vd);
public delegate uint SwigDelegateOdStep_OdStepConnectedFaceSet_9();
public delegate void SwigDelegateOdStep_OdStepConnectedFaceSet_10();
public delegate IntPtr SwigDelegateOdStep_OdStepConnectedFaceSet_11();
/// <summary>
/// attrName arrives from native code as a null-terminated UTF-16 string.
/// </summary>
public delegate IntPtr SwigDelegateOdStep_OdStepConnectedFaceSet_12([MarshalAs(UnmanagedType.LPWStr)] string attrName);
/// <summary>
/// The block name goes back to native code as a null-terminated UTF-16 string.
/// </summary>
[return: MarshalAs(UnmanagedType.LPWStr)]
public delegate string SwigDelegateOdStep_OdStepConnectedFaceSet_13();
public delegate bool SwigDelegateOdStep_OdStepConnectedFaceSet_14(IntPtr pWd);
public delegate int SwigDelegateOdStep_OdStepConnectedFaceSet_15(IntPtr transform);

  /// <summary>
  /// These fields keep each connected delegate referenced for as long as the wrapper lives. A field
  /// stays null when the subclass does not override the matching method, and that null is what the
  /// native connect call receives.
  /// </summary>
  SwigDelegateOdStep_OdStepConnectedFaceSet_0 swigDelegate0;
SwigDelegateOdStep_OdStepConnectedFaceSet_1 swigDelegate1;
SwigDelegateOdStep_OdStepConnectedFaceSet_2 swigDelegate2;
SwigDelegateOdStep_OdStepConnectedFaceSet_3 swigDelegate3;
SwigDelegateOdStep_OdStepConnectedFaceSet_4 swigDelegate4;
SwigDelegateOdStep_OdStepConnectedFaceSet_5 swigDelegate5;
SwigDelegateOdStep_OdStepConnectedFaceSet_6 swigDelegate6;
SwigDelegateOdStep_OdStepConnectedFaceSet_7 swigDelegate7;
SwigDelegateOdStep_OdStepConnectedFaceSet_8 swigDelegate8;
SwigDelegateOdStep_OdStepConnectedFaceSet_9 swigDelegate9;
SwigDelegateOdStep_OdStepConnectedFaceSet_10 swigDelegate10;
SwigDelegateOdStep_OdStepConnectedFaceSet_11 swigDelegate11;
SwigDelegateOdStep_OdStepConnectedFaceSet_12 swigDelegate12;
SwigDelegateOdStep_OdStepConnectedFaceSet_13 swigDelegate13;
SwigDelegateOdStep_OdStepConnectedFaceSet_14 swigDelegate14;
SwigDelegateOdStep_OdStepConnectedFaceSet_15 swigDelegate15;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepConnectedFaceSet(IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepConnectedFaceSet obj) {
    // A null wrapper maps to a HandleRef around IntPtr.Zero, so callers can pass a null object
    // straight into native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing at once cannot both delete the native object.
  /// swigCMemOwn is cleared before the delete and the handle is zeroed afterwards, so a second
  /// Dispose finds IntPtr.Zero and only calls the base. A wrapper that does not own the memory just
  /// drops its pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepConnectedFaceSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj's native pointer to this type and wraps the result. The
  /// pending-exception check runs only after the wrapper is built, so the order is native call,
  /// then wrap, then check.
  /// </summary>
  public static new OdStep_OdStepConnectedFaceSet cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdStep_OdStepConnectedFaceSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepConnectedFaceSet>(StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. The static new hides the base class's desc.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_desc(), false, true);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the SwigExplicit entry is called instead of the plain one. A
  /// subclass that reaches here through base.isA() then gets the native class's own answer rather
  /// than being routed back through swigDelegate1 into its own override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_isASwigExplicitOdStep_OdStepConnectedFaceSet(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_isA(swigCPtr)), false, true);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch as isA. The explicit native entry is chosen only when queryX is
  /// declared in a subclass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_queryXSwigExplicitOdStep_OdStepConnectedFaceSet(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Obtains the new native object through its own native factory entry, not
  /// new_OdStep_OdStepConnectedFaceSet, and wraps the returned pointer.
  /// </summary>
  public static OdStep_OdStepConnectedFaceSet createObject() {
    OdStep_OdStepConnectedFaceSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepConnectedFaceSet>(StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_createObject(), true, true);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Intended for subclasses. The chained constructor creates and stores the native object first,
  /// so swigCPtr is already set when SwigDirectorConnect passes it on. The pending-exception check
  /// runs before any delegate is connected. The transaction returned by GetCurrentTransaction is
  /// not used here.
  /// </summary>
  protected OdStep_OdStepConnectedFaceSet() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepConnectedFaceSet(), true) {
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mm.GetCurrentTransaction();
  }

  /// <summary>
  /// Wraps whatever modeler pointer the native object reports. The wrapper keeps no managed state
  /// of its own.
  /// </summary>
  public OdStep_OdStepModelerGeometry getModeler() {
    OdStep_OdStepModelerGeometry ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepModelerGeometry>(StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_getModeler(swigCPtr), true, true);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void compose() {
    // Uses the same override test as isA but returns nothing. Any exception left pending by the
    // native call is raised on the next line.
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10)) StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_composeSwigExplicitOdStep_OdStepConnectedFaceSet(swigCPtr); else StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_compose(swigCPtr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool draw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    // pWd is passed as its native handle, and the bool comes straight from whichever native entry
    // was chosen.
    bool ret = (SwigDerivedClassHasMethod("draw", swigMethodTypes14) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_drawSwigExplicitOdStep_OdStepConnectedFaceSet(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_draw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult transformBy(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transform) {
    // The native status arrives as an int and is cast to OdResult. A C# enum cast does no range
    // check, so a code outside the enum still comes through as that number.
    int ret = (SwigDerivedClassHasMethod("transformBy", swigMethodTypes15) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_transformBySwigExplicitOdStep_OdStepConnectedFaceSet(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transform)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_transformBy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transform)));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// A static lookup that takes a raw pointer rather than a wrapper. new hides the base method of
  /// the same name.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_getRealClassName(ptr);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds delegates only for overridden methods. For a subclass that overrides just draw, only
  /// swigDelegate14 is created and the other fifteen arguments stay null. The arguments are
  /// positional, so their order must stay aligned with the delegate indices and the swigMethodTypes
  /// arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepConnectedFaceSet_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepConnectedFaceSet_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepConnectedFaceSet_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepConnectedFaceSet_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepConnectedFaceSet_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepConnectedFaceSet_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepConnectedFaceSet_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepConnectedFaceSet_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepConnectedFaceSet_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepConnectedFaceSet_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepConnectedFaceSet_10(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepConnectedFaceSet_11(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepConnectedFaceSet_12(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepConnectedFaceSet_13(SwigDirectorMethodgetBlockName);
    if (SwigDerivedClassHasMethod("draw", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdStep_OdStepConnectedFaceSet_14(SwigDirectorMethoddraw);
    if (SwigDerivedClassHasMethod("transformBy", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdStep_OdStepConnectedFaceSet_15(SwigDirectorMethodtransformBy);
    StepGeom_GlobalsPINVOKE.OdStep_OdStepConnectedFaceSet_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up the instance method on the runtime type that has exactly these parameter types,
  /// public or not, and returns true only when its declaring type is a strict subclass of this
  /// class. For example, for a subclass MyFaceSet that overrides draw(OdGiWorldDraw), DeclaringType
  /// is MyFaceSet and the result is true. On a plain instance, draw is declared here, and
  /// IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepConnectedFaceSet));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native call-back: wraps the incoming pointer, calls the managed queryX and returns the raw
  /// handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Hands back the handle of the descriptor chosen by the managed isA, which for a subclass is
    // its override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions are caught here and handed to StepGeom_Globals throw helpers instead of
    // propagating into the native caller. OdError-family exceptions are passed as objects, and
    // anything else is passed as its ToString text. The most specific catches come first, and the
    // general Exception catch is last.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is returned to native code as its int value.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The body is wrapped in a Func that must return an IntPtr. Each catch therefore ends in throw
    // e after forwarding the error, so that no path through the lambda finishes without returning
    // or throwing.
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    } catch(Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }).Invoke();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // Wraps the native cache pointer and calls setGsNode, forwarding exceptions the same way as
      // the copyFrom call-back.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the handle of the cache object that gsNode reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Wraps the viewport pointer before calling the override. The uint flags pass back unchanged.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodcompose() {
    try {
      // Calls the virtual compose, which for a subclass is its override. Exceptions are forwarded
      // as in the copyFrom call-back.
      compose();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodowningStepFile() {
    // Returns the native handle of the step file that owningStepFile reports.
    return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(owningStepFile()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr([MarshalAs(UnmanagedType.LPWStr)] string attrName) {
    // Uses the same Func-and-rethrow pattern as the id call-back. attrName has already been
    // converted from UTF-16 when it gets here.
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw e;
    } catch(Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }).Invoke();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    // The returned string is marshalled back to native code as UTF-16 by the attribute above.
    return getBlockName();
  }

  private bool SwigDirectorMethoddraw(IntPtr pWd) {
    // Wraps the world-draw pointer and returns the bool from the managed draw unchanged.
    return draw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  private int SwigDirectorMethodtransformBy(IntPtr transform) {
    // Wraps the matrix pointer with new OdGeMatrix3d(transform, false) rather than GetRXObject,
    // and returns the OdResult as its int code.
    return (int)transformBy(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
  }

  /// <summary>
  /// Parameter-type lists that reflection uses to select an exact overload. Array N belongs to the
  /// method connected as delegate N, and an empty array selects the parameterless overload.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
private static System.Type[] swigMethodTypes13 = new System.Type[] {  };
private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
}

}
