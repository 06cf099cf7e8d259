/*
 * Wraps a native class-instance object in a managed class, so callers can create it, cast to it,
 * query its runtime class and control when its native memory is freed. It also lets managed
 * subclasses override its virtual methods so that native code calls back into them. Each public
 * call goes through a TG_Db_GlobalsPINVOKE entry point and then rethrows any exception the native
 * side left pending. For overriding, SwigDirectorConnect uses reflection to find which of 21
 * virtual methods the runtime type redeclares, wraps only those in delegates, and hands all 21
 * slots to the native side, with null in the slots that are not overridden. The private
 * SwigDirectorMethod callbacks turn native pointers into managed wrappers, call the virtual
 * method, and turn its result back into a raw pointer or plain value.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base constructor receives the pointer converted to the base class type, while this class
/// keeps the unconverted pointer for its own entry points.
/// </summary>
public class OdDgRequiresReloadClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Holds the native pointer for this class's entry points; Dispose resets it to a zero handle,
  /// and getCPtr returns it as is.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates are kept in fields so they stay reachable while native code may call them. A
  /// delegate passed to native code as a function pointer is not rooted by the native side, so a
  /// collected one would leave a dangling callback. Slot N pairs with swigMethodTypesN.
  /// </summary>
  private SwigDelegateOdDgRequiresReloadClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgRequiresReloadClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgRequiresReloadClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgRequiresReloadClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgRequiresReloadClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgRequiresReloadClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgRequiresReloadClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgRequiresReloadClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgRequiresReloadClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgRequiresReloadClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgRequiresReloadClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgRequiresReloadClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgRequiresReloadClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgRequiresReloadClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgRequiresReloadClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgRequiresReloadClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgRequiresReloadClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgRequiresReloadClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgRequiresReloadClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgRequiresReloadClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgRequiresReloadClassInstance_20 swigDelegate20;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells Dispose whether it must delete the native
  /// object, so pass true only when nothing else will free it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgRequiresReloadClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgRequiresReloadClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef pairs the pointer with this wrapper, keeping the wrapper alive until a
    // P/Invoke call that takes it has completed.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgRequiresReloadClassInstance obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null object instead of a
    // NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance makes concurrent Dispose calls run one at a time, so the native delete
    // happens at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose sees false and
          // never deletes the same native object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgRequiresReloadClassInstance(swigCPtr);
        }
        // Zeroing the pointer makes later calls skip this block, while base.Dispose still runs on
        // every call so the base part is released too.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts pObj to this type through the native cast; a null pObj is sent as a zero pointer by
  /// getCPtr.
  /// </summary>
  public static OdDgRequiresReloadClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgRequiresReloadClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgRequiresReloadClassInstance>(TG_Db_GlobalsPINVOKE.OdDgRequiresReloadClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // If the native call left an exception pending, it is thrown here before the result is
    // returned; the same check follows every native call in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of this type itself, with no instance needed, whereas isA reports
  /// the runtime class of a given object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgRequiresReloadClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When the runtime type declares its own isA, the explicit entry point runs the native class's
    // own implementation instead of dispatching virtually back through the callback. Example: a
    // subclass whose isA override calls base.isA() reaches this line, and plain virtual dispatch
    // would re-enter that override without end.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgRequiresReloadClassInstance_isASwigExplicitOdDgRequiresReloadClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgRequiresReloadClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses its path the same way as isA: a queryX override that calls base.queryX takes the
  /// explicit entry point and does not re-enter itself. The reflection lookup runs on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgRequiresReloadClassInstance_queryXSwigExplicitOdDgRequiresReloadClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgRequiresReloadClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and returns a managed wrapper built from the fresh pointer by
  /// GetRXObject.
  /// </summary>
  public static OdDgRequiresReloadClassInstance createObject() {
    OdDgRequiresReloadClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgRequiresReloadClassInstance>(TG_Db_GlobalsPINVOKE.OdDgRequiresReloadClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The wrapper is built with ownership true, so disposing it deletes the native class reference
    // that this call returned.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgRequiresReloadClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for the class name of the object at a raw pointer, without needing a
  /// managed wrapper for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRequiresReloadClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Must run after swigCPtr is set, since the delegates are registered against that native object.
  /// Each check below runs one reflection lookup, and a method the runtime type does not redeclare
  /// leaves its field null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgRequiresReloadClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgRequiresReloadClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgRequiresReloadClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgRequiresReloadClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgRequiresReloadClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgRequiresReloadClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgRequiresReloadClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgRequiresReloadClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgRequiresReloadClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgRequiresReloadClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgRequiresReloadClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgRequiresReloadClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgRequiresReloadClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgRequiresReloadClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, told apart only by swigMethodTypes14 (uint index) and
    // swigMethodTypes15 (string name), so each gets its own delegate and callback.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgRequiresReloadClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgRequiresReloadClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgRequiresReloadClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgRequiresReloadClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // The deletePropertyInstance overloads are split the same way, by swigMethodTypes18 (string)
    // and swigMethodTypes19 (uint), so a subclass may override one without the other.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgRequiresReloadClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgRequiresReloadClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgRequiresReloadClassInstance_20(SwigDirectorMethodisEqualTo);
    // All 21 slots are passed in one call in a fixed order that must match the native
    // registration's parameter order, so adding or moving a slot means changing both sides.
    TG_Db_GlobalsPINVOKE.OdDgRequiresReloadClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Returns true only if the method with exactly these parameter types, found on the runtime type,
  /// is declared in a class derived from this one. Example: for a subclass MyInstance overriding
  /// getName, the lookup finds MyInstance.getName, whose declaring type is a subclass, so the
  /// result is true. On a plain instance, the method found is declared here or in a base type, and
  /// IsSubclassOf is false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is included so protected overrides are found too, and the exact type array picks
    // one overload among methods sharing a name.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgRequiresReloadClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming pointer, calls the virtual queryX so any managed
  /// override runs, and returns the raw pointer of the result. A null result becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// The isA and clone results go back as raw handles, and a null result becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Any exception from the override is caught and handed to a TG_Db_Globals helper. The three
  /// OdError kinds are passed as exception objects, and any other exception is passed only as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// LPWStr marshals the returned string to native code as a wide-character pointer. The name
  /// callbacks pass results straight through with no exception translation.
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

  /// <summary>
  /// Plain value results are returned directly, with no try block around the override call.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same exception translation as copyFrom, for the index passed in from native code.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The try block sits in a lambda so that each catch can end in throw;. A value-returning
  /// function must return or throw on every path, and the compiler does not know that the helper
  /// call ends the path, so each rethrow satisfies that rule and runs only if the helper returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return (new global::System.Func<IntPtr>(() => {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      }
      catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }))();
  }

  /// <summary>
  /// The ulong and uint results cross unchanged as 64-bit and 32-bit integers.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The incoming pointer is wrapped with ownership false, so disposing this temporary wrapper
    // does not delete the attribute that the native caller still holds.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index-based lookup with the same lambda-and-rethrow shape as getECClassReference; what an
  /// out-of-range index yields is left to the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return (new global::System.Func<IntPtr>(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      }
      catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }))();
  }

  /// <summary>
  /// Name-based overload; the name arrives from native code as a wide-character string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return (new global::System.Func<IntPtr>(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      }
      catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }))();
  }

  /// <summary>
  /// As in addPropertyInstance, the property wrapper does not own its native object.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// uIndex passes through unchanged to the two-argument override.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The argument is wrapped as OdDgECCustomClassInstance, the parameter type in swigMethodTypes20
  /// that the reflection check matched.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Parameter-type lists for the reflection lookup, one per virtual method in delegate order. A
  /// list must match the override's parameter types exactly, or GetMethod will not select it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the overload that takes no parameters.
  /// </summary>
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
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };

  /// <summary>
  /// Callback signatures that native code invokes, one per SwigDirectorMethod callback in slot
  /// order; object arguments and results cross as raw pointers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgRequiresReloadClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgRequiresReloadClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgRequiresReloadClassInstance_2();
  public delegate void SwigDelegateOdDgRequiresReloadClassInstance_3(IntPtr pSource);
  /// <summary>
  /// This return attribute must agree with the callback method's own attribute, so both sides use
  /// wide-character strings.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRequiresReloadClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRequiresReloadClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRequiresReloadClassInstance_6();
  public delegate int SwigDelegateOdDgRequiresReloadClassInstance_7();
  public delegate void SwigDelegateOdDgRequiresReloadClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgRequiresReloadClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgRequiresReloadClassInstance_10();
  public delegate ulong SwigDelegateOdDgRequiresReloadClassInstance_11();
  public delegate uint SwigDelegateOdDgRequiresReloadClassInstance_12();
  public delegate bool SwigDelegateOdDgRequiresReloadClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgRequiresReloadClassInstance_14(uint uIndex);
  /// <summary>
  /// String parameters are marshaled from native wide-character strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgRequiresReloadClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgRequiresReloadClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgRequiresReloadClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgRequiresReloadClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgRequiresReloadClassInstance_19(uint uIndex);
  /// <summary>
  /// The object arrives as a raw pointer and is wrapped by SwigDirectorMethodisEqualTo before the
  /// override sees it.
  /// </summary>
  public delegate bool SwigDelegateOdDgRequiresReloadClassInstance_20(IntPtr pObj);
}

}
