/*
 * Wraps a native select-type dictionary object so managed code can create one, read its type code
 * and its set of named selections, and subclass it. Each wrapper keeps a HandleRef to the native
 * object and deletes that object on Dispose only when it owns it. After every native call the code
 * checks for an exception the native side left pending and throws it in managed code. When a
 * managed subclass overrides one of the listed virtual methods, the constructors connect a
 * delegate so that native code calls back into the override. Reflection on exact parameter types
 * decides which methods count as overridden.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;

public class OdDAI_SelectType : OdDAI_DictionaryInstance {
  /// <summary>
  /// Pointer to the native object as this type sees it. The base class is given the pointer
  /// returned by the upcast call instead, so the two handles for one object need not be equal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field for each overridable method, numbered like the delegate types and the
  /// swigMethodTypesN arrays below. Each field stays null unless SwigDirectorConnect finds an
  /// override. Keeping the delegates in fields keeps them reachable for as long as this wrapper is
  /// reachable.
  /// </summary>
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_0 swigDelegate0;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_1 swigDelegate1;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_2 swigDelegate2;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_3 swigDelegate3;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_4 swigDelegate4;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_5 swigDelegate5;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_6 swigDelegate6;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_7 swigDelegate7;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_8 swigDelegate8;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_9 swigDelegate9;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_10 swigDelegate10;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_11 swigDelegate11;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_12 swigDelegate12;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_13 swigDelegate13;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_14 swigDelegate14;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_15 swigDelegate15;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_16 swigDelegate16;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_17 swigDelegate17;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_18 swigDelegate18;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_19 swigDelegate19;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_20 swigDelegate20;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_21 swigDelegate21;
  private OdDAI_SelectType.SwigDelegateOdDAI_SelectType_22 swigDelegate22;  
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells Dispose whether to delete the native
  /// object. This constructor does not connect delegates; the public constructors do that after
  /// chaining here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_SelectType(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SelectType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
    
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_SelectType obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than a
    // failure on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so that two concurrent Dispose calls cannot both reach the
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {    
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose finds it false
          // and cannot delete twice.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_SelectType(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. Later Dispose calls
        // therefore skip the whole block, and base.Dispose still runs each time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }    
  }

  /// <summary>
  /// Hides the base cast. It asks native code to convert pObj to this type and wraps whatever
  /// pointer comes back.
  /// </summary>
  public static new OdDAI_SelectType cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SelectType>(sdai_GlobalsPINVOKE.OdDAI_SelectType_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of the native type itself, whatever type this instance has at run
  /// time.
  /// </summary>
  public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_SelectType_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a managed subclass overrides isA, the SwigExplicit entry point is called rather than the
    // plain one. A base call from an override then reaches the native implementation instead of
    // being routed back through the delegate connected for isA.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_SelectType_isASwigExplicitOdDAI_SelectType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_SelectType_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same routing as isA, using swigMethodTypes0 to match the one-parameter overload taking an
    // OdRxClass.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_SelectType_queryXSwigExplicitOdDAI_SelectType(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_SelectType_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDAI_SelectType createObject(string name) {
    // Creates the native object through the overload that takes a name. It is the static
    // counterpart to the constructors and goes through GetRXObject rather than this class's
    // constructors.
    OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SelectType>(sdai_GlobalsPINVOKE.OdDAI_SelectType_createObject__SWIG_0(name), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters: the native object must exist before the pending-exception check, and the
  /// delegates can only be connected once swigCPtr is set. Each of these steps runs after the
  /// chained constructor has finished.
  /// </summary>
  public OdDAI_SelectType() : this(sdai_GlobalsPINVOKE.new_OdDAI_SelectType__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds the native object from a type code and a set of named selections. Both arguments reach
  /// native code through getCPtr, so null arguments arrive there as null pointers.
  /// </summary>
  public OdDAI_SelectType(OdTypeCode typeCode, OdDAI_NamedTypeSet selections) : this(sdai_GlobalsPINVOKE.new_OdDAI_SelectType__SWIG_1(OdTypeCode.getCPtr(typeCode), OdDAI_NamedTypeSet.getCPtr(selections)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Same sequence as the other constructors, with only a type code and no selections.
  /// </summary>
  public OdDAI_SelectType(OdTypeCode typeCode) : this(sdai_GlobalsPINVOKE.new_OdDAI_SelectType__SWIG_2(OdTypeCode.getCPtr(typeCode)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  public virtual OdTypeCode type() {
    // Uses the same override-aware routing as isA, with swigMethodTypes22 for the parameterless
    // type(). A zero pointer gives null. Any other pointer is wrapped as owned, so disposing the
    // result deletes that native type code.
    IntPtr cPtr = (SwigDerivedClassHasMethod("type", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_SelectType_typeSwigExplicitOdDAI_SelectType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_SelectType_type(swigCPtr));
    OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_NamedTypeSet selections() {
    // The set is wrapped with cMemoryOwn false, so disposing the returned wrapper does not delete
    // the native set.
    OdDAI_NamedTypeSet ret = new OdDAI_NamedTypeSet(sdai_GlobalsPINVOKE.OdDAI_SelectType_selections(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Passes the raw pointer straight to native code without any wrapper, and returns the name
    // string that comes back.
    string ret = sdai_GlobalsPINVOKE.OdDAI_SelectType_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_SelectType createObject() {
    // Parameterless counterpart to createObject(string).
    OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SelectType>(sdai_GlobalsPINVOKE.OdDAI_SelectType_createObject__SWIG_1(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  
  // Delegates
  public delegate IntPtr SwigDelegateOdDAI_SelectType_0(IntPtr protocolClass);
  /// <summary>
  /// Delegate type N has the native-facing signature of the matching SwigDirectorMethod below.
  /// Objects cross as IntPtr, enum results as int, and strings as string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_SelectType_1();
  public delegate void SwigDelegateOdDAI_SelectType_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_SelectType_3();
  public delegate bool SwigDelegateOdDAI_SelectType_4();
  public delegate IntPtr SwigDelegateOdDAI_SelectType_5();
  public delegate void SwigDelegateOdDAI_SelectType_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_SelectType_7();
  public delegate uint SwigDelegateOdDAI_SelectType_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_SelectType_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_SelectType_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_SelectType_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_SelectType_12();
  public delegate IntPtr SwigDelegateOdDAI_SelectType_13();
  public delegate bool SwigDelegateOdDAI_SelectType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_SelectType_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_SelectType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_SelectType_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_SelectType_18();
  public delegate IntPtr SwigDelegateOdDAI_SelectType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_SelectType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_SelectType_21(IntPtr attribute);
  public delegate IntPtr SwigDelegateOdDAI_SelectType_22();  
  /// <summary>
  /// Finds the method with exactly these parameter types on the run-time type and reports whether
  /// its declaring type lies strictly below OdDAI_SelectType.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for a subclass Foo that overrides isA, DeclaringType is Foo and the result is true.
    // For a plain OdDAI_SelectType the declaring type is this class itself, and IsSubclassOf
    // returns false for the same type.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_SelectType));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Static type lists pick exact overloads by signature. The static initializers run before any
  /// instance constructor, so the lists are ready when SwigDirectorConnect uses them.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Called from native code. It wraps the incoming pointer, calls the virtual queryX (which may be
  /// overridden) and hands back the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// Exceptions from the override are caught here and passed to sdai_Globals. The Od error types go
  /// to throw_native_OdError, and any other exception goes to throw_native_exception_string as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput cse) {
      sdai_Globals.throw_native_OdError(cse);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput cse) {
      sdai_Globals.throw_native_OdError(cse);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError cse) {
      sdai_Globals.throw_native_OdError(cse);
    }
    catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  /// <summary>
  /// The enum result is cast to int to match the int return of delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  /// <summary>
  /// The body sits in an immediately invoked Func so that the try and catch blocks can produce the
  /// IntPtr result.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef local_result = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return local_result.Handle;
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput cse) {
        sdai_Globals.throw_native_OdError(cse);
        // Each error is first reported to sdai_Globals and then rethrown. The rethrow means every
        // path of the lambda ends in a return or a throw, as a Func<IntPtr> body requires.
        throw cse;
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput cse) {
        sdai_Globals.throw_native_OdError(cse);
        throw cse;
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError cse) {
        sdai_Globals.throw_native_OdError(cse);
        throw cse;
      }
      catch (global::System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } ).Invoke();
  }

  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  /// <summary>
  /// Same catch chain as copyFrom, applied around the call to setGsNode.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput cse) {
      sdai_Globals.throw_native_OdError(cse);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput cse) {
      sdai_Globals.throw_native_OdError(cse);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError cse) {
      sdai_Globals.throw_native_OdError(cse);
    }
    catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of the cache object that the virtual gsNode reports.
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  /// <summary>
  /// Unlike the void director methods, this one has no catch blocks around the call.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  /// <summary>
  /// Wraps the world-draw pointer and returns the override's bool result unchanged.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  /// <summary>
  /// Same catch chain as copyFrom, applied around subViewportDraw.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput cse) {
      sdai_Globals.throw_native_OdError(cse);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput cse) {
      sdai_Globals.throw_native_OdError(cse);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError cse) {
      sdai_Globals.throw_native_OdError(cse);
    }
    catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  /// <summary>
  /// Wraps vd as a viewport-draw object and returns the flag bits from the override without change.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the support flags from the override without change.
    return subRegenSupportFlags();
  }

  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw handle of the model object that owningModel reports.
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  /// <summary>
  /// Overload 0 matches by entity name. Overload 1 below matches by entity definition. Separate
  /// type lists (14 and 15) keep the two apart during reflection.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  /// <summary>
  /// Wraps the native entity definition before calling the managed overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(string) };
  /// <summary>
  /// isKindOf follows the same pairing as isInstanceOf: a string overload here and an entity
  /// overload next, with type lists 16 and 17.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  /// <summary>
  /// Wraps the native entity definition before calling the managed isKindOf overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw handle of the entity that getInstanceType reports.
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(string) };
  /// <summary>
  /// Uses the same Func wrapper and rethrow pattern as the id director method, here around getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef local_result = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return local_result.Handle;
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput cse) {
        sdai_Globals.throw_native_OdError(cse);
        throw cse;
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput cse) {
        sdai_Globals.throw_native_OdError(cse);
        throw cse;
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError cse) {
        sdai_Globals.throw_native_OdError(cse);
        throw cse;
      }
      catch (global::System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } ).Invoke();
  }

  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(string) };
  /// <summary>
  /// Passes the attribute name straight through, since strings need no wrapping.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other director methods, this one passes true as the second GetRXObject argument
    // when wrapping the attribute.
    return testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] {  };
  /// <summary>
  /// Returns the raw handle of the type code reported by type(). This lets an override of type()
  /// answer native callers.
  /// </summary>
  private IntPtr SwigDirectorMethodtype() {
    return global::QUALENIX.Sdai.sdai.OdTypeCode.getCPtr(type()).Handle;
  }

  /// <summary>
  /// Checks all 23 overridable methods in turn and creates a delegate only for those a subclass
  /// overrides. A plain OdDAI_SelectType therefore connects with every delegate null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_SelectType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_SelectType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_SelectType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_SelectType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_SelectType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_SelectType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_SelectType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_SelectType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_SelectType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_SelectType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_SelectType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_SelectType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_SelectType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_SelectType_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_SelectType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    // A subclass that overrides only the string overload of isInstanceOf gets delegate 14 and not
    // delegate 15, because each check uses its own exact parameter list.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_SelectType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_SelectType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_SelectType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_SelectType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_SelectType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_SelectType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_SelectType_21(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDAI_SelectType_22(SwigDirectorMethodtype);
    // Hands every delegate field, null or not, to native code in index order. The order must match
    // the delegate numbering, or native calls would reach the wrong method.
    sdai_GlobalsPINVOKE.OdDAI_SelectType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

}

}
