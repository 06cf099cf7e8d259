/*
 * Wraps a native EC class instance in a managed object that either owns or borrows its native
 * pointer. Static and virtual calls go through TG_Db_GlobalsPINVOKE, and any exception the native
 * side leaves pending is rethrown in managed code. Calls can also run the other way.
 * SwigDirectorConnect uses reflection to find which methods a managed subclass overrides, builds a
 * delegate for each one, and passes all twenty-one delegate fields to native code. Each callback
 * wraps incoming native pointers without taking ownership, calls the managed method, returns the
 * result as a raw handle, and turns managed exceptions into native errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDgIsDwgAttributeDefinitionsSchemaClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Holds the pointer exactly as passed to the constructor, while the base class receives the
  /// upcast pointer. The two addresses can differ, so calls specific to this class must use this
  /// field.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Kept in fields so each delegate stays reachable, and so is not garbage collected, for as long
  /// as native code may call through it. A field stays null when SwigDirectorConnect finds no
  /// override for its method.
  /// </summary>
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_20 swigDelegate20;
  private object locker = new object();

  /// <summary>
  /// The upcast runs before the base constructor, so the base stores the pointer to its own
  /// subobject. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgIsDwgAttributeDefinitionsSchemaClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgIsDwgAttributeDefinitionsSchemaClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgIsDwgAttributeDefinitionsSchemaClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so concurrent Dispose calls cannot both delete the native
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete. A repeated Dispose then finds a zero
        // handle or no ownership, and does not delete twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgIsDwgAttributeDefinitionsSchemaClassInstance(swigCPtr);
        }
        // The handle is zeroed even when the object was only borrowed, so this wrapper never uses
        // the pointer again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose is called on every path, including when the handle was already zero, so the
      // base can release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast the object to this class. The managed wrapper for the result is built
  /// or looked up by Helpers.GetRXObject, with both flags set to true.
  /// </summary>
  public new static OdDgIsDwgAttributeDefinitionsSchemaClassInstance cast(OdRxObject pObj) {
    OdDgIsDwgAttributeDefinitionsSchemaClassInstance ret = Helpers.GetRXObject<OdDgIsDwgAttributeDefinitionsSchemaClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIsDwgAttributeDefinitionsSchemaClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native calls record failures instead of throwing across the boundary. This check rethrows
    // them in managed code before the result is used.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor registered for this type. Unlike cast, it passes false as
  /// the first GetRXObject flag.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgIsDwgAttributeDefinitionsSchemaClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry point is called so that native
    // code runs its own implementation instead of dispatching back into the managed override.
    // Otherwise an override that calls base.isA() would recurse.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgIsDwgAttributeDefinitionsSchemaClassInstance_isASwigExplicitOdDgIsDwgAttributeDefinitionsSchemaClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgIsDwgAttributeDefinitionsSchemaClassInstance_isA(swigCPtr), false, true);
     if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }

  /// <summary>
  /// Uses the same explicit-versus-virtual choice as isA, keyed on the queryX signature in
  /// swigMethodTypes0.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgIsDwgAttributeDefinitionsSchemaClassInstance_queryXSwigExplicitOdDgIsDwgAttributeDefinitionsSchemaClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgIsDwgAttributeDefinitionsSchemaClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
     if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
     return ret;
  }

  /// <summary>
  /// Creates a new native instance through the class factory and wraps it with both GetRXObject
  /// flags set to true.
  /// </summary>
  public new static OdDgIsDwgAttributeDefinitionsSchemaClassInstance createObject() {
    OdDgIsDwgAttributeDefinitionsSchemaClassInstance ret = Helpers.GetRXObject<OdDgIsDwgAttributeDefinitionsSchemaClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIsDwgAttributeDefinitionsSchemaClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reference is wrapped with true as the ownership flag, so disposing the returned object is
  /// responsible for the native copy.
  /// </summary>
  public new static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgIsDwgAttributeDefinitionsSchemaClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and protected. It reads the class name straight from a raw pointer, with no wrapper
  /// instance needed.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIsDwgAttributeDefinitionsSchemaClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for the methods a subclass actually overrides. For example, a subclass
  /// that overrides only getName gets swigDelegate4, and the other twenty fields stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_20(SwigDirectorMethodisEqualTo);
    // Registers all twenty-one delegates in index order. Their positions must match the delegate
    // types _0 to _20 and the swigMethodTypes arrays.
    TG_Db_GlobalsPINVOKE.OdDgIsDwgAttributeDefinitionsSchemaClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Finds the most derived method with this name and exact parameter types, whether public or not.
  /// It reports true only when that method's declaring type is a strict subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. So if getName is found on this class or a base,
    // the result is false, and if a subclass Foo declares it, the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgIsDwgAttributeDefinitionsSchemaClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// A native callback for queryX. It wraps the incoming class pointer and calls the virtual
  /// queryX, so a managed override runs. It returns the raw handle of the result, or zero if the
  /// result is null.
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
  /// Exceptions must not cross into native code. Od errors are forwarded as native OdErrors, and
  /// any other exception is forwarded as its ToString text.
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
  /// The returned string is marshalled as a null-terminated UTF-16 buffer for the native caller.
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
  /// Uses the same exception translation as copyFrom, because this callback also returns nothing.
  /// </summary>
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
  /// The lambda allows try/catch around a value-returning call. Each catch forwards the error to
  /// native code and then rethrows, because C# requires every path to return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return (new Func<IntPtr>(() => {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Returns the value straight to the caller. The uint count callback below works the same way,
  /// with no exception translation.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The incoming property instance is wrapped with false as the ownership flag, so disposing this
  /// wrapper never deletes the caller's native object.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Handles the overload that takes an index. It is told apart from the name overload by
  /// swigMethodTypes14, whose only parameter type is uint.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return (new Func<IntPtr>(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Handles the overload that takes a name. The name arrives as a UTF-16 string and is matched by
  /// swigMethodTypes15 (string).
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return (new Func<IntPtr>(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Both setPropertyInstance callbacks borrow the native property instance. The second one also
  /// passes the target index.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The two delete overloads forward a name or an index, and return the managed method's bool
  /// result without change.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the compared object through GetRXObject with flags true and false before calling the
  /// virtual isEqualTo.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod, indexed like the delegates. An empty
  /// array matches the parameterless overload only.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two parameters in this order, to match setPropertyInstance(uint, OdDgECPropertyInstance) and
  /// not the single-argument overload in swigMethodTypes16.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  /// <summary>
  /// These delegate types fix the signatures that native code uses to call back. Object arguments
  /// and results cross the boundary as raw IntPtr handles.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_2();
  public delegate void SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String-returning callbacks marshal their result as UTF-16, to match the LPWStr attribute on
  /// the director methods.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_6();
  public delegate int SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_7();
  public delegate void SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_10();
  public delegate ulong SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_11();
  public delegate uint SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_12();
  public delegate bool SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_14(uint uIndex);
  /// <summary>
  /// The name parameters of delegates _15 and _18 arrive from native code as UTF-16 strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgIsDwgAttributeDefinitionsSchemaClassInstance_20(IntPtr pObj);
}

}
