/*
 * Wraps a native DAI session instance so managed code can use it and also subclass it. Each public
 * method calls into the native library through sdai_GlobalsPINVOKE, wraps the returned pointer
 * with GetRXObject, and then rethrows any exception the native side left pending. For the reverse
 * direction, the parameterless constructor uses reflection to find which virtual methods a C#
 * subclass overrides. For each one it builds a delegate and registers the whole set with the
 * native object in a single director_connect call. Native code then calls the SwigDirectorMethod*
 * callbacks, which turn raw pointers into wrappers, run the managed override and hand back raw
 * handles or native errors.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

using static QUALENIX.Kernel.TD_RootIntegrated.Helpers;

namespace QUALENIX.Sdai.sdai
{

/// <summary>
/// Keeps its own typed native pointer alongside the upcast pointer held by the base class, and one
/// delegate field per overridable method.
/// </summary>
public class OdDAI_SessionInstance : OdDAI_OdSDAIInstance {
  /// <summary>
  /// Handle to the native session object, typed as this class. Dispose resets it to IntPtr.Zero,
  /// and every later native call receives that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each swigDelegateN matches swigMethodTypesN and delegate type N. It stays null unless a
  /// subclass overrides that method. Holding it in a field keeps the delegate reachable while
  /// native code still has its function pointer.
  /// </summary>
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_0 swigDelegate0;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_1 swigDelegate1;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_2 swigDelegate2;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_3 swigDelegate3;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_4 swigDelegate4;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_5 swigDelegate5;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_6 swigDelegate6;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_7 swigDelegate7;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_8 swigDelegate8;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_9 swigDelegate9;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_10 swigDelegate10;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_11 swigDelegate11;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_12 swigDelegate12;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_13 swigDelegate13;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_14 swigDelegate14;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_15 swigDelegate15;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_16 swigDelegate16;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_17 swigDelegate17;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_18 swigDelegate18;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_19 swigDelegate19;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_20 swigDelegate20;
  private OdDAI_SessionInstance.SwigDelegateOdDAI_SessionInstance_21 swigDelegate21;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer after the native upcast,
  /// while this class keeps the original. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_SessionInstance(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SessionInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so passing null to a native call sends a null
  /// pointer rather than throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_SessionInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. swigCMemOwn is cleared before the native delete, so a
  /// second Dispose finds either a zero handle or no ownership and never deletes twice.
  /// base.Dispose runs whether or not this level owned the memory.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_SessionInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the result. The pending-exception
  /// check after each native call turns an error recorded during the call into a managed exception.
  /// </summary>
  public static OdDAI_SessionInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_SessionInstance ret = GetRXObject<OdDAI_SessionInstance>(sdai_GlobalsPINVOKE.OdDAI_SessionInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. Unlike isA, it needs no instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_SessionInstance_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, this base implementation is reached only through base.isA(). It
  /// then calls the explicit native entry, which runs the native class's own isA instead of
  /// dispatching through the director back into the C# override. That avoids endless recursion.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_SessionInstance_isASwigExplicitOdDAI_SessionInstance(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_SessionInstance_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same rule as isA: the explicit native variant is used when queryX is overridden in
  /// a subclass, and the virtual native call otherwise. protocolClass may be null, and it reaches
  /// native code as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_SessionInstance_queryXSwigExplicitOdDAI_SessionInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_SessionInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a raw pointer straight to native code. No managed wrapper is involved, so it can be
  /// used before a wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_SessionInstance_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native factory path. Unlike the parameterless constructor, it does not call
  /// SwigDirectorConnect, so no C# overrides are registered with the native object.
  /// </summary>
  public static OdDAI_SessionInstance createObject() {
    OdDAI_SessionInstance ret = GetRXObject<OdDAI_SessionInstance>(sdai_GlobalsPINVOKE.OdDAI_SessionInstance_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. A pending native error is thrown before
  /// directors are connected, so a failed creation never registers callbacks. The delegates are
  /// then handed to DelegateHolder, and the memory manager's current transaction is fetched.
  /// </summary>
  public OdDAI_SessionInstance() : this(sdai_GlobalsPINVOKE.new_OdDAI_SessionInstance(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();

    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Checks each overridable method in turn. For a plain OdDAI_SessionInstance every check is
  /// false, so all 22 arguments passed to director_connect are null. For a subclass overriding only
  /// isA, just swigDelegate1 is non-null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_SessionInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_SessionInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_SessionInstance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_SessionInstance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_SessionInstance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_SessionInstance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_SessionInstance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_SessionInstance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_SessionInstance_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_SessionInstance_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_SessionInstance_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_SessionInstance_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_SessionInstance_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_SessionInstance_13(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf and testAttr each have two overloads. They are told apart only by the
    // parameter-type arrays, string against an entity or attribute wrapper, so each overload gets
    // its own delegate index.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_SessionInstance_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_SessionInstance_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_SessionInstance_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_SessionInstance_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_SessionInstance_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_SessionInstance_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_SessionInstance_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_SessionInstance_21(SwigDirectorMethodtestAttr__SWIG_1);
    // Passes the delegates in fixed order 0 to 21. This order must match the native
    // director_connect signature.
    sdai_GlobalsPINVOKE.OdDAI_SessionInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among public and non-public instance
  /// members of the runtime type. Because IsSubclassOf is false for the type itself, a method
  /// declared in OdDAI_SessionInstance or an ancestor gives false. Only one declared in a
  /// further-derived class gives true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_SessionInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the incoming pointer, dispatches virtually to the
  /// override, and returns the raw handle of the result. A null result comes back as IntPtr.Zero
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks that return nothing catch every exception and turn it into a native error. OdError
  /// types keep their error object, while any other exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      sdai_Globals.throw_native_exception_string(ex.ToString());
    }

  }

  /// <summary>
  /// The enum result is cast to int because the delegate signature carries a plain integer across
  /// the native boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, each catch here reports the native error and then rethrows the same
  /// managed exception, so the method has no path that ends without a value or an exception.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef ret = OdDbStub.getCPtr(id());
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Same catch chain as copyFrom. The native GS cache pointer is wrapped before the override sees
  /// it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      sdai_Globals.throw_native_exception_string(ex.ToString());
    }

  }

  /// <summary>
  /// Returns the handle of the GS cache the override reports. A null cache becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Callbacks with a value result and no try block let a managed exception from the override
  /// propagate out of the callback unconverted.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Void callback with the full catch chain, like copyFrom and setGsNode.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      sdai_Globals.throw_native_exception_string(ex.ToString());
    }

  }

  /// <summary>
  /// Hands the override the same wrapped viewport-draw object type as subViewportDraw and returns
  /// its flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports. A null model gives IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String overloads need no wrapping, because the marshalled string goes straight to the managed
  /// override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity overload: the native entity pointer is wrapped as OdDAI_Entity before the override is
  /// called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Has the same report-then-rethrow catch chain as the id callback. The OdRxValue result is
  /// returned as its raw native handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes true as the second GetRXObject argument when
  /// wrapping the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to pick one overload. An empty array
  /// matches only the parameterless method of that name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes18 = new Type[] {  };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDAI_Attribute) };
  /// <summary>
  /// Callback signatures as native code sees them. Object arguments and results travel as IntPtr,
  /// while strings, bools and integers are marshalled directly.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_SessionInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_SessionInstance_1();
  public delegate void SwigDelegateOdDAI_SessionInstance_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_SessionInstance_3();
  public delegate bool SwigDelegateOdDAI_SessionInstance_4();
  public delegate IntPtr SwigDelegateOdDAI_SessionInstance_5();
  public delegate void SwigDelegateOdDAI_SessionInstance_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_SessionInstance_7();
  public delegate uint SwigDelegateOdDAI_SessionInstance_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_SessionInstance_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_SessionInstance_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_SessionInstance_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_SessionInstance_12();
  public delegate IntPtr SwigDelegateOdDAI_SessionInstance_13();
  public delegate bool SwigDelegateOdDAI_SessionInstance_14(string entityName);
  public delegate bool SwigDelegateOdDAI_SessionInstance_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_SessionInstance_16(string entityName);
  public delegate bool SwigDelegateOdDAI_SessionInstance_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_SessionInstance_18();
  public delegate IntPtr SwigDelegateOdDAI_SessionInstance_19(string attrName);
  public delegate bool SwigDelegateOdDAI_SessionInstance_20(string attrName);
  public delegate bool SwigDelegateOdDAI_SessionInstance_21(IntPtr attribute);
}

}
