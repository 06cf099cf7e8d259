/*
 * Wraps a native point entity of the DOMAINMODEL schema as a managed object whose work is done
 * through DOMAINMODEL_GlobalsPINVOKE entry points. Managed calls pass swigCPtr to a native
 * function and then rethrow any exception the native side left pending. For virtual methods that a
 * subclass overrides, native code calls back into managed code through delegates that are
 * registered at construction. Each wrapper keeps its native pointer in swigCPtr and deletes the
 * native object in Dispose when it owns it. Only the parameterless constructor connects these
 * callbacks, and it must do so after the pointer has been stored.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;
/// <summary>
/// <para>Schema data type.</para>
/// <para>
/// <para>Header: /DD/SDAI/STEP_Part21_AP242/DOMAINMODEL.h</para>
/// </para>
/// <para>SWIG-generated binding. Constructors are hidden as the objects shall be managed with OdArray class.
/// The binding's public interface may differ from native library, refer to the SWIG input file for the actual interface.
/// In addition, some distinctions should be made between QUALENIX products and Teigha (DGN and DWG) products.</para>
/// </summary>
public class Domainmodel_Point : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// <para>Lets us directly access the native implementation.</para>
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Point(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Point_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the pointer converted by the upcast call, while this class keeps the
    // pointer exactly as passed. Each level of the hierarchy therefore holds the pointer form it
    // uses for its own native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// <para>Returns object reference to the encapsulated native object.</para>
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Point obj) {
    // A null wrapper yields a HandleRef with a zero handle, so native entry points get a null
    // pointer and no managed NullReferenceException is raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this level's native object, then lets the base class release its state. The ownership
  /// flag is cleared before the delete call, and the handle is zeroed afterwards. A second Dispose
  /// therefore finds a zero handle and skips straight to the base call, so the native object is
  /// deleted at most once through this wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      // A wrapper that does not own its native object still has its handle zeroed below, but no
      // delete call is made for it.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Point(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs inside the lock and after this level's handle is cleared, whether or not
      // anything was deleted.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for points without needing an instance. As in every native call
  /// in this class, a pending native exception is retrieved and thrown before the result is
  /// returned.
  /// </summary>
  public static TD_RootIntegrated.OdRxClass desc() {
    TD_RootIntegrated.OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Point_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA with no parameters, the explicitly named native entry is
  /// used; otherwise the ordinary entry is used. This lets an override that calls base.isA() reach
  /// this class's native implementation instead of being routed back into the override through the
  /// callback.
  /// </summary>
  public override TD_RootIntegrated.OdRxClass isA() {
    TD_RootIntegrated.OdRxClass ret =
      TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Point_isASwigExplicitDomainmodel_Point(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Point_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same explicit-or-ordinary choice as isA, keyed on the override test for
  /// queryX(OdRxClass). The protocol class is passed as its native handle.
  /// </summary>
  public override TD_RootIntegrated.OdRxObject queryX(TD_RootIntegrated.OdRxClass protocolClass) {
    TD_RootIntegrated.OdRxObject ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>(
      ((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Point_queryXSwigExplicitDomainmodel_Point(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Point_queryX(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native call that takes the entity definition by handle and returns nothing; it has no
  /// effect on any wrapper instance.
  /// </summary>
  public static void initEntity(Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Point_initEntity(Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a point through the native factory for the given model. The result is wrapped with
  /// true as the first flag to GetRXObject, whereas desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_Point createObject(Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Point ret = TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Point>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Point_createObject__SWIG_0(Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object wrapper to a point wrapper through the native cast. It passes the
  /// same flags to GetRXObject as createObject does.
  /// </summary>
  public static Domainmodel_Point cast(TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Point ret = TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Point>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Point_cast(TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch as isA, tested against swigMethodTypes16, which is empty and so matches
  /// only the parameterless getInstanceType.
  /// </summary>
  public override Sdai.sdai.OdDAI_Entity getInstanceType() {
    Sdai.sdai.OdDAI_Entity ret =
      TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Point_getInstanceTypeSwigExplicitDomainmodel_Point(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Point_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works from a raw pointer rather than an instance, so it can be used before any wrapper exists.
  /// It returns the string produced by the native side.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Point_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object that this wrapper owns, since true is passed as cMemoryOwn. The
  /// chained constructor stores swigCPtr first, which SwigDirectorConnect needs because it hands
  /// swigCPtr to the native connect call.
  /// </summary>
  public Domainmodel_Point() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Point(), true) {
    // If native construction reported an error, the exception is thrown here, before any callbacks
    // are connected or registered for the object.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connection comes after the pending-exception check, and registration with DelegateHolder
    // comes after connection, so the delegate fields are already set when this object is handed
    // over.
    SwigDirectorConnect();
    TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    TD_RootIntegrated.MemoryManager mm = TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mm.GetCurrentTransaction();
  }

  /// <summary>
  /// Parameterless factory that takes no model, unlike the overload above; the result is wrapped
  /// with the same flags.
  /// </summary>
  public static Domainmodel_Point createObject() {
    Domainmodel_Point ret = TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Point>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Point_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Native pointer as seen by this class. It is set in the IntPtr constructor, read by every
    /// instance call, and reset to zero by Dispose.
    /// </summary>
    private HandleRef swigCPtr;
/// <summary>
/// <para>Connects implemented C# methods to C++ virtual functions of this C# class (for derived classes only).</para>
/// </summary>
    private void SwigDirectorConnect() {
    // Each check pairs a method name with its parameter-type array. A delegate is created only
    // when the runtime type overrides that exact overload, so for a plain Domainmodel_Point all 29
    // delegate fields stay null. Pairs such as isInstanceOf 12/13, isKindOf 14/15, testAttr 18/19
    // and putAttr 22/23 share a name and differ only in their type arrays.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Point_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Point_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Point_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Point_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Point_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Point_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Point_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Point_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Point_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Point_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Point_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Point_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Point_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Point_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Point_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Point_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Point_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Point_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Point_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Point_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Point_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Point_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Point_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Point_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Point_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Point_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Point_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Point_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Point_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // All 29 delegates are passed in index order, null ones included, because a method is
    // identified by its position. Adding a callback therefore means keeping its delegate type,
    // field, type array, check and slot here in step.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Point_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types on the runtime type,
  /// searching both public and non-public members. It reports true only when the declaring type is
  /// strictly below Domainmodel_Point.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for a type compared with itself. For example, a class Derived :
    // Domainmodel_Point that overrides isA gives DeclaringType Derived, which returns true; a
    // plain Domainmodel_Point instance gives Domainmodel_Point or an ancestor, which returns
    // false, so methods declared at or above this class count as not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Point));
    return hasDerivedMethod;
  }

    private object locker = new object();

#region SWIG Director implementation
  /// <summary>
  /// Every delegate type in this region is marked StdCall so native code can call it as a function
  /// pointer with that convention. The number in each delegate's name matches its swigDelegate
  /// field, its swigMethodTypes array and its connect slot.
  /// </summary>
  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Point_0(IntPtr protocolClass);

  /// <summary>
  /// Wraps the incoming native class pointer, calls the virtual queryX so that the override runs,
  /// and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return TD_RootIntegrated.OdRxObject.getCPtr(queryX(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Point_1();

  /// <summary>
  /// Returns the raw handle of whatever class descriptor the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_Point_2(IntPtr pSource);

  /// <summary>
  /// Exceptions are not allowed to leave a callback into native code. Each one is handed to a
  /// DOMAINMODEL_Globals helper: OdError kinds are passed as errors, and any other exception is
  /// passed as its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {try {
      this.copyFrom(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate int SwigDelegateDomainmodel_Point_3();

  /// <summary>
  /// The enum result crosses the native boundary as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Point_4();

  /// <summary>
  /// Passes the override's bool result straight back to the native caller.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Point_5();

  /// <summary>
  /// Unlike the void callbacks, a callback that returns a value rethrows after reporting. Every
  /// path then either returns or throws, which the compiler requires. The lambda wrapper is invoked
  /// immediately, so it adds no deferral.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
try {
      // The explicit HandleRef-to-IntPtr conversion extracts the raw pointer of the result's
      // native stub.
      return (IntPtr)TD_RootIntegrated.OdDbStub.getCPtr(id());
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }}).Invoke();
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_Point_6(IntPtr pGsNode);

  /// <summary>
  /// Wraps the native cache pointer for the override and reports any exception through the same
  /// helpers as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {try {
      setGsNode(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Point_7();

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of the cache object that the override reports.
    return TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_Point_8(IntPtr arg0);

  /// <summary>
  /// Wraps the native viewport-draw pointer before calling the override. It uses the same exception
  /// handling as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {try {
      subViewportDraw(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate uint SwigDelegateDomainmodel_Point_9(IntPtr vd);

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The uint flags returned by the override pass back unchanged; no exception handling is done
    // here.
    return subViewportDrawLogicalFlags(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate uint SwigDelegateDomainmodel_Point_10();

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the override's uint flags unchanged.
    return subRegenSupportFlags();
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Point_11();

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw handle of the model that the override reports.
    return Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Point_12(string entityName);

  /// <summary>
  /// The entity name arrives as a string marshalled by the delegate and is passed on as it is.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Point_13(IntPtr entityDef);

  /// <summary>
  /// Overload that takes the entity definition by pointer, wrapped before being passed to the
  /// override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Point_14(string entityName);

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Name-based kind test, forwarded unchanged to the override.
    return isKindOf(entityName);
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Point_15(IntPtr entityDef);

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Pointer-based kind test; the entity definition is wrapped before being passed to the
    // override.
    return isKindOf(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Point_16();

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Reached only when a subclass overrides getInstanceType. It returns the handle of the
    // override's entity definition.
    return Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Point_17(string attrName);

  /// <summary>
  /// Uses the same immediately invoked, report-then-rethrow form as the id callback, because it
  /// also returns a value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
try {
      return (IntPtr)TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }}).Invoke();
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Point_18(string explicitAttrName);

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Name-based attribute test, forwarded without exception handling.
    return testAttr(explicitAttrName);
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Point_19(IntPtr attribute);

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // This wrap passes true as the second GetRXObject argument, unlike most callbacks here;
    // putAttr__SWIG_1 does the same.
    return testAttr(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_Point_20();

  private void SwigDirectorMethodsetInverseCounterParts() {try {
      // Void callback, so exceptions are reported to native code and not rethrown.
      setInverseCounterParts();
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_Point_21();

  private void SwigDirectorMethodresetInverseCounterParts() {try {
      // Same pattern as setInverseCounterParts, applied to the reset operation.
      resetInverseCounterParts();
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Point_22(string explicitAttrName, IntPtr val);

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The value pointer is wrapped in a new OdRxValue with false as its second argument, and the
    // override's bool result is returned.
    return putAttr(explicitAttrName, new TD_RootIntegrated.OdRxValue(val, false));
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Point_23(IntPtr explicitAttr, IntPtr val);

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Attribute-object overload of putAttr. It wraps both the attribute and the value before
    // calling the override.
    return putAttr(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new TD_RootIntegrated.OdRxValue(val, false));
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_Point_24(string explicitAttrName);

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {try {
      // Void callback that unsets an attribute by name, with the usual exception reporting.
      unsetAttr(explicitAttrName);
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate int SwigDelegateDomainmodel_Point_25(IntPtr otherInstance);

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result crosses the native boundary as an int.
    return (int)comparedToLateImpl(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_Point_26(IntPtr otherInstance);

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {try {
      // Wraps the other instance and reports any exception the late copy raises.
      copyFromLateImpl(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Point_27(IntPtr otherInstance);

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's bool result; unlike copyFromLateImpl, there is no exception handling
    // here.
    return copyFromEarlyImpl(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Point_28();

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Uses the same value-returning form as id and getAttr, returning the raw pointer of the key
    // collection.
    return new System.Func<IntPtr>(() => {
try {
      return (IntPtr)Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }}).Invoke();
  }

  /// <summary>
  /// Delegates passed to native code are held in instance fields so they stay referenced for as
  /// long as this wrapper lives. Each field is non-null only when SwigDirectorConnect found an
  /// override for it.
  /// </summary>
  private SwigDelegateDomainmodel_Point_0 swigDelegate0;
  private SwigDelegateDomainmodel_Point_1 swigDelegate1;
  private SwigDelegateDomainmodel_Point_2 swigDelegate2;
  private SwigDelegateDomainmodel_Point_3 swigDelegate3;
  private SwigDelegateDomainmodel_Point_4 swigDelegate4;
  private SwigDelegateDomainmodel_Point_5 swigDelegate5;
  private SwigDelegateDomainmodel_Point_6 swigDelegate6;
  private SwigDelegateDomainmodel_Point_7 swigDelegate7;
  private SwigDelegateDomainmodel_Point_8 swigDelegate8;
  private SwigDelegateDomainmodel_Point_9 swigDelegate9;
  private SwigDelegateDomainmodel_Point_10 swigDelegate10;
  private SwigDelegateDomainmodel_Point_11 swigDelegate11;
  private SwigDelegateDomainmodel_Point_12 swigDelegate12;
  private SwigDelegateDomainmodel_Point_13 swigDelegate13;
  private SwigDelegateDomainmodel_Point_14 swigDelegate14;
  private SwigDelegateDomainmodel_Point_15 swigDelegate15;
  private SwigDelegateDomainmodel_Point_16 swigDelegate16;
  private SwigDelegateDomainmodel_Point_17 swigDelegate17;
  private SwigDelegateDomainmodel_Point_18 swigDelegate18;
  private SwigDelegateDomainmodel_Point_19 swigDelegate19;
  private SwigDelegateDomainmodel_Point_20 swigDelegate20;
  private SwigDelegateDomainmodel_Point_21 swigDelegate21;
  private SwigDelegateDomainmodel_Point_22 swigDelegate22;
  private SwigDelegateDomainmodel_Point_23 swigDelegate23;
  private SwigDelegateDomainmodel_Point_24 swigDelegate24;
  private SwigDelegateDomainmodel_Point_25 swigDelegate25;
  private SwigDelegateDomainmodel_Point_26 swigDelegate26;
  private SwigDelegateDomainmodel_Point_27 swigDelegate27;
  private SwigDelegateDomainmodel_Point_28 swigDelegate28;

  /// <summary>
  /// Parameter-type arrays used in the reflection lookup. They pick the exact overload when one
  /// name has several, for example string versus OdDAI_Entity for isInstanceOf.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the method name checked with it.
  /// </summary>
  static Type[] swigMethodTypes1 = new Type[] {  };
  static Type[] swigMethodTypes2 = new Type[] { typeof(TD_RootIntegrated.OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] {  };
  static Type[] swigMethodTypes4 = new Type[] {  };
  static Type[] swigMethodTypes5 = new Type[] {  };
  static Type[] swigMethodTypes6 = new Type[] { typeof(TD_RootIntegrated.OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[] {  };
  static Type[] swigMethodTypes8 = new Type[] { typeof(TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes9 = new Type[] { typeof(TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes10 = new Type[] {  };
  static Type[] swigMethodTypes11 = new Type[] {  };
  static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes13 = new Type[] { typeof(Sdai.sdai.OdDAI_Entity) };
  static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes15 = new Type[] { typeof(Sdai.sdai.OdDAI_Entity) };
  static Type[] swigMethodTypes16 = new Type[] {  };
  static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes19 = new Type[] { typeof(Sdai.sdai.OdDAI_Attribute) };
  static Type[] swigMethodTypes20 = new Type[] {  };
  static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Two-element arrays, such as this one and the next, must list the parameter types in
  /// declaration order for GetMethod to match.
  /// </summary>
  static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(TD_RootIntegrated.OdRxValue) };
  static Type[] swigMethodTypes23 = new Type[] { typeof(Sdai.sdai.OdDAI_ExplicitAttribute), typeof(TD_RootIntegrated.OdRxValue) };
  static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes25 = new Type[] { typeof(Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes26 = new Type[] { typeof(Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes27 = new Type[] { typeof(Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Last slot, index 28, used for getDynamicAttributesKeyData; the connect call expects exactly
  /// these 29 entries.
  /// </summary>
  static Type[] swigMethodTypes28 = new Type[] {  };

#endregion
}

}
