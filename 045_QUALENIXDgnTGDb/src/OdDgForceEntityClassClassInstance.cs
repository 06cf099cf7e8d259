/*
 * Wraps a native extended-element class instance for .NET: the object keeps a handle to its native
 * counterpart and forwards calls through P/Invoke entry points. Static members create, cast and
 * describe instances and fetch the default class reference, while isA and queryX pick one of two
 * native entries depending on whether a managed subclass overrides them. After each native call
 * the code checks a pending-exception slot, so a native error becomes a managed exception once the
 * call returns. In the other direction, SwigDirectorConnect gives native code one delegate per
 * overridden virtual method, and each handler turns raw pointers into wrappers, calls the managed
 * method and turns results or exceptions back into native form. Dispose deletes the native object
 * only while this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/**
* <summary>
* Class containing extended element instance attached to DGN_ECForceEntityClassID resident custom class
* </summary>
*/
public class OdDgForceEntityClassClassInstance : OdDgECClassInstance {
  /** resolved C++ object */
  private new HandleRef swigCPtr;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_0 swigDelegate0;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_1 swigDelegate1;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_2 swigDelegate2;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_3 swigDelegate3;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_4 swigDelegate4;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_5 swigDelegate5;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_6 swigDelegate6;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_7 swigDelegate7;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_8 swigDelegate8;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_9 swigDelegate9;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_10 swigDelegate10;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_11 swigDelegate11;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_12 swigDelegate12;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_13 swigDelegate13;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_14 swigDelegate14;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_15 swigDelegate15;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_16 swigDelegate16;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_17 swigDelegate17;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_18 swigDelegate18;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_19 swigDelegate19;

  /** delegate to C++ instance vmethod */
  private SwigDelegateOdDgForceEntityClassClassInstance_20 swigDelegate20;

  /** platform-dependent synchronization object */
  private Object locker = new Object();

