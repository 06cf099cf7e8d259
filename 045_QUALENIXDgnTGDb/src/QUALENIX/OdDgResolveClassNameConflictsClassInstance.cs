/*
 * Wraps a native EC class-instance object for managed code and lets managed subclasses override
 * its virtual methods. Static members make one native call each, wrap the returned pointer, and
 * rethrow any exception the native side left pending. Instance methods forward through swigCPtr,
 * the pointer kept by the constructor, which Dispose frees only while this wrapper owns it. For
 * calls from native code back into managed code, SwigDirectorConnect uses reflection to find which
 * virtual methods a subclass overrides and builds a delegate for each of them. It then registers
 * all twenty-one delegate slots with native code, whose calls arrive in the SwigDirectorMethod
 * functions, are converted to managed arguments, and are dispatched to the overrides.
 */
namespace QUALENIX {
namespace Dgn {
namespace TG_Db {
using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// The base class receives an upcast pointer while this class keeps the pointer exactly as given,
/// so each level works with the native object through the pointer of its own type.
/// </summary>
public class OdDgResolveClassNameConflictsClassInstance : QUALENIX.Dgn.TG_Db.OdDgECClassInstance {
  /// <summary>
  /// Native pointer as passed to the constructor, without the upcast; every native call in this
  /// class passes it, and Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable method, numbered like swigMethodTypesN. Each field stays null unless
  /// SwigDirectorConnect finds an override, and storing the delegate here keeps it reachable for as
  /// long as this wrapper is.
  /// </summary>
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgResolveClassNameConflictsClassInstance_20 swigDelegate20;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The base
  /// constructor gets the pointer converted by the native upcast function rather than cPtr itself.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgResolveClassNameConflictsClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgResolveClassNameConflictsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the pointer to pass to native calls. A null argument yields a HandleRef
  /// with a zero pointer instead of throwing, so native code receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgResolveClassNameConflictsClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two concurrent calls cannot both pass the handle check
  /// and delete the object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a later call cannot delete the same native
          // object again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgResolveClassNameConflictsClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper just drops the pointer and the next call skips this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, including repeated calls made after the handle is already
      // zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type; a null pObj reaches native code as a zero pointer
  /// through getCPtr. GetRXObject gets true for both flags here, where desc, isA and queryX pass
  /// false first.
  /// </summary>
  public static OdDgResolveClassNameConflictsClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgResolveClassNameConflictsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgResolveClassNameConflictsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgResolveClassNameConflictsClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code records an exception instead of throwing across the boundary, and this check
    // rethrows it in managed code before the result is returned.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for this type without needing an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgResolveClassNameConflictsClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, a call that reaches this body came through base.isA().
  /// The explicit native entry then runs the native implementation directly, without dispatching
  /// back into the managed override; otherwise the ordinary native entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgResolveClassNameConflictsClassInstance_isASwigExplicitOdDgResolveClassNameConflictsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgResolveClassNameConflictsClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the native entry the same way as isA. swigMethodTypes0 matches the single OdRxClass
  /// parameter, and a null protocolClass is passed as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgResolveClassNameConflictsClassInstance_queryXSwigExplicitOdDgResolveClassNameConflictsClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgResolveClassNameConflictsClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it with the same GetRXObject flags as cast.
  /// </summary>
  public static OdDgResolveClassNameConflictsClassInstance createObject() {
    OdDgResolveClassNameConflictsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgResolveClassNameConflictsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgResolveClassNameConflictsClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other static members, the result is wrapped by calling the OdDgECClassReference
  /// constructor directly, with true in the position this class's own constructor uses for
  /// cMemoryOwn.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgResolveClassNameConflictsClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer instead of a wrapper and returns the string the native side reports
  /// for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgResolveClassNameConflictsClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for the methods a subclass overrides, then registers all slots in a
  /// single call; slots left null mark methods that have no managed override. It reads swigCPtr, so
  /// it needs the constructor to have run first.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only getName gets swigDelegate4, and the other twenty
    // fields stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance, setPropertyInstance and deletePropertyInstance each have two overloads,
    // and separate type arrays let each overload be detected on its own. A subclass overriding
    // only getPropertyInstance(string) matches swigMethodTypes15 and sets swigDelegate15, while
    // swigDelegate14 stays null.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgResolveClassNameConflictsClassInstance_20(SwigDirectorMethodisEqualTo);
    // The delegates are positional arguments, so they must stay in slot order 0 to 20 to line up
    // with the native parameters.
    TG_Db_GlobalsPINVOKE.OdDgResolveClassNameConflictsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Searches public and non-public instance methods of the runtime type for the exact parameter
  /// list and returns true only if the declaration found belongs to a strict subclass. For a plain
  /// instance of this class the declaring type is this class or an ancestor, and IsSubclassOf
  /// returns false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgResolveClassNameConflictsClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for native code: wraps the incoming pointer, calls the virtual queryX so that the
  /// subclass override runs, and returns the handle of the result, which is IntPtr.Zero when the
  /// result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the native handle of the descriptor produced by the managed isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The object returned by clone goes back to native code as a raw handle, with null giving
  /// IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are caught here and handed to native code. The two input
  /// exception types and OdError go through throw_native_OdError, and any other exception is passed
  /// on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The return attribute marshals the string to native code as a null-terminated UTF-16 string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same exception translation as the copyFrom callback, with the index forwarded
  /// unchanged.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Each catch calls the native translator and then rethrows. A method returning IntPtr must end
  /// every path with a return or a throw, so a catch block that fell through would not compile.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming pointer with false as the second argument, the position this class's
  /// constructor uses for cMemoryOwn, and returns the override's result unchanged.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index-based overload: the uint is forwarded exactly as native code sent it, and this method
  /// does no range check of its own.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Name-based overload: the parameter attribute turns the native wide string into a managed
  /// string before the lookup.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the pointer the same way as addPropertyInstance before passing it to the one-argument
  /// override.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The two-argument overload forwards the index unchanged together with a newly wrapped property
  /// instance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The name-based delete overload receives the name marshalled from a UTF-16 string.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// The index-based delete overload forwards the uint directly.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes true as the first GetRXObject flag, the same value
  /// cast uses, when wrapping the incoming object.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to find the exact overload. Index N
  /// matches swigDelegateN, and empty arrays match parameterless methods.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance) };

  /// <summary>
  /// Callback signatures handed to native code. Each mirrors its SwigDirectorMethod, with wrapped
  /// objects crossing the boundary as IntPtr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgResolveClassNameConflictsClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgResolveClassNameConflictsClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgResolveClassNameConflictsClassInstance_2();
  public delegate void SwigDelegateOdDgResolveClassNameConflictsClassInstance_3(IntPtr pSource);
  /// <summary>
  /// The return attribute on the delegate type is what controls string marshalling when native code
  /// invokes the delegate.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgResolveClassNameConflictsClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgResolveClassNameConflictsClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgResolveClassNameConflictsClassInstance_6();
  public delegate int SwigDelegateOdDgResolveClassNameConflictsClassInstance_7();
  public delegate void SwigDelegateOdDgResolveClassNameConflictsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgResolveClassNameConflictsClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgResolveClassNameConflictsClassInstance_10();
  public delegate ulong SwigDelegateOdDgResolveClassNameConflictsClassInstance_11();
  public delegate uint SwigDelegateOdDgResolveClassNameConflictsClassInstance_12();
  public delegate bool SwigDelegateOdDgResolveClassNameConflictsClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgResolveClassNameConflictsClassInstance_14(uint uIndex);
  /// <summary>
  /// The parameter attribute makes native code pass a UTF-16 string for the property name.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgResolveClassNameConflictsClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgResolveClassNameConflictsClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgResolveClassNameConflictsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgResolveClassNameConflictsClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgResolveClassNameConflictsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgResolveClassNameConflictsClassInstance_20(IntPtr pObj);
}

}
}
}
