/*
 * Wraps a native external-schema dictionary object so managed code can call it, and lets a managed
 * subclass override its virtual methods so that native calls reach those overrides. Each wrapper
 * method passes swigCPtr to a native entry point, wraps any returned pointer, then throws any
 * exception the native side left pending. The public parameterless constructor creates the native
 * object and calls SwigDirectorConnect, which uses reflection to find which virtuals the runtime
 * subclass overrides. It hands the native side one delegate per overridden virtual, and those
 * delegates turn raw pointers back into wrappers before calling the managed method.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed counterpart of the native type; the base class keeps its own pointer, which is the
/// upcast view of the pointer stored here.
/// </summary>
public class OdDAI_ExternalSchema : OdDAI_DictionaryInstance {
  /// <summary>
  /// Pointer to the native object as this type, held in a HandleRef so the wrapper stays reachable
  /// during each native call; Dispose sets it to zero, and later calls then pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback signatures the native side invokes; the number in each name matches a swigDelegate
  /// field and a swigMethodTypes array, native objects cross as IntPtr and names as string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_ExternalSchema_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_ExternalSchema_1();
  public delegate void SwigDelegateOdDAI_ExternalSchema_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_ExternalSchema_3();
  public delegate bool SwigDelegateOdDAI_ExternalSchema_4();
  public delegate IntPtr SwigDelegateOdDAI_ExternalSchema_5();
  public delegate void SwigDelegateOdDAI_ExternalSchema_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_ExternalSchema_7();
  public delegate uint SwigDelegateOdDAI_ExternalSchema_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_ExternalSchema_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_ExternalSchema_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_ExternalSchema_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_ExternalSchema_12();
  public delegate IntPtr SwigDelegateOdDAI_ExternalSchema_13();
  public delegate bool SwigDelegateOdDAI_ExternalSchema_14(string entityName);
  public delegate bool SwigDelegateOdDAI_ExternalSchema_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_ExternalSchema_16(string entityName);
  public delegate bool SwigDelegateOdDAI_ExternalSchema_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_ExternalSchema_18();
  public delegate IntPtr SwigDelegateOdDAI_ExternalSchema_19(string attrName);
  public delegate bool SwigDelegateOdDAI_ExternalSchema_20(string attrName);
  public delegate bool SwigDelegateOdDAI_ExternalSchema_21(IntPtr attribute);

  /// <summary>
  /// Callback delegates kept in instance fields so the garbage collector does not reclaim them
  /// while native code holds their function pointers; each stays null unless the runtime subclass
  /// overrides the matching method.
  /// </summary>
  private SwigDelegateOdDAI_ExternalSchema_0 swigDelegate0;
  private SwigDelegateOdDAI_ExternalSchema_1 swigDelegate1;
  private SwigDelegateOdDAI_ExternalSchema_2 swigDelegate2;
  private SwigDelegateOdDAI_ExternalSchema_3 swigDelegate3;
  private SwigDelegateOdDAI_ExternalSchema_4 swigDelegate4;
  private SwigDelegateOdDAI_ExternalSchema_5 swigDelegate5;
  private SwigDelegateOdDAI_ExternalSchema_6 swigDelegate6;
  private SwigDelegateOdDAI_ExternalSchema_7 swigDelegate7;
  private SwigDelegateOdDAI_ExternalSchema_8 swigDelegate8;
  private SwigDelegateOdDAI_ExternalSchema_9 swigDelegate9;
  private SwigDelegateOdDAI_ExternalSchema_10 swigDelegate10;
  private SwigDelegateOdDAI_ExternalSchema_11 swigDelegate11;
  private SwigDelegateOdDAI_ExternalSchema_12 swigDelegate12;
  private SwigDelegateOdDAI_ExternalSchema_13 swigDelegate13;
  private SwigDelegateOdDAI_ExternalSchema_14 swigDelegate14;
  private SwigDelegateOdDAI_ExternalSchema_15 swigDelegate15;
  private SwigDelegateOdDAI_ExternalSchema_16 swigDelegate16;
  private SwigDelegateOdDAI_ExternalSchema_17 swigDelegate17;
  private SwigDelegateOdDAI_ExternalSchema_18 swigDelegate18;
  private SwigDelegateOdDAI_ExternalSchema_19 swigDelegate19;
  private SwigDelegateOdDAI_ExternalSchema_20 swigDelegate20;
  private SwigDelegateOdDAI_ExternalSchema_21 swigDelegate21;

  /// <summary>
  /// Exact parameter lists used to look up each overridable method by reflection, indexed like the
  /// delegates; arrays 14 and 15 separate isInstanceOf(string) from isInstanceOf(OdDAI_Entity), and
  /// 19, 20 and 21 do the same for getAttr and the two testAttr overloads.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDAI_Attribute) };

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ExternalSchema(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ExternalSchema_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ExternalSchema obj) {
    // A null wrapper maps to a zero handle, so passing null into a native call sends a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this; clearing swigCMemOwn before the native delete means a second
  /// Dispose finds nothing to delete, and zeroing the handle afterwards stops later calls from
  /// using the freed object. base.Dispose runs on every call, even when the handle was already
  /// zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ExternalSchema(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDAI_ExternalSchema cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks the native side to cast pObj to this type and wraps the result; native errors are not
    // thrown across the boundary but recorded as pending, so every wrapper checks the pending flag
    // right after the call and throws the stored exception.
    OdDAI_ExternalSchema ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExternalSchema>(sdai_GlobalsPINVOKE.OdDAI_ExternalSchema_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so it needs no instance and returns the class descriptor for this type itself.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ExternalSchema_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When the runtime type overrides isA, this body is reached from the override's base call, so
    // it calls the explicit native implementation; the plain native call would dispatch through
    // the director back into the override and recurse without end.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_ExternalSchema_isASwigExplicitOdDAI_ExternalSchema(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ExternalSchema_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same dispatch choice as isA, keyed on the single OdRxClass parameter; a null protocolClass
    // reaches the native side as a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_ExternalSchema_queryXSwigExplicitOdDAI_ExternalSchema(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_ExternalSchema_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string name() {
    // The native side returns the name as a managed string, so no wrapper is built.
    string ret = sdai_GlobalsPINVOKE.OdDAI_ExternalSchema_name(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Schema nativeSchema() {
    // Wraps the pointer to the native schema this external schema refers to, with the same
    // GetRXObject flags as cast and createObject.
    OdDAI_Schema ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Schema>(sdai_GlobalsPINVOKE.OdDAI_ExternalSchema_nativeSchema(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdArray_OdSmartPtr_OdDAI_DomainEquivalentType_OdObjectsAllocator forTypes() {
    // Wrapped by constructing the array type directly rather than through GetRXObject, with false
    // as the second constructor argument.
    OdArray_OdSmartPtr_OdDAI_DomainEquivalentType_OdObjectsAllocator ret = new OdArray_OdSmartPtr_OdDAI_DomainEquivalentType_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_ExternalSchema_forTypes(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so it works on any native object without an
    // instance of this class.
    string ret = sdai_GlobalsPINVOKE.OdDAI_ExternalSchema_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_ExternalSchema createObject() {
    // Builds the object through the native factory; unlike the public constructor, this path does
    // not call SwigDirectorConnect, so overrides in a subclass are not wired to the native side by
    // it.
    OdDAI_ExternalSchema ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExternalSchema>(sdai_GlobalsPINVOKE.OdDAI_ExternalSchema_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Creates a new native object owned by this wrapper; the pending-exception check comes first
  /// because SwigDirectorConnect passes swigCPtr to native code and needs a valid object.
  /// </summary>
  public OdDAI_ExternalSchema() : this(sdai_GlobalsPINVOKE.new_OdDAI_ExternalSchema(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Called after SwigDirectorConnect so the delegate fields it receives are already filled.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 22 overridable methods, a delegate is created only when the runtime subclass
  /// overrides it; all 22 slots go to native code in one call, the rest as null. For a plain
  /// instance of this class every check is false and all slots are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_ExternalSchema_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_ExternalSchema_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_ExternalSchema_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_ExternalSchema_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_ExternalSchema_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_ExternalSchema_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_ExternalSchema_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_ExternalSchema_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_ExternalSchema_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_ExternalSchema_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_ExternalSchema_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_ExternalSchema_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_ExternalSchema_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_ExternalSchema_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_ExternalSchema_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_ExternalSchema_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_ExternalSchema_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_ExternalSchema_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_ExternalSchema_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_ExternalSchema_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_ExternalSchema_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_ExternalSchema_21(SwigDirectorMethodtestAttr__SWIG_1);
    // Argument order must match the delegate numbering, since the native side receives them by
    // position.
    sdai_GlobalsPINVOKE.OdDAI_ExternalSchema_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Looks up the method on the runtime type with the exact parameter types, public or not; for a
  /// virtual, reflection returns the most derived override, so DeclaringType is the class that last
  /// overrides it. Example: with class Foo : OdDAI_ExternalSchema overriding isA, DeclaringType is
  /// Foo and the result is true; on a plain OdDAI_ExternalSchema it is the same type, and
  /// IsSubclassOf returns false for a type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ExternalSchema));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback: wraps the raw OdRxClass pointer, calls the virtual queryX, which reaches the
  /// override, and returns the raw handle of the result to the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Each exception from the override is caught and handed to sdai_Globals rather than left to
  /// unwind through the native caller; the three OdError-family catches pass the error object and
  /// any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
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
  /// The enum result is cast to int because the native signature carries a plain integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// No catch here, unlike copyFrom, so exceptions from this override are not converted for the
  /// native side.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Wrapped in an invoked lambda so the try/catch can sit in an expression; C# requires each
    // path of a value-returning lambda to return or throw, so every catch throws again after
    // recording the native error.
    return new Func<IntPtr>(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { sdai_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
  }

  /// <summary>
  /// Same error conversion as copyFrom, since the override returns nothing.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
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
  /// Returns only the raw handle of the gsNode result; the wrapper itself stays on the managed
  /// side.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The flag bits from the override go back to native code unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  /// <summary>
  /// The world-draw context arrives as a raw pointer and is wrapped with both flags false, like the
  /// other context arguments.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Same error conversion pattern as copyFrom and setGsNode.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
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
  /// The viewport-draw pointer is named vd here and is wrapped the same way as in subViewportDraw.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Takes no arguments, so it only forwards the override's flag value.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Converts the returned model wrapper back to its raw handle for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String overload; the entity name passes straight through with no wrapping.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity overload; the raw entity pointer is wrapped before the override sees it.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf, forwarded the same way as isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Entity overload of isKindOf, wrapped the same way as in isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition given by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda and rethrow pattern as id, since it must return a handle even when the override
  /// fails.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { sdai_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
  }

  /// <summary>
  /// String overload; forwards the attribute name and returns the override's answer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this wraps its pointer with true as the first GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

}

}