  /** wrapper c-tor, to be used by .NET framework internally only */
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgForceEntityClassClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgForceEntityClassClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor receives the pointer after the native upcast, so it can point at the
    // base-class part of the object, while this class keeps the pointer exactly as passed; the
    // private swigCPtr declared with new hides the base field, and every call in this class uses
    // this one.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /** gets the platform-dependent C++ pointer wrapped by the .NET object */
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgForceEntityClassClassInstance obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // null-reference exception being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /** .NET garbage collector-invoked entry point. May be called directly by clients */
  protected override void Dispose(bool disposing) {
    // Locking the instance serializes a direct Dispose call with one from the finalizer path, so
    // the ownership flag and the handle are read and cleared as one step.
    lock(this) {
      // A zero handle means an earlier Dispose already ran, so this part is skipped and only the
      // base Dispose is repeated.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; for a wrapper built over a borrowed
        // pointer the handle is simply cleared.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so if the delete re-enters Dispose, the native
          // object is not freed a second time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgForceEntityClassClassInstance(swigCPtr);
        }
        // Clearing the handle makes later calls through getCPtr pass a null pointer instead of a
        // pointer to freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs whether or not the handle was set, so the base wrapper always releases its own
      // copy of the upcast pointer.
      base.Dispose(disposing);
    }
  }

  /**
  * <summary>
  * Checks if the <c>pObject</c> can be cast to an OdDgForceEntityClassClassInstance
  * </summary>
  *
  * <param name="pObj">
  * The object to cast
  * </param>
  *
  * <returns>
  * The cast object or null if cast performed incorrectly
  * </returns>
  *
  * <exception cref="System.Exception">
  * When the runtime library is not registered (cast points to NULL)
  * </exception>
  */
  public static OdDgForceEntityClassClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast returns a pointer that Helpers.GetRXObject turns into a wrapper; this call
    // and createObject pass true as the first flag, while desc, isA and queryX pass false.
    OdDgForceEntityClassClassInstance ret = Helpers.GetRXObject<OdDgForceEntityClassClassInstance>(TG_Db_GlobalsPINVOKE.OdDgForceEntityClassClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // A native failure during the call is stored as a pending exception; rethrowing it here drops
    // the possibly empty result instead of returning it.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * <summary>
  * Returns protocol extension class associated with OdDgForceEntityClassClassInstance. Client is responsible for releasing it.
  * </summary>
  *
  * <returns>
  * Protocol extension class associated with OdDgForceEntityClassClassInstance
  * </returns>
  */
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so no instance is needed; the native side returns the class descriptor for this
    // type.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgForceEntityClassClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * <summary>
  * Returns the class description of this object.
  * </summary>
  *
  * <returns>
  * The class description.
  * </returns>
  */
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit native entry is used, which runs the
    // native class's own implementation instead of dispatching back through the director into the
    // managed override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgForceEntityClassClassInstance_isASwigExplicitOdDgForceEntityClassClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgForceEntityClassClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * <summary>
  * Gets interface via its protocol class, OdQueryObject interface.
  * </summary>
  *
  * <remarks>
  * Be sure to call destructor or "release" method after interface usage.
  * </remarks>
  *
  * <param name="protocolClass">
  * OdRxClass of type OdQueryObject.
  * </param>
  *
  * <returns>
  * Returns empty OdSmartPtr if nothing set to protocolClass param, otherwise returns "this" object, otherwise returns the protocol extension object pointer.
  * </returns>
  */
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // queryX makes the same explicit-or-virtual choice as isA; a null protocolClass reaches the
    // native call as a zero pointer through getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgForceEntityClassClassInstance_queryXSwigExplicitOdDgForceEntityClassClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgForceEntityClassClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * <summary>
  * static create function
  * </summary>
  */
  public static OdDgForceEntityClassClassInstance createObject() {
    // Creates a new native instance and wraps it with the same flags used by cast.
    OdDgForceEntityClassClassInstance ret = Helpers.GetRXObject<OdDgForceEntityClassClassInstance>(TG_Db_GlobalsPINVOKE.OdDgForceEntityClassClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * <summary>
  * Returns class reference of resident DGN_ECForceEntityClassID customclass.
  * </summary>
  *
  * <returns>
  * An OdDgECClassReference object
  * </returns>
  */
  public static OdDgECClassReference getDefaultClassReference() {
    // The native result is wrapped in a new OdDgECClassReference with true as its ownership flag,
    // so this wrapper is responsible for the returned object.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgForceEntityClassClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer instead of a wrapper, so it can name the native class of an object
  /// before any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgForceEntityClassClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** marshals C# delegates to unmanaged C++ code and connects C++ virtual methods to C# delegates */
  private void SwigDirectorConnect() {
    // Each check looks up the method by name and exact parameter list; only methods overridden in
    // a managed subclass get a delegate, so for a plain instance every field stays null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgForceEntityClassClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgForceEntityClassClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgForceEntityClassClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgForceEntityClassClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgForceEntityClassClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgForceEntityClassClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgForceEntityClassClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgForceEntityClassClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgForceEntityClassClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgForceEntityClassClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgForceEntityClassClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgForceEntityClassClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgForceEntityClassClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgForceEntityClassClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgForceEntityClassClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    // The two getPropertyInstance overloads are told apart by swigMethodTypes14 (uint) and
    // swigMethodTypes15 (string); setPropertyInstance and deletePropertyInstance are split the
    // same way.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgForceEntityClassClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgForceEntityClassClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgForceEntityClassClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgForceEntityClassClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgForceEntityClassClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgForceEntityClassClassInstance_20(SwigDirectorMethodisEqualTo);
    // All 21 delegates, null or not, are passed in fixed order, so native code can see which
    // virtuals have a managed override; keeping them in fields keeps the delegates reachable,
    // since the garbage collector does not track the function pointers native code holds.
    TG_Db_GlobalsPINVOKE.OdDgForceEntityClassClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Returns true only when the method found on the runtime type is declared in a strict subclass;
  /// for example, on a subclass overriding isA with no parameters, DeclaringType is that subclass
  /// and the result is true, while on this class itself IsSubclassOf of its own type is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgForceEntityClassClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: the raw class pointer is wrapped, queryX dispatches to the managed
  /// override, and the result goes back as a raw handle, with a null result giving IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    IntPtr ptrReturned = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
    
    return ptrReturned;
  }

  private IntPtr SwigDirectorMethodisA() {
    IntPtr ptrReturned = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    
    return ptrReturned;
  }

  private IntPtr SwigDirectorMethodclone() {
    IntPtr ptrReturned = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
    
    return ptrReturned;
  }

  /// <summary>
  /// Any exception thrown by the managed copyFrom is caught here and turned into a native error, so
  /// no managed exception crosses into the native frames that made the call.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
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
  /// The string goes back to native code marshaled as a null-terminated UTF-16 string, matching the
  /// return attribute on delegate type 4.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    string ret = getName();
    return ret;
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    string ret = getClassName();
    return ret;
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    string ret = getSchemaName();
    return ret;
  }

  private int SwigDirectorMethodgetLocalIndex() {
    int ret = getLocalIndex();
    return ret;
  }

  /// <summary>
  /// Uses the same exception conversion as copyFrom, since the callback returns nothing that could
  /// signal a failure.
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
    bool ret = isDefault();
    return ret;
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
// Converts the returned reference wrapper to its raw handle; a null result gives IntPtr.Zero.
try { IntPtr ptrReturned = OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    return ptrReturned;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    // After the native error is raised, the rethrow keeps the method from falling through with no
    // return value, because every path of a value-returning method must return or throw.
    throw;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    throw;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    throw;
  } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    throw;
  }
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    ulong ret = getECSchemaId();
    return ret;
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    uint ret = getPropertyInstanceCount();
    return ret;
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The incoming pointer is wrapped with false as its ownership flag, so disposing this
    // temporary wrapper does not delete an object the native caller still holds.
    bool ret = addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
    return ret;
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
// Forwards the index unchanged; checking the range is left to the managed getPropertyInstance.
try { IntPtr ptrReturned = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    return ptrReturned;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    throw;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    throw;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    throw;
  } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    throw;
  }
  }

  /// <summary>
  /// The native wide string arrives already marshaled into a managed string, and the same
  /// four-level exception conversion as the index overload applies.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
