/*
 * Wraps a native STEP representation object so managed code can use it: the wrapper holds a handle
 * to the native instance and forwards calls such as getName, getItems and getContextOfItems across
 * P/Invoke. After each native call it checks for a pending native error and rethrows it as a
 * managed exception. Subclasses may override virtual members. The public constructor finds those
 * overrides by reflection and hands matching callback delegates to the native side, so native
 * virtual calls reach the managed override. Dispose deletes the native object only while this
 * wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Reflection;

namespace QUALENIX.Step.StepGeom {

using System;
using System.Runtime.InteropServices;

public class OdStep_OdStepRepresentation : QUALENIX.Step.StepCore.OdStep_OdStepCachedCompound {
  /// <summary>
  /// Handle to the native object for this class; the HandleRef keeps this wrapper reachable for the
  /// duration of each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Passing null yields a zero handle, which is how a null argument reaches native code.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepRepresentation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The base class receives the upcast pointer while this class keeps the original one, so each
  /// level of the hierarchy holds the pointer its own native calls expect.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdStep_OdStepRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The lock keeps concurrent Dispose calls from deleting the same native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a re-entrant or repeated call cannot
        // delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepRepresentation(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose skip straight to base.Dispose: the first call
        // deletes and zeroes, the second only runs the base cleanup.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this level owned anything, so base-class handles are always released.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any native-backed object to this type through the native cast. It passes true for
  /// both GetRXObject flags, where desc and isA pass false for the first.
  /// </summary>
  public static OdStep_OdStepRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
        OdStep_OdStepRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepRepresentation>(StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance; it returns the class descriptor from the native side.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_desc(), false, true);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate signatures that native code calls back through; IntPtr parameters and returns carry
  /// raw native pointers rather than wrappers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepRepresentation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStep_OdStepRepresentation_1();

  /// <summary>
  /// Each delegate field stays null unless a subclass overrides the matching method; null entries
  /// are passed to native code as they are. Holding them in instance fields keeps them from being
  /// collected while native code still holds their function pointers.
  /// </summary>
  private SwigDelegateOdStep_OdStepRepresentation_0 swigDelegate0;
  private SwigDelegateOdStep_OdStepRepresentation_1 swigDelegate1;

  /// <summary>
  /// Exact parameter-type lists used to look up one overload by reflection; an empty array matches
  /// the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  /// <summary>
  /// When a subclass overrides isA, the native call uses the explicit entry point, which runs this
  /// class's native implementation rather than dispatching virtually. A derived override that calls
  /// base.isA() therefore does not loop back into itself through the director.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_isASwigExplicitOdStep_OdStepRepresentation(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_isA(swigCPtr), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as isA: the explicit native entry is used when a subclass overrides queryX,
  /// otherwise the ordinary virtual one.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_queryXSwigExplicitOdStep_OdStepRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public delegate void SwigDelegateOdStep_OdStepRepresentation_2(IntPtr pSource);
  public delegate int SwigDelegateOdStep_OdStepRepresentation_3();

  private SwigDelegateOdStep_OdStepRepresentation_2 swigDelegate2;
  private SwigDelegateOdStep_OdStepRepresentation_3 swigDelegate3;

  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  public delegate bool SwigDelegateOdStep_OdStepRepresentation_4();

  private SwigDelegateOdStep_OdStepRepresentation_4 swigDelegate4;

  private static Type[] swigMethodTypes4 = new Type[]{  };
  public delegate IntPtr SwigDelegateOdStep_OdStepRepresentation_5();

  private SwigDelegateOdStep_OdStepRepresentation_5 swigDelegate5;

  private static Type[] swigMethodTypes5 = new Type[]{  };
  public delegate void SwigDelegateOdStep_OdStepRepresentation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdStep_OdStepRepresentation_7();

  private SwigDelegateOdStep_OdStepRepresentation_6 swigDelegate6;
  private SwigDelegateOdStep_OdStepRepresentation_7 swigDelegate7;

  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  public delegate uint SwigDelegateOdStep_OdStepRepresentation_8(IntPtr vd);
  public delegate uint SwigDelegateOdStep_OdStepRepresentation_9();

  private SwigDelegateOdStep_OdStepRepresentation_8 swigDelegate8;
  private SwigDelegateOdStep_OdStepRepresentation_9 swigDelegate9;

  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  /// <summary>
  /// The override check uses swigMethodTypes10, declared further down; static field initializers
  /// have already run by then, so the empty parameter list is available.
  /// </summary>
  public override void compose() {
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10)) StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_composeSwigExplicitOdStep_OdStepRepresentation(swigCPtr); else StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_compose(swigCPtr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public delegate void SwigDelegateOdStep_OdStepRepresentation_10();

  private SwigDelegateOdStep_OdStepRepresentation_10 swigDelegate10;

  private static Type[] swigMethodTypes10 = new Type[]{  };
  /// <summary>
  /// Non-virtual and not hooked to a director delegate, so it always calls the native getter
  /// directly.
  /// </summary>
  public string getName() {
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_getName(swigCPtr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned id passing true as the second constructor argument, while getItems passes
  /// false for its collection wrapper.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getContextOfItems() {
        QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_getContextOfItems(swigCPtr), true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectIds getItems() {
        QUALENIX.Sdai.sdai.OdDAIObjectIds ret = new QUALENIX.Sdai.sdai.OdDAIObjectIds(StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_getItems(swigCPtr), false);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public delegate IntPtr SwigDelegateOdStep_OdStepRepresentation_11();

  private SwigDelegateOdStep_OdStepRepresentation_11 swigDelegate11;

  private static Type[] swigMethodTypes11 = new Type[]{  };
  /// <summary>
  /// Always forwards to the native implementation. Unlike isA, queryX and compose, it has no
  /// explicit/virtual branch.
  /// </summary>
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    uint ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so it can name the native class of any object
  /// before a wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_getRealClassName(ptr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// LPWStr marshals strings as null-terminated UTF-16 in both directions of the callback.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepRepresentation_12([MarshalAs(UnmanagedType.LPWStr)] string attrName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStep_OdStepRepresentation_13();

  private SwigDelegateOdStep_OdStepRepresentation_12 swigDelegate12;
  private SwigDelegateOdStep_OdStepRepresentation_13 swigDelegate13;

  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{  };
  /// <summary>
  /// Builds the object on the native side and wraps it. Unlike the public constructor, it does not
  /// call SwigDirectorConnect.
  /// </summary>
  public static OdStep_OdStepRepresentation createObject() {
        OdStep_OdStepRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepRepresentation>(StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_createObject(), true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  object locker = new object();

  /// <summary>
  /// Chains to the pointer constructor with ownership set to true, so Dispose will delete the new
  /// native object. The pending-exception check runs before any director setup.
  /// </summary>
  public OdStep_OdStepRepresentation() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepRepresentation(), true) {
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must come after the native object exists, because the connect call passes swigCPtr to native
    // code.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect so the delegate fields are already filled in when this
    // instance is handed over.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager manager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
        manager.GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the fourteen overridable methods, a delegate is created only if the runtime type
  /// overrides it. All fourteen slots are then sent to native code in one call, in the delegate
  /// order 0 to 13.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepRepresentation_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepRepresentation_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepRepresentation_10(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepRepresentation_11(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepRepresentation_12(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepRepresentation_13(SwigDirectorMethodgetBlockName);
    StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up the most-derived public or non-public instance method with exactly these parameter
  /// types. It is true only when that method's declaring type is a proper subclass. For a plain
  /// OdStep_OdStepRepresentation instance, the declaring type is the class itself, and IsSubclassOf
  /// returns false for the same type. For a subclass that overrides compose, the declaring type is
  /// that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepRepresentation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming pointer, calls the virtual managed queryX, and
  /// returns the result's raw handle; a null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not cross back into native code. Each one is caught and reported
  /// through the native error helpers, and the general Exception catch must remain the last clause.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput m) {
      StepGeom_Globals.throw_native_OdError(m);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput m) {
      StepGeom_Globals.throw_native_OdError(m);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError m) {
      StepGeom_Globals.throw_native_OdError(m);
    } catch (Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the native callback signature returns a plain integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).isPersistent();
  }

  /// <summary>
  /// The lambda must return or throw on every path, so each catch rethrows after reporting the
  /// error to the native side.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(
            () => {
                try {
      HandleRef handle = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).id());
      return handle.Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput m) {
                    StepGeom_Globals.throw_native_OdError(m);
                    throw m;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput m) {
                    StepGeom_Globals.throw_native_OdError(m);
                    throw m;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError m) {
                    StepGeom_Globals.throw_native_OdError(m);
                    throw m;
                } catch (Exception e) {
                    StepGeom_Globals.throw_native_exception_string(e.ToString());
                    throw e;
                }
            }
            ))();
  }

  /// <summary>
  /// Wraps the native cache pointer and hands it to setGsNode; errors are reported to native code
  /// just as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput m) {
      StepGeom_Globals.throw_native_OdError(m);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput m) {
      StepGeom_Globals.throw_native_OdError(m);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError m) {
      StepGeom_Globals.throw_native_OdError(m);
    } catch (Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The returned node is converted to its raw handle, so a null node comes back to native code as
  /// IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer before the managed call and returns the flag word unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Native calls to compose arrive here only when a subclass overrides it, since delegate 10 is
  /// otherwise null.
  /// </summary>
  private void SwigDirectorMethodcompose() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).compose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput m) {
      StepGeom_Globals.throw_native_OdError(m);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput m) {
      StepGeom_Globals.throw_native_OdError(m);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError m) {
      StepGeom_Globals.throw_native_OdError(m);
    } catch (Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the owning file's raw handle; a null file becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodowningStepFile() {
    return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdCompound)this).owningStepFile()).Handle;
  }

  /// <summary>
  /// The attribute name arrives already marshalled from UTF-16. The returned value's handle goes
  /// back to native code, and failures are reported before rethrowing, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr([MarshalAs(UnmanagedType.LPWStr)] string attrName) {
    return ((Func<IntPtr>)(
            () => {
                try {
      HandleRef handle = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Step.StepCore.OdStep_OdStepCompound)this).getAttr(attrName));
      return handle.Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput m) {
                    StepGeom_Globals.throw_native_OdError(m);
                    throw m;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput m) {
                    StepGeom_Globals.throw_native_OdError(m);
                    throw m;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError m) {
                    StepGeom_Globals.throw_native_OdError(m);
                    throw m;
                } catch (Exception e) {
                    StepGeom_Globals.throw_native_exception_string(e.ToString());
                    throw e;
                }
            }
            ))();
  }

  /// <summary>
  /// The return string is marshalled back to native code as UTF-16 to match the callback delegate's
  /// declaration.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    return ((QUALENIX.Step.StepCore.OdStep_OdStepCompound)this).getBlockName();
  }

}

}
