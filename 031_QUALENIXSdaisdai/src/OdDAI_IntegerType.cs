/*
 * Wraps a native integer-type object from the sdai layer so that managed code can call it and
 * managed subclasses can override its virtual methods. Each public method forwards through
 * sdai_GlobalsPINVOKE to the native object held in swigCPtr, then checks the pending-exception
 * slot so that a native error surfaces as a managed exception. Only the parameterless constructor
 * wires up the reverse direction. For each virtual method a subclass overrides, it creates a
 * delegate and registers it, so native calls come back into the SwigDirectorMethod callbacks.
 * Those callbacks turn pointers into wrappers, call the managed override, and turn the result or
 * any exception back into native form.
 */
namespace QUALENIX.Sdai.sdai
{

using global::System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds two views of one native object: the base class keeps the upcast pointer, and this class
/// keeps its own pointer in swigCPtr for the calls specific to this type.
/// </summary>
public class OdDAI_IntegerType : OdDAI_SimpleType
{
  /// <summary>
  /// Null handle after Dispose; every instance call passes it to native code, so calls made after
  /// disposal reach native code with a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Slots 0 to 24 each hold the callback for one overridable method, in the same order as
  /// swigMethodTypes0 to 24 and the director_connect arguments. A slot stays null when the subclass
  /// does not override that method. While this object lives, the fields keep the delegates
  /// reachable, so the garbage collector does not reclaim a delegate whose function pointer native
  /// code still holds.
  /// </summary>
  private SwigDelegateOdDAI_IntegerType_0 swigDelegate0;
  private SwigDelegateOdDAI_IntegerType_1 swigDelegate1;
  private SwigDelegateOdDAI_IntegerType_2 swigDelegate2;
  private SwigDelegateOdDAI_IntegerType_3 swigDelegate3;
  private SwigDelegateOdDAI_IntegerType_4 swigDelegate4;
  private SwigDelegateOdDAI_IntegerType_5 swigDelegate5;
  private SwigDelegateOdDAI_IntegerType_6 swigDelegate6;
  private SwigDelegateOdDAI_IntegerType_7 swigDelegate7;
  private SwigDelegateOdDAI_IntegerType_8 swigDelegate8;
  private SwigDelegateOdDAI_IntegerType_9 swigDelegate9;
  private SwigDelegateOdDAI_IntegerType_10 swigDelegate10;
  private SwigDelegateOdDAI_IntegerType_11 swigDelegate11;
  private SwigDelegateOdDAI_IntegerType_12 swigDelegate12;
  private SwigDelegateOdDAI_IntegerType_13 swigDelegate13;
  private SwigDelegateOdDAI_IntegerType_14 swigDelegate14;
  private SwigDelegateOdDAI_IntegerType_15 swigDelegate15;
  private SwigDelegateOdDAI_IntegerType_16 swigDelegate16;
  private SwigDelegateOdDAI_IntegerType_17 swigDelegate17;
  private SwigDelegateOdDAI_IntegerType_18 swigDelegate18;
  private SwigDelegateOdDAI_IntegerType_19 swigDelegate19;
  private SwigDelegateOdDAI_IntegerType_20 swigDelegate20;
  private SwigDelegateOdDAI_IntegerType_21 swigDelegate21;
  private SwigDelegateOdDAI_IntegerType_22 swigDelegate22;
  private SwigDelegateOdDAI_IntegerType_23 swigDelegate23;
  private SwigDelegateOdDAI_IntegerType_24 swigDelegate24;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
  public OdDAI_IntegerType(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_IntegerType_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the un-upcast pointer for this type's own native entry points. This constructor does
    // not connect directors, so overrides on such a wrapper are not seen by native code.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_IntegerType obj) {
    // A null wrapper becomes a zero handle, so passing null to a native call sends a null pointer
    // instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper that owns its native memory deletes it; wrappers built with cMemoryOwn
        // false just drop the pointer.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, and the handle is zeroed after it. A
          // second Dispose then finds a zero handle and deletes nothing.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_IntegerType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not the handle was already zero, so the base class always gets to release
      // its own upcast handle.
      base.Dispose(disposing);
    }
  }

