/*
 * Wraps a native sync-ID specification EC class instance so managed code can create, cast and
 * query it, and read or write its single string property. It also lets managed subclasses override
 * its virtual methods for native callers. Public methods forward through the native pointer in
 * swigCPtr to TG_Db_GlobalsPINVOKE entry points, then rethrow any native error left pending.
 * Callbacks run the other way: SwigDirectorConnect uses reflection to find which virtual methods a
 * subclass overrides, binds a delegate for each and passes them all to the native object. Each
 * delegate unwraps pointers, calls the managed method and turns thrown exceptions back into native
 * errors.
 */
namespace QUALENIX {
namespace Dgn {
namespace TG_Db {
using System;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using QUALENIX.Kernel.TD_RootIntegrated;

public unsafe class OdDgSyncIDSpecificationClassInstance : OdDgECClassInstance {

  /// <summary>
  /// Pointer to the native object as this class's own type. The base class holds the upcast pointer
  /// to the same object, and both must be cleared together on dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer converted to the base native type, while this class
  /// keeps the unconverted one. cMemoryOwn tells Dispose whether this wrapper deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgSyncIDSpecificationClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgSyncIDSpecificationClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native calls: it yields a zero handle, so the native side
  /// receives a null pointer rather than a NullReferenceException being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgSyncIDSpecificationClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object, so two threads disposing the same wrapper cannot both delete
  /// the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so a repeated Dispose finds it
        // false and never deletes twice. A borrowed wrapper (flag false) only drops its pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgSyncIDSpecificationClassInstance(swigCPtr);
        }
        // Zeroing the handle makes later getCPtr calls return a zero handle instead of a dangling
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not a handle was present, so the base class releases its own state in
      // every case.
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Converts a generic runtime object to this type on the native side. The argument is passed
  /// through getCPtr, so a null pObj becomes a null native pointer.
  /// </summary>
  public static OdDgSyncIDSpecificationClassInstance cast(OdRxObject pObj) {
    OdDgSyncIDSpecificationClassInstance ret = Helpers.GetRXObject<OdDgSyncIDSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSyncIDSpecificationClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // The native entry points do not throw across the boundary. They record an error that is
    // checked here and rethrown as a managed exception before the result is used. Every method
    // below repeats this check after its native call.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type, without needing an instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgSyncIDSpecificationClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the explicit native entry is used. That way a base.isA()
  /// call from the override reaches the native implementation directly instead of being routed back
  /// through the callback into the override itself.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgSyncIDSpecificationClassInstance_isASwigExplicitOdDgSyncIDSpecificationClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgSyncIDSpecificationClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the two native entry points in the same way as isA, using the OdRxClass
  /// parameter signature in swigMethodTypes0 to check for an override.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgSyncIDSpecificationClassInstance_queryXSwigExplicitOdDgSyncIDSpecificationClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgSyncIDSpecificationClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance. The second argument to GetRXObject matches cast, not desc or
  /// isA.
  /// </summary>
  public static OdDgSyncIDSpecificationClassInstance createObject() {
    OdDgSyncIDSpecificationClassInstance ret = Helpers.GetRXObject<OdDgSyncIDSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSyncIDSpecificationClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a managed subclass may replace it. Native callers reach such an override through
  /// SwigDirectorMethodgetProperty.
  /// </summary>
  public virtual string getProperty() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgSyncIDSpecificationClassInstance_getProperty(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string goes to the native setter unchanged; no checks on null or empty values are made
  /// here.
  /// </summary>
  public virtual void setProperty(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgSyncIDSpecificationClassInstance_setProperty(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is built with ownership true, so disposing it deletes the returned native class
  /// reference.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgSyncIDSpecificationClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be used before any managed object exists
  /// for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgSyncIDSpecificationClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  private object locker = new object();
  /// <summary>
  /// Registers managed overrides with the native object. Methods not overridden leave their
  /// delegate field null, and that null is passed to the native connect call. For example, a
  /// subclass overriding only getProperty gets just swigDelegate21 set.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, one taking uint and one taking string. The separate
    // type arrays 14 and 15 let reflection check each overload on its own; setPropertyInstance and
    // deletePropertyInstance are handled the same way.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getProperty", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_21(SwigDirectorMethodgetProperty);
    if (SwigDerivedClassHasMethod("setProperty", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgSyncIDSpecificationClassInstance_22(SwigDirectorMethodsetProperty);
    // All 23 delegate slots are passed in a fixed order, and the position of each argument decides
    // which native virtual method it serves.
    TG_Db_GlobalsPINVOKE.OdDgSyncIDSpecificationClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }
  
  /// <summary>
  /// Looks up the instance method with exactly the given parameter types on the runtime type. It
  /// reports true only if the declaring type is a strict subclass. On a plain instance the method
  /// is declared here or in a base class, and IsSubclassOf is false for a type compared with
  /// itself. An override in class D : OdDgSyncIDSpecificationClassInstance gives DeclaringType D
  /// and true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgSyncIDSpecificationClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The incoming class pointer is wrapped without ownership, so the native object is not deleted
  /// when the wrapper is released. The result is handed back as a raw handle, which is zero when
  /// queryX returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions must not cross into native code. Each catch hands the error to a native thrower,
  /// and the more specific types come first because C# uses the first matching catch clause.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The returned string is marshalled as a null-terminated UTF-16 pointer for the native caller.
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
  /// Returns the result directly; unlike copyFrom and setLocalIndex, any exception thrown here is
  /// not converted.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// After the native thrower is called, throw rethrows the managed exception. This gives every
  /// path a value or an exception, because the method must otherwise return an IntPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Passes the 64-bit schema id straight through with no conversion.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native attribute is wrapped with ownership false, so the caller keeps ownership and
  /// disposing the wrapper does not delete it.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index-based overload; any bounds handling is left to the managed getPropertyInstance it calls.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Name-based overload of the same lookup. The name arrives as a UTF-16 string, and exceptions
  /// are converted in the same way as for the index overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Like addPropertyInstance, the incoming property instance is borrowed and not owned by the
  /// wrapper.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index is forwarded unchanged with a borrowed wrapper for the native property instance.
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
  /// The compared object is wrapped as OdDgECCustomClassInstance to match the parameter type in
  /// swigMethodTypes20, with GetRXObject flags that differ from the other callbacks.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetProperty() {
    return getProperty();
  }

  /// <summary>
  /// Property setter callback; its exceptions are converted as in setLocalIndex.
  /// </summary>
  private void SwigDirectorMethodsetProperty([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setProperty(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Instance fields keep each delegate reachable for as long as this wrapper lives. Without them,
  /// the garbage collector could free a delegate whose function pointer the native object still
  /// holds.
  /// </summary>
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgSyncIDSpecificationClassInstance_22 swigDelegate22;

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to select the exact overload. Index n
  /// matches swigDelegate n and the n-th name checked in SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdRxObject) };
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
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  /// <summary>
  /// Each delegate signature mirrors one callback method, with pointers as IntPtr and strings as
  /// UTF-16, so the native side can call it through a function pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgSyncIDSpecificationClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgSyncIDSpecificationClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgSyncIDSpecificationClassInstance_2();
  public delegate void SwigDelegateOdDgSyncIDSpecificationClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSyncIDSpecificationClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSyncIDSpecificationClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSyncIDSpecificationClassInstance_6();
  public delegate int SwigDelegateOdDgSyncIDSpecificationClassInstance_7();
  public delegate void SwigDelegateOdDgSyncIDSpecificationClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgSyncIDSpecificationClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgSyncIDSpecificationClassInstance_10();
  public delegate ulong SwigDelegateOdDgSyncIDSpecificationClassInstance_11();
  public delegate uint SwigDelegateOdDgSyncIDSpecificationClassInstance_12();
  public delegate bool SwigDelegateOdDgSyncIDSpecificationClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgSyncIDSpecificationClassInstance_14(uint uIndex);
  /// <summary>
  /// The parameter is marshalled as UTF-16 so the name lines up with the LPWStr strings used by the
  /// other string callbacks.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgSyncIDSpecificationClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSyncIDSpecificationClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSyncIDSpecificationClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSyncIDSpecificationClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSyncIDSpecificationClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgSyncIDSpecificationClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSyncIDSpecificationClassInstance_21();
  /// <summary>
  /// The last slot, matching swigMethodTypes22 and the final argument to the connect call.
  /// </summary>
  public delegate void SwigDelegateOdDgSyncIDSpecificationClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
}

}
}
}
