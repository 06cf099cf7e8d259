/*
 * Wraps a native gradient key color class instance so managed code can read and set its location,
 * query its runtime class (cast, desc, isA, queryX), create one and fetch the default class
 * reference. Each public call passes the held native pointer to a TG_Db_GlobalsPINVOKE entry
 * point, then rethrows any exception the native side left pending. For the reverse direction,
 * SwigDirectorConnect uses reflection to find which virtual methods a managed subclass overrides
 * and hands delegates for those to native code. Native virtual calls then reach the overrides
 * through the SwigDirectorMethod adapters, which turn raw pointers into wrappers and managed
 * exceptions into native errors.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
public class OdDgGradientKeyColorClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer to this exact class, paired with this wrapper so the object stays reachable
  /// while a P/Invoke call that uses the HandleRef is running; the base class keeps its own upcast
  /// pointer separately.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the native upcast, which may be a different address for
  /// the base subobject, while this class keeps the original pointer for its own entry points.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgGradientKeyColorClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgGradientKeyColorClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgGradientKeyColorClassInstance obj) {
    // A null wrapper yields a zero handle, so passing null on to a native entry point sends a null
    // pointer rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two threads cannot both see a live handle and delete the
  /// native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; a wrapper built with cMemoryOwn false
        // just drops its pointer.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose cannot reach the
          // delete a second time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgGradientKeyColorClassInstance(swigCPtr);
        }
        // Zeroing the handle makes any later call on this wrapper pass a null pointer to native
        // code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when the handle was already zero, so the base class still releases its own
      // pointer on every Dispose.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert the given object to this class and wraps the result; a null pObj
  /// is sent as a zero pointer via getCPtr.
  /// </summary>
  public static OdDgGradientKeyColorClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgGradientKeyColorClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgGradientKeyColorClassInstance>(TG_Db_GlobalsPINVOKE.OdDgGradientKeyColorClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code records errors instead of throwing across the boundary, so this check turns a
    // recorded error into a managed exception before the result is returned.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so the class descriptor can be obtained without any instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgGradientKeyColorClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry point runs the native class's own
    // implementation instead of dispatching virtually, since virtual dispatch would route back
    // through the director to the override and recurse.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgGradientKeyColorClassInstance_isASwigExplicitOdDgGradientKeyColorClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgGradientKeyColorClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as isA: an overriding subclass gets the non-virtual native implementation,
    // otherwise the ordinary virtual entry point is used; protocolClass is converted to its raw
    // pointer, with null becoming zero.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgGradientKeyColorClassInstance_queryXSwigExplicitOdDgGradientKeyColorClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgGradientKeyColorClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgGradientKeyColorClassInstance createObject() {
    // The new native object is wrapped with true flags, unlike the descriptor lookups above, which
    // pass false for the second argument.
    OdDgGradientKeyColorClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgGradientKeyColorClassInstance>(TG_Db_GlobalsPINVOKE.OdDgGradientKeyColorClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so a subclass can replace it; native callers reach such an override through
  /// SwigDirectorMethodgetLocation.
  /// </summary>
  public virtual double getLocation() {
    double ret = TG_Db_GlobalsPINVOKE.OdDgGradientKeyColorClassInstance_getLocation(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLocation(double dValue) {
    // The value is passed unchanged to native code; any range checks happen there and surface
    // through the pending-exception check.
    TG_Db_GlobalsPINVOKE.OdDgGradientKeyColorClassInstance_setLocation(swigCPtr, dValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The returned pointer is wrapped with ownership true, so disposing that reference wrapper
    // releases the native object.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgGradientKeyColorClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so subclasses can find the native class name before
  /// a typed wrapper exists.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgGradientKeyColorClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
  /// <summary>
  /// Delegates are kept in fields so the garbage collector does not free them while native code
  /// still holds their function pointers; a field stays null when the matching method is not
  /// overridden.
  /// </summary>
  SwigDelegateOdDgGradientKeyColorClassInstance_0 swigDelegate0;
  SwigDelegateOdDgGradientKeyColorClassInstance_1 swigDelegate1;
  SwigDelegateOdDgGradientKeyColorClassInstance_2 swigDelegate2;
  SwigDelegateOdDgGradientKeyColorClassInstance_3 swigDelegate3;
  SwigDelegateOdDgGradientKeyColorClassInstance_4 swigDelegate4;
  SwigDelegateOdDgGradientKeyColorClassInstance_5 swigDelegate5;
  SwigDelegateOdDgGradientKeyColorClassInstance_6 swigDelegate6;
  SwigDelegateOdDgGradientKeyColorClassInstance_7 swigDelegate7;
  SwigDelegateOdDgGradientKeyColorClassInstance_8 swigDelegate8;
  SwigDelegateOdDgGradientKeyColorClassInstance_9 swigDelegate9;
  SwigDelegateOdDgGradientKeyColorClassInstance_10 swigDelegate10;
  SwigDelegateOdDgGradientKeyColorClassInstance_11 swigDelegate11;
  SwigDelegateOdDgGradientKeyColorClassInstance_12 swigDelegate12;
  SwigDelegateOdDgGradientKeyColorClassInstance_13 swigDelegate13;
  SwigDelegateOdDgGradientKeyColorClassInstance_14 swigDelegate14;
  SwigDelegateOdDgGradientKeyColorClassInstance_15 swigDelegate15;
  SwigDelegateOdDgGradientKeyColorClassInstance_16 swigDelegate16;
  SwigDelegateOdDgGradientKeyColorClassInstance_17 swigDelegate17;
  SwigDelegateOdDgGradientKeyColorClassInstance_18 swigDelegate18;
  SwigDelegateOdDgGradientKeyColorClassInstance_19 swigDelegate19;
  SwigDelegateOdDgGradientKeyColorClassInstance_20 swigDelegate20;
  SwigDelegateOdDgGradientKeyColorClassInstance_21 swigDelegate21;
  SwigDelegateOdDgGradientKeyColorClassInstance_22 swigDelegate22;
  
  /// <summary>
  /// Builds a delegate only for each virtual method a managed subclass actually overrides, so
  /// native code calls back into managed code only where there is an override and uses its own
  /// implementation everywhere else.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgGradientKeyColorClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgGradientKeyColorClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgGradientKeyColorClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgGradientKeyColorClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgGradientKeyColorClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgGradientKeyColorClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgGradientKeyColorClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgGradientKeyColorClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgGradientKeyColorClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgGradientKeyColorClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgGradientKeyColorClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgGradientKeyColorClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgGradientKeyColorClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgGradientKeyColorClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads; the separate type arrays 14 and 15 let reflection
    // tell them apart, and each gets its own adapter and delegate.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgGradientKeyColorClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgGradientKeyColorClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgGradientKeyColorClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgGradientKeyColorClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgGradientKeyColorClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgGradientKeyColorClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgGradientKeyColorClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getLocation", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgGradientKeyColorClassInstance_21(SwigDirectorMethodgetLocation);
    if (SwigDerivedClassHasMethod("setLocation", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgGradientKeyColorClassInstance_22(SwigDirectorMethodsetLocation);
    // All 23 delegates, null or not, are passed in a fixed order whose position matches the
    // delegate and type-array index, so the order must not change.
    TG_Db_GlobalsPINVOKE.OdDgGradientKeyColorClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, then reports
  /// whether the declaring type is a subclass of this one. For a plain instance, getLocation is
  /// declared here, and a type is not a subclass of itself, so the result is false; for a subclass
  /// that overrides getLocation, the declaring type is that subclass, so it is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgGradientKeyColorClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the native class pointer without taking ownership, calls the managed override and
  /// returns the result's raw handle, which is zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns only the raw handle of the descriptor returned by the override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.clone()).Handle;
  }

  /// <summary>
  /// Exceptions cannot unwind through native frames, so each one is caught here and handed to
  /// TG_Db_Globals to be raised as a native error, with non-OdError exceptions passed as their
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
      }
    } catch (System.Exception e) {
      {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }
  }

  /// <summary>
  /// The string is marshalled to native code as a null-terminated UTF-16 wide string.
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
  /// Simple pass-through adapters like this one have no catch, so an exception thrown by the
  /// override is not converted to a native error here.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      this.setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
      }
    } catch (System.Exception e) {
      {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Returns the raw handle of the reference returned by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
        // The throw after reporting the native error lets the compiler accept a method that must
        // otherwise return a value on every path.
        throw e;
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
    } catch (System.Exception e) {
      {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  }

  private UInt64 SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The native attribute is wrapped with ownership false, so the temporary wrapper never deletes
    // the object the native caller still owns.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
    } catch (System.Exception e) {
      {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  }

  /// <summary>
  /// Looks up a property by its name, which arrives as a UTF-16 string and is marshalled to a
  /// managed string before the override is called.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
    } catch (System.Exception e) {
      {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Like addPropertyInstance, the wrapper does not own the native property instance it is given.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Forwards both the index and a non-owning wrapper to the two-argument overload.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The string and index overloads of deletePropertyInstance each have their own adapter, matching
  /// type arrays 18 and 19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The other object is wrapped as the base custom class instance type that isEqualTo takes,
    // with different flags from the other wrappers in these adapters.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private double SwigDirectorMethodgetLocation() {
    // Gives native callers the value from the managed override of getLocation.
    return getLocation();
  }

  /// <summary>
  /// Same exception translation as copyFrom, so a failing managed setter reports a native error
  /// instead of unwinding through native frames.
  /// </summary>
  private void SwigDirectorMethodsetLocation(double dValue) {
    try {
      this.setLocation(dValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      {
        TG_Db_Globals.throw_native_OdError(e);
      }
    } catch (System.Exception e) {
      {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }
  }

  /// <summary>
  /// Exact parameter lists used in the reflection lookups; each array must match the override's
  /// signature, or the lookup will not find that override.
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
  /// The only two-parameter signature; the order uint then OdDgECPropertyInstance must match the
  /// setPropertyInstance overload.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(double) };

  /// <summary>
  /// Callback types whose signatures match what native code calls; pointers travel as IntPtr and
  /// are wrapped only inside the adapters.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgGradientKeyColorClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgGradientKeyColorClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgGradientKeyColorClassInstance_2();
  public delegate void SwigDelegateOdDgGradientKeyColorClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Delegates 4 to 6 return strings that native code receives as wide strings, matching the
  /// adapters' return marshalling.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgGradientKeyColorClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgGradientKeyColorClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgGradientKeyColorClassInstance_6();
  public delegate int SwigDelegateOdDgGradientKeyColorClassInstance_7();
  public delegate void SwigDelegateOdDgGradientKeyColorClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgGradientKeyColorClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgGradientKeyColorClassInstance_10();
  public delegate UInt64 SwigDelegateOdDgGradientKeyColorClassInstance_11();
  public delegate uint SwigDelegateOdDgGradientKeyColorClassInstance_12();
  public delegate bool SwigDelegateOdDgGradientKeyColorClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgGradientKeyColorClassInstance_14(uint uIndex);
  /// <summary>
  /// The name parameter is marshalled as a wide string, matching the attribute on the adapter it
  /// wraps.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgGradientKeyColorClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgGradientKeyColorClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgGradientKeyColorClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgGradientKeyColorClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgGradientKeyColorClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgGradientKeyColorClassInstance_20(IntPtr pObj);
  public delegate double SwigDelegateOdDgGradientKeyColorClassInstance_21();
  public delegate void SwigDelegateOdDgGradientKeyColorClassInstance_22(double dValue);
}

}