try { IntPtr ptrReturned = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    return ptrReturned;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    throw;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    throw;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    throw;
  } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    throw;
  }
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    bool ret = setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
    return ret;
  }

  /// <summary>
  /// The index is passed through as is, and the property pointer is wrapped without ownership, like
  /// the one-argument overload.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    bool ret = setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
    return ret;
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    bool ret = deletePropertyInstance(strPropertyName);
    return ret;
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    bool ret = deletePropertyInstance(uIndex);
    return ret;
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The incoming pointer is wrapped as an OdDgECCustomClassInstance with true as its flag,
    // unlike the false passed by the queryX and copyFrom callbacks.
    bool ret = isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true));
    return ret;
  }

  /// <summary>
  /// Each array is the exact parameter list used to find one overridable method, and its number
  /// matches the delegate field of the same number; an empty array matches only the parameterless
  /// overload.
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
  /// <summary>
  /// Two entries select setPropertyInstance(uint, OdDgECPropertyInstance), which differs from the
  /// single-argument overload in swigMethodTypes16.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };

  /// <summary>
  /// Each delegate type matches one native callback signature: wrapped objects travel as IntPtr and
  /// strings as UTF-16, and the number is the slot position passed to director_connect.
  /// </summary>
  public  delegate IntPtr SwigDelegateOdDgForceEntityClassClassInstance_0(IntPtr protocolClass);
  public  delegate IntPtr SwigDelegateOdDgForceEntityClassClassInstance_1();
  public  delegate IntPtr SwigDelegateOdDgForceEntityClassClassInstance_2();
  public  delegate void SwigDelegateOdDgForceEntityClassClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Without this attribute the returned string would use the default marshaling instead of the
  /// wide form the native side reads.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public  delegate string SwigDelegateOdDgForceEntityClassClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public  delegate string SwigDelegateOdDgForceEntityClassClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public  delegate string SwigDelegateOdDgForceEntityClassClassInstance_6();
  public  delegate int SwigDelegateOdDgForceEntityClassClassInstance_7();
  public  delegate void SwigDelegateOdDgForceEntityClassClassInstance_8(int iIndex);
  public  delegate bool SwigDelegateOdDgForceEntityClassClassInstance_9();
  public  delegate IntPtr SwigDelegateOdDgForceEntityClassClassInstance_10();
  public  delegate ulong SwigDelegateOdDgForceEntityClassClassInstance_11();
  public  delegate uint SwigDelegateOdDgForceEntityClassClassInstance_12();
  public  delegate bool SwigDelegateOdDgForceEntityClassClassInstance_13(IntPtr pAttribute);
  public  delegate IntPtr SwigDelegateOdDgForceEntityClassClassInstance_14(uint uIndex);
  /// <summary>
  /// The parameter attribute makes native code hand over a UTF-16 string, which the marshaller
  /// copies into a managed string before the handler runs.
  /// </summary>
  public  delegate IntPtr SwigDelegateOdDgForceEntityClassClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public  delegate bool SwigDelegateOdDgForceEntityClassClassInstance_16(IntPtr pPropertyInstance);
  public  delegate bool SwigDelegateOdDgForceEntityClassClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public  delegate bool SwigDelegateOdDgForceEntityClassClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public  delegate bool SwigDelegateOdDgForceEntityClassClassInstance_19(uint uIndex);
  public  delegate bool SwigDelegateOdDgForceEntityClassClassInstance_20(IntPtr pObj);
}

}
