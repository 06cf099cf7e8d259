/*
 * Wraps a native compound STEP instance in a managed object and lets managed subclasses override
 * its virtual members. Each public method calls a native entry point in StepCore_GlobalsPINVOKE,
 * rethrows any exception the native side left pending, and turns returned pointers into managed
 * wrappers. For isA, queryX, compose, isPersistent, id, getAttr, owningStepFile and getBlockName,
 * the native entry is chosen by whether the runtime type overrides that member. The reverse path
 * is set up by the parameterless constructor, which registers delegates so that native calls of
 * overridden members reach the managed overrides through the SwigDirectorMethod handlers. All of
 * these calls share the handle in swigCPtr, which Dispose clears.
 */
namespace QUALENIX.Step.StepCore {
using System;
using System.Runtime.InteropServices;

public partial class OdStep_OdStepCompound : QUALENIX.Sdai.sdai.OdDAI_OdCompound {
  /// <summary>
  /// Callback signatures handed to native code, with pointers passed as nint. Number N matches
  /// swigDelegateN, swigMethodTypesN and the Nth delegate argument of director_connect; for
  /// example, 10 is compose and 12 is getAttr.
  /// </summary>
  public delegate nint SwigDelegateOdStep_OdStepCompound_0(nint protocolClass);
  public delegate nint SwigDelegateOdStep_OdStepCompound_1();
  public delegate void SwigDelegateOdStep_OdStepCompound_2(nint pSource);
  public delegate int SwigDelegateOdStep_OdStepCompound_3();
  public delegate bool SwigDelegateOdStep_OdStepCompound_4();
  public delegate nint SwigDelegateOdStep_OdStepCompound_5();
  public delegate void SwigDelegateOdStep_OdStepCompound_6(nint pGsNode);
  public delegate nint SwigDelegateOdStep_OdStepCompound_7();
  public delegate uint SwigDelegateOdStep_OdStepCompound_8(nint vd);
  public delegate uint SwigDelegateOdStep_OdStepCompound_9();
  public delegate void SwigDelegateOdStep_OdStepCompound_10();
  public delegate nint SwigDelegateOdStep_OdStepCompound_11();
  public delegate nint SwigDelegateOdStep_OdStepCompound_12([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName);
  /// <summary>
  /// getBlockName's result crosses the boundary as an LPWStr, a null-terminated UTF-16 string, and
  /// attrName in delegate 12 is passed the same way.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStep_OdStepCompound_13();
  /// <summary>
  /// Pointer to the native object as this class sees it. The base class receives the upcast pointer
  /// instead, which need not be the same value.
  /// </summary>
  private HandleRef swigCPtr;
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepCompound(nint cPtr, bool cMemoryOwn) : base(StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepCompound obj) {
    // A null wrapper maps to a zero handle, so native calls such as earlyAccess receive a null
    // pointer instead of failing here.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// lock(this) serializes concurrent disposal, so the native delete cannot run twice for one
  /// wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this)
    {
      if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the delete, so a second Dispose finds swigCMemOwn false and
        // only resets the handle.
        swigCMemOwn = false;
        StepCore_GlobalsPINVOKE.delete_OdStep_OdStepCompound(swigCPtr);
      }
      // The handle is reset whether or not the object was owned, so later calls through this
      // wrapper pass a zero pointer. base.Dispose runs last, inside the same lock.
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native cast accepts any OdRxObject. cast, earlyAccess and createObject pass
  /// possibleExistingObject as true to GetRXObject, while desc, isA, queryX and owningStepFile pass
  /// false.
  /// </summary>
  public static OdStep_OdStepCompound cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdStep_OdStepCompound ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepCompound>(StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true/*possibleExistingObject*/, true/*retrieveDerivedClassObjectType*/);
    // Native failures are stored as a pending exception instead of being thrown across the
    // boundary. Every wrapper checks for one right after its native call and rethrows it before
    // the result is used.
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_desc(), false/*possibleExistingObject*/, true/*retrieveDerivedClassObjectType*/);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, the SwigExplicit entry runs this class's own native
  /// implementation; otherwise the ordinary virtual entry is used. For example, a subclass override
  /// that calls base.isA() arrives here with the check true, so the call cannot bounce back into
  /// that same override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_isASwigExplicitOdStep_OdStepCompound(swigCPtr) : StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_isA(swigCPtr), false/*possibleExistingObject*/, true/*retrieveDerivedClassObjectType*/);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass is turned into a pointer by OdRxClass.getCPtr, and the same override check picks
  /// the explicit or the virtual native entry.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_queryXSwigExplicitOdStep_OdStepCompound(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false/*possibleExistingObject*/, true/*retrieveDerivedClassObjectType*/);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// compose uses the same explicit-or-virtual choice. Nothing is returned, so a pending exception
  /// is the only outcome to check.
  /// </summary>
  public override void compose() {
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10)) StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_composeSwigExplicitOdStep_OdStepCompound(swigCPtr); else StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_compose(swigCPtr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// type() is neither virtual nor checked for overrides, so it always calls the plain native
  /// entry.
  /// </summary>
  public string type() {
    string ret = StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_type(swigCPtr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isPersistent() {
    bool ret = (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) ? StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_isPersistentSwigExplicitOdStep_OdStepCompound(swigCPtr) : StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_isPersistent(swigCPtr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdDbStub id() {
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("id", swigMethodTypes5)) ? StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_idSwigExplicitOdStep_OdStepCompound(swigCPtr) : StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_id(swigCPtr);
    // A zero pointer yields null. A non-zero one is wrapped in a new OdDbStub with ownership
    // false, so disposing that wrapper does not delete the native stub.
    QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdDbStub(cPtr, false);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned pointer is wrapped in a new OdRxValue with ownership false. The dispatch check
    // still decides which native getAttr entry runs.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes12)) ? StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_getAttrSwigExplicitOdStep_OdStepCompound(swigCPtr, attrName) : StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_getAttr(swigCPtr, attrName), false);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so the instance comes from getCPtr(pInst); a null pInst sends a zero pointer to native
  /// code.
  /// </summary>
  public static QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance earlyAccess(OdStep_OdStepCompound pInst) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_earlyAccess(getCPtr(pInst)), true/*possibleExistingObject*/, true/*retrieveDerivedClassObjectType*/);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-based dispatch as isA; the returned pointer becomes an OdStepFile through
  /// GetRXObject.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdStepFile owningStepFile() {
    QUALENIX.Sdai.sdai.OdStepFile ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdStepFile>((SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11)) ? StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_owningStepFileSwigExplicitOdStep_OdStepCompound(swigCPtr) : StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_owningStepFile(swigCPtr), false/*possibleExistingObject*/, true/*retrieveDerivedClassObjectType*/);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so subclasses can supply their own block name. The native side reaches such an
  /// override through delegate 13.
  /// </summary>
  public virtual string getBlockName() {
    string ret = (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13)) ? StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_getBlockNameSwigExplicitOdStep_OdStepCompound(swigCPtr) : StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_getBlockName(swigCPtr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so the class name can be read before any wrapper
  /// exists.
  /// </summary>
  protected static string getRealClassName(nint ptr) {
    string ret = StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_getRealClassName(ptr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Goes through a native factory and GetRXObject. Unlike the parameterless constructor below, it
  /// does not connect any override callbacks.
  /// </summary>
  public static OdStep_OdStepCompound createObject() {
    OdStep_OdStepCompound ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepCompound>(StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_createObject(), true/*possibleExistingObject*/, true/*retrieveDerivedClassObjectType*/);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. The pending-exception check comes first, so
  /// callbacks are never connected to a failed allocation.
  /// </summary>
  public OdStep_OdStepCompound() : this(StepCore_GlobalsPINVOKE.new_OdStep_OdStepCompound(), true) {
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already set when the wrapper is
    // handed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdStep_OdStepCompound>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// These fields keep the callback delegates reachable for as long as the wrapper lives. Native
  /// code holds only function pointers, which become invalid if the garbage collector collects the
  /// delegates.
  /// </summary>
  private SwigDelegateOdStep_OdStepCompound_0 swigDelegate0;
  private SwigDelegateOdStep_OdStepCompound_1 swigDelegate1;
  private SwigDelegateOdStep_OdStepCompound_2 swigDelegate2;
  private SwigDelegateOdStep_OdStepCompound_3 swigDelegate3;
  private SwigDelegateOdStep_OdStepCompound_4 swigDelegate4;
  private SwigDelegateOdStep_OdStepCompound_5 swigDelegate5;
  private SwigDelegateOdStep_OdStepCompound_6 swigDelegate6;
  private SwigDelegateOdStep_OdStepCompound_7 swigDelegate7;
  private SwigDelegateOdStep_OdStepCompound_8 swigDelegate8;
  private SwigDelegateOdStep_OdStepCompound_9 swigDelegate9;
  private SwigDelegateOdStep_OdStepCompound_10 swigDelegate10;
  private SwigDelegateOdStep_OdStepCompound_11 swigDelegate11;
  private SwigDelegateOdStep_OdStepCompound_12 swigDelegate12;
  private SwigDelegateOdStep_OdStepCompound_13 swigDelegate13;
  private object locker = new object();
  /// <summary>
  /// Creates a delegate only for members the runtime type overrides; the rest stay null and are
  /// passed as null to director_connect. For example, a subclass overriding only compose sends
  /// swigDelegate10 and thirteen nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepCompound_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepCompound_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepCompound_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepCompound_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepCompound_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepCompound_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepCompound_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepCompound_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepCompound_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepCompound_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepCompound_10(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepCompound_11(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepCompound_12(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepCompound_13(SwigDirectorMethodgetBlockName);
    StepCore_GlobalsPINVOKE.OdStep_OdStepCompound_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks the method up by name and by the exact parameter types in the matching swigMethodTypes
    // array, across public and non-public instance members. Overloads with other parameter lists
    // are therefore not matched.
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdStep_OdStepCompound itself and for its base classes, so only a
    // declaration in a derived type counts. For class MyCompound : OdStep_OdStepCompound
    // overriding compose, DeclaringType is MyCompound and the result is true; without that
    // override it is OdStep_OdStepCompound and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepCompound));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed path for queryX: the incoming pointer is wrapped with both GetRXObject flags
  /// false, the managed override runs, and the handle of its result is returned to native code.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private nint SwigDirectorMethodisA() {
    // Returns the handle of the descriptor produced by the managed isA override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not escape into native code, so each is caught and passed to StepCore_Globals.
  /// OdEdEmptyInput, OdEdOtherInput and OdError go as native errors; any other exception goes as
  /// its ToString text. The catch clauses run from the narrowest type to System.Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType(){
    // The cast selects OdGiDrawable's drawableType, and the enum result is converted to int to fit
    // the callback signature.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Returns the managed override's answer directly, with no exception handling.
    return this.isPersistent();
  }

  /// <summary>
  /// Unlike the void handlers, id must return a value, so each catch block reports the exception to
  /// native code and then rethrows it. The lambda is invoked at once, and its result is the handle
  /// of the managed id() result.
  /// </summary>
  private nint SwigDirectorMethodid() {
    global::System.Func<nint> del = () => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
        // The rethrow ends the catch block on a throw, which the compiler requires in a lambda
        // that must otherwise return a value.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        QUALENIX.Step.StepCore.StepCore_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return del();
  }

  /// <summary>
  /// The native GS node pointer is wrapped as OdGsCache and passed to OdGiDrawable's setGsNode.
  /// Failures are forwarded with the same catch sequence as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private nint SwigDirectorMethodgsNode() {
    // This handler has no try/catch, so an exception from the gsNode override is not caught here.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    // The vd pointer is wrapped as OdGiViewportDraw, and the override's flags are returned
    // unchanged.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns OdGiDrawable's regen support flags as the override reports them, with no exception
    // handling.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Handler for native calls of compose. It uses the same catch sequence as copyFrom, so nothing
  /// thrown by the override reaches native code unhandled.
  /// </summary>
  private void SwigDirectorMethodcompose() {
    try {
      this.compose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private nint SwigDirectorMethodowningStepFile() {
    // Returns the handle of the file reported by the managed owningStepFile override.
    return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(owningStepFile()).Handle;
  }

  /// <summary>
  /// attrName arrives as a UTF-16 string. The handler follows the same return-or-report-and-rethrow
  /// pattern as the id handler.
  /// </summary>
  private nint SwigDirectorMethodgetAttr([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName) {
    global::System.Func<nint> del = () => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        QUALENIX.Step.StepCore.StepCore_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return del();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    // Calls through the virtual getBlockName, so a subclass override supplies the string returned
    // to native code.
    return this.getBlockName();
  }

  /// <summary>
  /// Parameter type lists for the reflection lookup, indexed like the delegates. They are static
  /// and shared by every instance.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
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
  /// Matches getAttr(string); any other getAttr overload is ignored by the lookup.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
}

}
