/*
 * Wraps a native EC class instance so managed code can create, cast, query and dispose it, and
 * lets a managed subclass override its virtual methods. Each call goes through
 * TG_Db_GlobalsPINVOKE, and any exception recorded on the native side is thrown in managed code
 * right after the call returns. The native pointer lives in swigCPtr, and ownership is tracked by
 * the inherited swigCMemOwn flag, which decides whether Dispose deletes the native object. For
 * overriding, SwigDirectorConnect uses reflection to find which virtual methods a derived class
 * overrides and hands native code a delegate for each one. Each delegate forwards the native call,
 * with its arguments and results marshalled, to the managed override.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {

public class OdDgStoresUnitsAsUorsClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer to this object at its own type. The HandleRef names this wrapper as its owner
  /// so the wrapper stays reachable while a native call uses the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(OdDgStoresUnitsAsUorsClassInstance obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two threads from both seeing a non-zero handle and deleting the
    // native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The native object is deleted only when this wrapper owns it. Wrappers built with
        // cMemoryOwn false leave the native object to whoever created it.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a re-entrant Dispose cannot reach the
          // delete a second time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgStoresUnitsAsUorsClassInstance(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block, so disposing twice only
        // runs the base cleanup again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs after the derived pointer is cleared and still runs when the handle was
      // already zero.
      base.Dispose(disposing);
    }
  }

  public static OdDgStoresUnitsAsUorsClassInstance cast(Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks native code to convert the generic object to this type and wraps the pointer it
    // returns. A pending native exception is thrown before the result is returned.
    OdDgStoresUnitsAsUorsClassInstance ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgStoresUnitsAsUorsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgStoresUnitsAsUorsClassInstance_cast(Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native calls cannot throw into managed code directly. The failure is stored as pending and
    // thrown here, so callers see it as a normal exception.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the runtime class descriptor for this type. It is static and needs no instance.
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgStoresUnitsAsUorsClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry point runs the native
    // implementation of this class. Calling the virtual native entry would route back through the
    // director delegate into the override again.
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgStoresUnitsAsUorsClassInstance_isASwigExplicitOdDgStoresUnitsAsUorsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgStoresUnitsAsUorsClassInstance_isA(swigCPtr))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Kernel.TD_RootIntegrated.OdRxObject queryX(Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same choice as isA. An overriding subclass gets this class's native queryX, and
    // other callers get the virtual native dispatch.
    Kernel.TD_RootIntegrated.OdRxObject ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgStoresUnitsAsUorsClassInstance_queryXSwigExplicitOdDgStoresUnitsAsUorsClassInstance(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgStoresUnitsAsUorsClassInstance_queryX(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgStoresUnitsAsUorsClassInstance createObject() {
    // Creates a new native instance and wraps the returned pointer.
    OdDgStoresUnitsAsUorsClassInstance ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgStoresUnitsAsUorsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgStoresUnitsAsUorsClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The true argument gives the new class-reference wrapper ownership of the returned native
    // object, so disposing that wrapper frees it.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgStoresUnitsAsUorsClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Reads the class name from the native object at the given raw pointer, without needing a
    // managed wrapper.
    string ret = TG_Db_GlobalsPINVOKE.OdDgStoresUnitsAsUorsClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// The base class receives the pointer upcast to its own type, while swigCPtr keeps the pointer
  /// at this type. With multiple inheritance on the native side, the two addresses can differ.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgStoresUnitsAsUorsClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgStoresUnitsAsUorsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// One field per overridable method holds its delegate. A field stays null when the runtime type
/// does not override that method. Keeping the delegates in fields keeps them reachable so the
/// garbage collector does not free them while native code still holds their function pointers.
/// </summary>
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_0 swigDelegate0;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_1 swigDelegate1;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_2 swigDelegate2;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_3 swigDelegate3;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_4 swigDelegate4;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_5 swigDelegate5;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_6 swigDelegate6;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_7 swigDelegate7;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_8 swigDelegate8;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_9 swigDelegate9;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_10 swigDelegate10;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_11 swigDelegate11;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_12 swigDelegate12;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_13 swigDelegate13;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_14 swigDelegate14;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_15 swigDelegate15;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_16 swigDelegate16;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_17 swigDelegate17;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_18 swigDelegate18;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_19 swigDelegate19;
private SwigDelegateOdDgStoresUnitsAsUorsClassInstance_20 swigDelegate20;

  /// <summary>
  /// The signatures mirror the native virtual methods. Objects cross as IntPtr, and strings are
  /// marshalled as wide (UTF-16) strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgStoresUnitsAsUorsClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgStoresUnitsAsUorsClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgStoresUnitsAsUorsClassInstance_2();
  public delegate void SwigDelegateOdDgStoresUnitsAsUorsClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgStoresUnitsAsUorsClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgStoresUnitsAsUorsClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgStoresUnitsAsUorsClassInstance_6();
  public delegate int SwigDelegateOdDgStoresUnitsAsUorsClassInstance_7();
  public delegate void SwigDelegateOdDgStoresUnitsAsUorsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgStoresUnitsAsUorsClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgStoresUnitsAsUorsClassInstance_10();
  public delegate ulong SwigDelegateOdDgStoresUnitsAsUorsClassInstance_11();
  public delegate uint SwigDelegateOdDgStoresUnitsAsUorsClassInstance_12();
  public delegate bool SwigDelegateOdDgStoresUnitsAsUorsClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgStoresUnitsAsUorsClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgStoresUnitsAsUorsClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgStoresUnitsAsUorsClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgStoresUnitsAsUorsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgStoresUnitsAsUorsClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgStoresUnitsAsUorsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgStoresUnitsAsUorsClassInstance_20(IntPtr pObj);

  /// <summary>
  /// Checks each virtual method for an override and creates delegates only for the overridden ones.
  /// It then registers all 21 delegate slots with the native object in one call, passing null for
  /// any method not overridden.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, one taking a uint and one taking a string. The
    // distinct type arrays swigMethodTypes14 and swigMethodTypes15 let reflection check each
    // overload on its own.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgStoresUnitsAsUorsClassInstance_20(SwigDirectorMethodisEqualTo);
    // The delegates are passed in a fixed order, 0 through 20, and the native side matches them by
    // position. Reordering this argument list or the fields would bind native slots to the wrong
    // methods.
    TG_Db_GlobalsPINVOKE.OdDgStoresUnitsAsUorsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method by exact parameter types on the runtime type, including non-public
    // instance methods. This way an override is found even when it is not public.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so the test is true only when a type derived
    // from this class declares the method. For example, if MyInstance overrides isA, DeclaringType
    // is MyInstance and the result is true; a plain instance finds this class's isA and gets
    // false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgStoresUnitsAsUorsClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The native class pointer is wrapped without taking ownership, the managed override is
    // called, and the raw handle of the result goes back to native code.
    return Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions must not leave a callback that native code invoked, so each one is caught and
  /// handed to a native reporting routine.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TG_Db_Globals.throw_native_OdError(__e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TG_Db_Globals.throw_native_OdError(__e);
    } catch (Kernel.TD_RootIntegrated.OdError __e) {
      TG_Db_Globals.throw_native_OdError(__e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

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
  /// Uses the same exception translation as copyFrom, because setLocalIndex also returns nothing
  /// that could carry an error.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
  setLocalIndex (iIndex);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
      TG_Db_Globals.throw_native_OdError(__e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
      TG_Db_Globals.throw_native_OdError(__e);
    } catch (Kernel.TD_RootIntegrated.OdError __e) {
      TG_Db_Globals.throw_native_OdError(__e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The body sits in a lambda, so the translated catch blocks can live inside an expression that
    // returns a value.
    return ((Func<IntPtr>)(() => { try { 
  OdDgECClassReference __retObj = getECClassReference ();
  HandleRef __ptr = OdDgECClassReference.getCPtr (__retObj);
  // Returns the raw native address of the managed result to the native caller.
  return __ptr.Handle; } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
       TG_Db_Globals.throw_native_OdError (__e);
       // The rethrow after each report lets every path of the lambda end in a return or a throw,
       // which Func<IntPtr> requires in order to compile.
       throw __e; } catch (Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
       TG_Db_Globals.throw_native_OdError (__e);
       throw __e; } catch (Kernel.TD_RootIntegrated.OdError __e) {
       TG_Db_Globals.throw_native_OdError (__e);
       throw __e; } catch (Exception __e) {
       TG_Db_Globals.throw_native_exception_string (__e.ToString ());
       throw __e; } 
          }))();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Forwards the property count of the override unchanged as an unsigned 32-bit value.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The native attribute is wrapped with cMemoryOwn false. Disposing that temporary wrapper
    // therefore never deletes an object that native code still owns.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    // Same pattern as the class-reference callback: the indexed lookup result is returned as a raw
    // handle, and failures are reported natively and then rethrown.
    return ((Func<IntPtr>)(() => { try { 
  OdDgECPropertyInstance __retObj = getPropertyInstance (uIndex);
  HandleRef __ptr = OdDgECPropertyInstance.getCPtr (__retObj);
  return __ptr.Handle; } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
       TG_Db_Globals.throw_native_OdError (__e);
       throw __e; } catch (Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
       TG_Db_Globals.throw_native_OdError (__e);
       throw __e; } catch (Kernel.TD_RootIntegrated.OdError __e) {
       TG_Db_Globals.throw_native_OdError (__e);
       throw __e; } catch (Exception __e) {
       TG_Db_Globals.throw_native_exception_string (__e.ToString ());
       throw __e; } 
          }))();
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return ((Func<IntPtr>)(() => { try { 
  // The string overload looks the property up by name. The name arrives already converted from the
  // wide native string.
  OdDgECPropertyInstance __retObj = getPropertyInstance (strPropertyName);
  HandleRef __ptr = OdDgECPropertyInstance.getCPtr (__retObj);
  return __ptr.Handle; } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
       TG_Db_Globals.throw_native_OdError (__e);
       throw __e; } catch (Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
       TG_Db_Globals.throw_native_OdError (__e);
       throw __e; } catch (Kernel.TD_RootIntegrated.OdError __e) {
       TG_Db_Globals.throw_native_OdError (__e);
       throw __e; } catch (Exception __e) {
       TG_Db_Globals.throw_native_exception_string (__e.ToString ());
       throw __e; } 
          }))();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Wraps the incoming property without ownership, like the add callback, so the native caller
    // keeps the object.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // The index and the non-owning property wrapper go to the two-argument overload, as set up by
    // swigMethodTypes17.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // The name-based delete uses the same string marshalling as the getPropertyInstance name
    // overload.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The native pointer is wrapped as the custom class-instance type expected by the isEqualTo
    // overload found through swigMethodTypes20. The helper flags here differ from those used by
    // the other callbacks.
    return isEqualTo(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Each array lists the exact parameter types of one overridable method, and its number matches
  /// the delegate of the same number. A wrong type here makes reflection choose a different
  /// overload or none at all.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(Kernel.TD_RootIntegrated.OdRxObject) };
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
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint),typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
}

}
