/*
 * Wraps a native dictionary-instance object for managed code and lets managed subclasses override
 * its virtual methods. Construction creates the native object and then connects callbacks. For
 * each listed method that a managed subclass redeclares, a delegate turns native pointers into
 * managed wrappers, calls the override and hands the result back as a pointer. Calls in the other
 * direction pass the stored handle to native entry points, then check for a pending native
 * exception and rethrow it in managed code. Dispose frees the native object only when this wrapper
 * owns it, and it resets the handle to zero.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Sdai.sdai {

public class OdDAI_DictionaryInstance : OdDAI_OdSDAIInstance {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_DictionaryInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_DictionaryInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_DictionaryInstance obj) {
    // A null wrapper becomes a HandleRef to IntPtr.Zero, so native code receives a null pointer
    // instead of the call failing on a null dereference.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock keeps two threads from both seeing a live handle and deleting the native object
  /// twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated Dispose cannot delete
          // again. A wrapper that does not own the memory only drops its handle and leaves the
          // native object alive.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_DictionaryInstance(swigCPtr);
        }
        // The handle is reset even when the object is not owned, so a second Dispose skips this
        // block entirely.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base class is disposed last, under the same lock, and releases its own upcast view.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native side performs the type check on the object that pObj points to. The flag pair
  /// passed to GetRXObject here (true, true) differs from desc, isA and queryX (false, true).
  /// </summary>
  public static OdDAI_DictionaryInstance cast(OdRxObject pObj) {
    OdDAI_DictionaryInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_DictionaryInstance>(sdai_GlobalsPINVOKE.OdDAI_DictionaryInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // A native error is recorded during the call rather than thrown across the boundary, so it is
    // raised here before any result is returned.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_DictionaryInstance_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry point runs this class's own native
    // implementation. That stops a base call made from the override from dispatching back through
    // the callback into the same override without end. Without an override, the normal virtual
    // call is used.
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_DictionaryInstance_isASwigExplicitOdDAI_DictionaryInstance(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_DictionaryInstance_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // This uses the same override test as isA, keyed by the single OdRxClass parameter in
    // swigMethodTypes0, to choose between the explicit and the virtual native entry point.
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_DictionaryInstance_queryXSwigExplicitOdDAI_DictionaryInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_DictionaryInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is read from the raw pointer, so no wrapper has to exist yet. Any pending native
  /// error is rethrown before the string is returned.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_DictionaryInstance_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_DictionaryInstance createObject() {
    // This differs from the public constructor in one respect: it connects no callbacks, so the
    // returned wrapper never routes native virtual calls to managed overrides.
    OdDAI_DictionaryInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_DictionaryInstance>(sdai_GlobalsPINVOKE.OdDAI_DictionaryInstance_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created first and owned by this wrapper. Callbacks can only be connected
  /// after that, because SwigDirectorConnect passes swigCPtr to native code.
  /// </summary>
  public OdDAI_DictionaryInstance() : this(sdai_GlobalsPINVOKE.new_OdDAI_DictionaryInstance(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must follow the pending-exception check: if creation failed, the constructor throws
    // before any callback is registered.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Each delegate's number matches the index of its swigDelegate field and its swigMethodTypes
  /// array, and its position in the director_connect argument list. The delegates carry only raw
  /// pointers, strings and primitive results across the boundary.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDAI_DictionaryInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDAI_DictionaryInstance_1();
  public delegate void SwigDelegateOdDAI_DictionaryInstance_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDAI_DictionaryInstance_3();
  public delegate bool SwigDelegateOdDAI_DictionaryInstance_4();
  public delegate global::System.IntPtr SwigDelegateOdDAI_DictionaryInstance_5();
  public delegate void SwigDelegateOdDAI_DictionaryInstance_6(global::System.IntPtr arg0);
  public delegate global::System.IntPtr SwigDelegateOdDAI_DictionaryInstance_7();
  public delegate uint SwigDelegateOdDAI_DictionaryInstance_8(global::System.IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_DictionaryInstance_9(global::System.IntPtr arg0);
  public delegate void SwigDelegateOdDAI_DictionaryInstance_10(global::System.IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_DictionaryInstance_11(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdDAI_DictionaryInstance_12();
  public delegate global::System.IntPtr SwigDelegateOdDAI_DictionaryInstance_13();
  public delegate bool SwigDelegateOdDAI_DictionaryInstance_14(string entityName);
  public delegate bool SwigDelegateOdDAI_DictionaryInstance_15(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_DictionaryInstance_16(string entityName);
  public delegate bool SwigDelegateOdDAI_DictionaryInstance_17(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateOdDAI_DictionaryInstance_18();
  public delegate global::System.IntPtr SwigDelegateOdDAI_DictionaryInstance_19(string attrName);
  public delegate bool SwigDelegateOdDAI_DictionaryInstance_20(string attrName);
  public delegate bool SwigDelegateOdDAI_DictionaryInstance_21(global::System.IntPtr attribute);
  /// <summary>
  /// These fields keep the delegates reachable for as long as the wrapper lives. If native code
  /// held a pointer to a delegate that the garbage collector had reclaimed, a callback through it
  /// would fail.
  /// </summary>
  private SwigDelegateOdDAI_DictionaryInstance_0 swigDelegate0;
  private SwigDelegateOdDAI_DictionaryInstance_1 swigDelegate1;
  private SwigDelegateOdDAI_DictionaryInstance_2 swigDelegate2;
  private SwigDelegateOdDAI_DictionaryInstance_3 swigDelegate3;
  private SwigDelegateOdDAI_DictionaryInstance_4 swigDelegate4;
  private SwigDelegateOdDAI_DictionaryInstance_5 swigDelegate5;
  private SwigDelegateOdDAI_DictionaryInstance_6 swigDelegate6;
  private SwigDelegateOdDAI_DictionaryInstance_7 swigDelegate7;
  private SwigDelegateOdDAI_DictionaryInstance_8 swigDelegate8;
  private SwigDelegateOdDAI_DictionaryInstance_9 swigDelegate9;
  private SwigDelegateOdDAI_DictionaryInstance_10 swigDelegate10;
  private SwigDelegateOdDAI_DictionaryInstance_11 swigDelegate11;
  private SwigDelegateOdDAI_DictionaryInstance_12 swigDelegate12;
  private SwigDelegateOdDAI_DictionaryInstance_13 swigDelegate13;
  private SwigDelegateOdDAI_DictionaryInstance_14 swigDelegate14;
  private SwigDelegateOdDAI_DictionaryInstance_15 swigDelegate15;
  private SwigDelegateOdDAI_DictionaryInstance_16 swigDelegate16;
  private SwigDelegateOdDAI_DictionaryInstance_17 swigDelegate17;
  private SwigDelegateOdDAI_DictionaryInstance_18 swigDelegate18;
  private SwigDelegateOdDAI_DictionaryInstance_19 swigDelegate19;
  private SwigDelegateOdDAI_DictionaryInstance_20 swigDelegate20;
  private SwigDelegateOdDAI_DictionaryInstance_21 swigDelegate21;

  /// <summary>
  /// Each array is the exact parameter list used to find a method by reflection. The lists separate
  /// overloads that share a name: swigMethodTypes14 (string) and swigMethodTypes15 (OdDAI_Entity)
  /// pick different isInstanceOf methods.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { };
  private static Type[] swigMethodTypes4 = new Type[] { };
  private static Type[] swigMethodTypes5 = new Type[] { };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] { };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] { };
  private static Type[] swigMethodTypes13 = new Type[] { };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes18 = new Type[] { };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDAI_Attribute) };

  /// <summary>
  /// A delegate is created only when the runtime type redeclares that method. The other fields stay
  /// null and are passed to native code as null. With a subclass that overrides only isA,
  /// swigDelegate1 alone is non-null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_DictionaryInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_DictionaryInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_DictionaryInstance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_DictionaryInstance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_DictionaryInstance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_DictionaryInstance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_DictionaryInstance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_DictionaryInstance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_DictionaryInstance_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_DictionaryInstance_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_DictionaryInstance_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_DictionaryInstance_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_DictionaryInstance_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_DictionaryInstance_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_DictionaryInstance_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_DictionaryInstance_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_DictionaryInstance_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_DictionaryInstance_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_DictionaryInstance_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_DictionaryInstance_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_DictionaryInstance_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_DictionaryInstance_21(SwigDirectorMethodtestAttr__SWIG_1);
    // The argument order must follow the delegate numbering. Moving one argument would bind a
    // native callback to a delegate with a different signature.
    sdai_GlobalsPINVOKE.OdDAI_DictionaryInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType() returns the runtime type, so the lookup sees overrides declared in subclasses.
    // Both public and non-public instance methods are searched, and only the exact parameter types
    // in methodTypes match.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdDAI_DictionaryInstance itself and for its ancestors. So for a
    // plain instance the result is false, and for class MyDict : OdDAI_DictionaryInstance that
    // overrides isA the declaring type is MyDict and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_DictionaryInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native pointer is wrapped without taking ownership (flags false, false), the virtual
  /// queryX reaches the managed override, and the result's raw handle goes back to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The method returns nothing, so a thrown exception would otherwise unwind through the native
  /// caller. Each catch hands the failure to the native side instead: the three Od exception types
  /// go through throw_native_OdError, and any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result crosses the boundary as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The failure is forwarded just as in the void callbacks, and then rethrown. The rethrow also
  /// satisfies the language rule that every path of a value-returning method either returns or
  /// throws.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
      try {
        HandleRef ret = OdDbStub.getCPtr(id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
  }

  /// <summary>
  /// This follows the same wrap, call and forward-exception pattern as SwigDirectorMethodcopyFrom,
  /// here for the cache object passed in arg0.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr arg0) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// There is no catch here, unlike setGsNode, so an exception thrown by a gsNode override is not
  /// forwarded to the native side.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The traits object is wrapped without ownership, and the override's uint result is passed back
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// This callback has the same shape as setGsNode: it returns nothing, and every exception is
  /// forwarded to the native side.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// This uses the same OdGiViewportDraw wrapping as subViewportDraw, but it returns the override's
  /// uint and has no exception handling.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// A string argument is marshalled directly, so no wrapper is built. The overload chosen is the
  /// one that swigMethodTypes14 located.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// This is the OdDAI_Entity overload that swigMethodTypes15 located. The native pointer is
  /// wrapped without ownership before the override runs.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Like the id callback, this forwards any exception to the native side and then rethrows it, so
  /// no handle is returned on failure.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
        HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other wrapped arguments, the OdDAI_Attribute is wrapped with true as its first
  /// GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// This holds the native pointer as seen by this class. It is set in the constructor and reset to
  /// IntPtr.Zero by Dispose, and the Dispose check treats zero as already released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    private object locker = new object();
}

}