  public static new OdDAI_IntegerType cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks the native side to cast pObj to this type. The raw pointer is then given to the shared
    // helper that builds the managed wrapper.
    OdDAI_IntegerType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_IntegerType>(sdai_GlobalsPINVOKE.OdDAI_IntegerType_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native calls do not throw across the boundary; they record an error in a pending slot, and
    // this check rethrows it here before the result is used.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor that the native side reports for this type.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_IntegerType_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Picks the native entry by override. If a managed subclass overrides isA, the explicit entry
    // runs the native implementation directly. A subclass calling base.isA() then gets the native
    // answer instead of being routed back through the director into its own override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((  SwigDerivedClassHasMethod("isA", swigMethodTypes1) ) ? sdai_GlobalsPINVOKE.OdDAI_IntegerType_isASwigExplicitOdDAI_IntegerType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_IntegerType_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override test as isA, with swigMethodTypes0, so the subclass's
    // queryX(OdRxClass) is matched exactly. The protocol class is passed as a null handle when
    // protocolClass is null.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((  SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ) ? sdai_GlobalsPINVOKE.OdDAI_IntegerType_queryXSwigExplicitOdDAI_IntegerType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_IntegerType_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdTypeCode type() {
    IntPtr cPtr = ((  SwigDerivedClassHasMethod("type", swigMethodTypes22) ) ? sdai_GlobalsPINVOKE.OdDAI_IntegerType_typeSwigExplicitOdDAI_IntegerType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_IntegerType_type(swigCPtr));
    // A zero pointer maps to null. Any other pointer gets a new OdTypeCode created with cMemoryOwn
    // true, so that wrapper deletes the native value on disposal.
    OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string name() {
    // Same dispatch as isA. The string comes back already marshaled from the native call.
    string ret = ((  SwigDerivedClassHasMethod("name", swigMethodTypes23) ) ? sdai_GlobalsPINVOKE.OdDAI_IntegerType_nameSwigExplicitOdDAI_IntegerType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_IntegerType_name(swigCPtr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string nameUpperCase() {
    // Follows the same pattern as name; the override test uses swigMethodTypes24, which has no
    // parameters.
    string ret = ((  SwigDerivedClassHasMethod("nameUpperCase", swigMethodTypes24) ) ? sdai_GlobalsPINVOKE.OdDAI_IntegerType_nameUpperCaseSwigExplicitOdDAI_IntegerType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_IntegerType_nameUpperCase(swigCPtr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can report the native class name without a managed
  /// wrapper existing.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_IntegerType_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDAI_IntegerType createObject() {
    // Lets the native side create the instance and wraps the returned pointer. This path does not
    // go through the parameterless constructor, so no director callbacks are connected here.
    OdDAI_IntegerType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_IntegerType>(sdai_GlobalsPINVOKE.OdDAI_IntegerType_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then checks for a native error before
  /// connecting anything to the new pointer.
  /// </summary>
  public OdDAI_IntegerType() : this(sdai_GlobalsPINVOKE.new_OdDAI_IntegerType(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, because director_connect
    // registers the callbacks on that pointer.
    SwigDirectorConnect();
    // Hands this instance, with its freshly assigned delegate fields, to
    // DelegateHolder.OnHoldSwigDirectorDelegates.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mm.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds delegates only for methods the runtime type overrides. For a plain OdDAI_IntegerType
  /// every test is false, and all 25 nulls are passed to director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_IntegerType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_IntegerType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_IntegerType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_IntegerType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_IntegerType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_IntegerType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_IntegerType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_IntegerType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_IntegerType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_IntegerType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_IntegerType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_IntegerType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_IntegerType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_IntegerType_13(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. swigMethodTypes14 (string) and swigMethodTypes15
    // (OdDAI_Entity) keep their override checks separate, so overriding one does not register the
    // other. isKindOf and testAttr below are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_IntegerType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_IntegerType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_IntegerType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_IntegerType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_IntegerType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_IntegerType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_IntegerType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_IntegerType_21(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDAI_IntegerType_22(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("name", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDAI_IntegerType_23(SwigDirectorMethodname);
    if (SwigDerivedClassHasMethod("nameUpperCase", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDAI_IntegerType_24(SwigDirectorMethodnameUpperCase);
    // The argument order must match the native signature and the numbering of the delegate types;
    // swapping two would route one method's calls to another's callback.
    sdai_GlobalsPINVOKE.OdDAI_IntegerType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Returns true only when the method with exactly these parameter types is declared below
  /// OdDAI_IntegerType. For example, if class MyType : OdDAI_IntegerType overrides name(),
  /// GetMethod finds MyType.name and IsSubclassOf(typeof(OdDAI_IntegerType)) is true. On a plain
  /// OdDAI_IntegerType the declaring type is OdDAI_IntegerType or an ancestor, and a type is not a
  /// subclass of itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods with the exact types array, so an override
    // of one overload is not confused with another of the same name.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_IntegerType));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when it dispatches queryX to a managed override. It wraps the incoming
  /// pointer, calls the virtual queryX, and hands back the raw handle of the result, which is zero
  /// if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A void callback cannot pass an exception back to native code by return value. Each managed
  /// exception is instead raised as a native error: the three listed error types through
  /// throw_native_OdError, anything else through throw_native_exception_string with the exception
  /// text. The catch order runs from the named types to the general Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum is returned as its int value, matching the int return of
    // SwigDelegateOdDAI_IntegerType_3.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The lambda keeps the call and the pointer extraction in one place, so both are covered by
    // the catch blocks below.
    Func<IntPtr> cPtrGetter = () => {
      HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return cPtr.Handle;
    };
    try {
      return cPtrGetter();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
      // After reporting the error natively, the method still has to leave every path with a return
      // or a throw, so it rethrows the same exception.
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      // Converts the native cache pointer to a wrapper before calling the override; exceptions are
      // turned into native errors as in copyFrom.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    // The returned flags pass through unchanged as uint.
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the native handle of the owning model, which is zero when the override returns null.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Strings need no conversion, so the entity name goes straight to the override.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Wraps the entity definition pointer so the OdDAI_Entity overload of isInstanceOf is called,
    // not the string overload.
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> cPtrGetter = () => {
      // Returns the handle of the attribute value; errors are converted as in the id callback,
      // including the rethrow that satisfies the return path.
      HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return cPtr.Handle;
    };
    try {
      return cPtrGetter();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Wraps the attribute pointer with a second GetRXObject argument of true, unlike the other
    // callbacks in this class, which pass false.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private IntPtr SwigDirectorMethodtype() {
    // Exposes the OdTypeCode handle without transferring ownership; a null result becomes a zero
    // handle.
    return OdTypeCode.getCPtr(type()).Handle;
  }

  /// <summary>
  /// The result is marshaled to native code as a wide-character string, matching the return
  /// attribute on SwigDelegateOdDAI_IntegerType_23.
  /// </summary>
  [return:global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodname() {
    return name();
  }

  [return:global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodnameUpperCase() {
    return nameUpperCase();
  }

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod; index n describes the method behind
  /// swigDelegate n. An empty array matches only the parameterless overload.
  /// </summary>
  private static  Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static  Type[] swigMethodTypes1 = new Type[] {  };
  private static  Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static  Type[] swigMethodTypes3 = new Type[] {  };
  private static  Type[] swigMethodTypes4 = new Type[] {  };
  private static  Type[] swigMethodTypes5 = new Type[] {  };
  private static  Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static  Type[] swigMethodTypes7 = new Type[] {  };
  private static  Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static  Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static  Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static  Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static  Type[] swigMethodTypes12 = new Type[] {  };
  private static  Type[] swigMethodTypes13 = new Type[] {  };
  private static  Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static  Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static  Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  private static  Type[] swigMethodTypes17 = new Type[] { typeof(OdDAI_Entity) };
  private static  Type[] swigMethodTypes18 = new Type[] {  };
  private static  Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  private static  Type[] swigMethodTypes20 = new Type[] { typeof(string) };
  private static  Type[] swigMethodTypes21 = new Type[] { typeof(OdDAI_Attribute) };
  private static  Type[] swigMethodTypes22 = new Type[] {  };
  private static  Type[] swigMethodTypes23 = new Type[] {  };
  private static  Type[] swigMethodTypes24 = new Type[] {  };
    /// <summary>
    /// Callback signatures as native code sees them: every managed object argument or result
    /// crosses as IntPtr, and strings cross as string.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDAI_IntegerType_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDAI_IntegerType_1();
    public delegate void SwigDelegateOdDAI_IntegerType_2(IntPtr pSource);
    public delegate int SwigDelegateOdDAI_IntegerType_3();
    public delegate bool SwigDelegateOdDAI_IntegerType_4();
    public delegate IntPtr SwigDelegateOdDAI_IntegerType_5();
    public delegate void SwigDelegateOdDAI_IntegerType_6(IntPtr arg0);
    public delegate IntPtr SwigDelegateOdDAI_IntegerType_7();
    public delegate uint SwigDelegateOdDAI_IntegerType_8(IntPtr arg0);
    public delegate bool SwigDelegateOdDAI_IntegerType_9(IntPtr arg0);
    public delegate void SwigDelegateOdDAI_IntegerType_10(IntPtr arg0);
    public delegate uint SwigDelegateOdDAI_IntegerType_11(IntPtr vd);
    public delegate uint SwigDelegateOdDAI_IntegerType_12();
    public delegate IntPtr SwigDelegateOdDAI_IntegerType_13();
    public delegate bool SwigDelegateOdDAI_IntegerType_14(string entityName);
    public delegate bool SwigDelegateOdDAI_IntegerType_15(IntPtr entityDef);
    public delegate bool SwigDelegateOdDAI_IntegerType_16(string entityName);
    public delegate bool SwigDelegateOdDAI_IntegerType_17(IntPtr entityDef);
    public delegate IntPtr SwigDelegateOdDAI_IntegerType_18();
    public delegate IntPtr SwigDelegateOdDAI_IntegerType_19(string attrName);
    public delegate bool SwigDelegateOdDAI_IntegerType_20(string attrName);
    public delegate bool SwigDelegateOdDAI_IntegerType_21(IntPtr attribute);
    public delegate IntPtr SwigDelegateOdDAI_IntegerType_22();
  /// <summary>
  /// Both string-returning delegates use the same wide-character return marshaling as the callbacks
  /// they wrap; a mismatch would hand native code a string in the wrong encoding.
  /// </summary>
  [return:global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDAI_IntegerType_23();
  [return:global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDAI_IntegerType_24();
}

}
