/*
 * Exposes a native custom-attribute class instance to managed code through P/Invoke calls on
 * TG_Db_GlobalsPINVOKE, holding the native pointer in a HandleRef that instance methods pass back
 * to native code. The static entry points wrap native pointers returned by the native side, and
 * each public or protected native call is followed by a pending-exception check so that native
 * errors surface as managed exceptions. In the other direction, a subclass can override virtual
 * members. Reflection finds those overrides, and delegates to private bridge methods are
 * registered with the native object. The bridges turn pointers into managed wrappers, call the
 * override, and hand results or errors back as pointers and native errors. Dispose deletes the
 * native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db
{

/// <summary>
/// Keeps its own HandleRef alongside the base class's, because the base is given the upcast
/// pointer, which need not equal the pointer used by this class's native calls.
/// </summary>
public class OdDgForceCustomAttributeClassClassInstance : OdDgECClassInstance {
  private HandleRef swigCPtr;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgForceCustomAttributeClassClassInstance_20 swigDelegate20;
  private object locker = new object();

/// <summary>
/// Stores the raw pointer for this class's native calls, while the base constructor receives the
/// pointer upcast by native code, so each level of the hierarchy addresses the native object
/// through the pointer type it expects.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgForceCustomAttributeClassClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgForceCustomAttributeClassClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// Returns a zero handle for a null wrapper, so callers can pass an absent object to native code
/// without a null check of their own.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgForceCustomAttributeClassClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object, so concurrent Dispose calls cannot both see a live handle
  /// and delete the same native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a repeated Dispose, or one
        // reached through the base class, skips the delete; a wrapper that never owned its pointer
        // only forgets the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgForceCustomAttributeClassClassInstance(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the whole block, and getCPtr then
        // hands native code a null pointer instead of a dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed even when the handle was already zero, so it can release its
      // own copy of the upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast any runtime object to this type and wraps the result with the same
  /// flags that createObject uses.
  /// </summary>
  public static OdDgForceCustomAttributeClassClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgForceCustomAttributeClassClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgForceCustomAttributeClassClassInstance>(TG_Db_GlobalsPINVOKE.OdDgForceCustomAttributeClassClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are parked in a pending slot instead of crossing the interop boundary, so the
    // slot is read right after the call and rethrown here as a managed exception.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type from a static native call, so no instance
  /// is needed; the first flag differs from cast and createObject.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgForceCustomAttributeClassClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native entry point is called so native code runs
  /// its own implementation instead of dispatching back into the managed override, which would call
  /// here again without end; otherwise the ordinary virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgForceCustomAttributeClassClassInstance_isASwigExplicitOdDgForceCustomAttributeClassClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgForceCustomAttributeClassClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and the virtual native entry point in the same way as isA,
  /// converting protocolClass to its handle; a null protocolClass becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgForceCustomAttributeClassClassInstance_queryXSwigExplicitOdDgForceCustomAttributeClassClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgForceCustomAttributeClassClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it with the same flags that cast uses.
  /// </summary>
  public static OdDgForceCustomAttributeClassClassInstance createObject() {
    OdDgForceCustomAttributeClassClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgForceCustomAttributeClassClassInstance>(TG_Db_GlobalsPINVOKE.OdDgForceCustomAttributeClassClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other static members, wraps the returned pointer directly in a new
  /// OdDgECClassReference instead of going through GetRXObject.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgForceCustomAttributeClassClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr; the pointer is passed through
  /// without a null check here.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgForceCustomAttributeClassClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual member that a subclass overrides. Slots for members
  /// that are not overridden stay null, so native code keeps its own behaviour for them. The
  /// delegates are held in fields so the garbage collector cannot reclaim them while native code
  /// still holds their function pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance and the following setPropertyInstance and deletePropertyInstance appear
    // twice because each has two overloads, told apart only by the parameter-type arrays passed to
    // the reflection check.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgForceCustomAttributeClassClassInstance_20(SwigDirectorMethodisEqualTo);
    // Passes all 21 delegate slots in index order, and that order must match the native callback
    // list, so a new virtual member needs its delegate, type array and slot added at the same
    // position.
    TG_Db_GlobalsPINVOKE.OdDgForceCustomAttributeClassClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types, public or not, on the
  /// runtime type of this object. For a plain instance, isA resolves to the override declared here,
  /// and IsSubclassOf returns false for the same type. For a subclass that overrides isA, the
  /// declaring type is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgForceCustomAttributeClassClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Turns the native class pointer into a managed wrapper, calls the managed queryX, and returns
  /// the raw handle of the result; a null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the handle of the clone that the managed override produces, or a zero pointer when it
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions from the managed override are caught here so that they reach the native caller as
  /// native errors. Each of the library's error types goes through throw_native_OdError, and any
  /// other exception is forwarded as its ToString text.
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
    catch(global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The string is marshalled back to native code as a wide-character string; getClassName and
  /// getSchemaName below do the same.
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
  /// Uses the same exception forwarding as the copyFrom bridge, since the void setter has no return
  /// value to report failure.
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
    catch(global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Forwards exceptions like the void bridges, then rethrows, because a method that returns a
  /// value cannot fall out of a catch block without returning or throwing.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      IntPtr ret = OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      return ret;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(global::System.Exception e) {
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
  /// A new OdDgECPropertyInstance wrapper is made around the native argument on each call, and the
  /// override's bool result goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Returns the handle of the property instance at uIndex, found by the managed override, using
  /// the same forward-then-rethrow handling as getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      IntPtr ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      return ret;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Same as the index overload but looks the property up by name, which arrives marshalled from a
  /// wide-character native string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      IntPtr ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      return ret;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the native property pointer the same way as the addPropertyInstance bridge before
  /// calling the single-argument setter.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index overload wraps only the property pointer; uIndex passes through unchanged as an
  /// unsigned value.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletion by name; the index overload below takes a uint, and the two are told apart through
  /// swigMethodTypes18 and swigMethodTypes19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other bridges, wraps the argument as OdDgECCustomClassInstance and passes true as
  /// the first flag to GetRXObject.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Delegate n mirrors the native signature of callback slot n and pairs with swigDelegate n and
  /// swigMethodTypes n, so the three lists must stay aligned.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgForceCustomAttributeClassClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgForceCustomAttributeClassClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgForceCustomAttributeClassClassInstance_2();
  public delegate void SwigDelegateOdDgForceCustomAttributeClassClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Marks the string return value for wide-character marshalling, matching the bridge methods
  /// bound to these delegates.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgForceCustomAttributeClassClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgForceCustomAttributeClassClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgForceCustomAttributeClassClassInstance_6();
  public delegate int SwigDelegateOdDgForceCustomAttributeClassClassInstance_7();
  public delegate void SwigDelegateOdDgForceCustomAttributeClassClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgForceCustomAttributeClassClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgForceCustomAttributeClassClassInstance_10();
  public delegate ulong SwigDelegateOdDgForceCustomAttributeClassClassInstance_11();
  public delegate uint SwigDelegateOdDgForceCustomAttributeClassClassInstance_12();
  public delegate bool SwigDelegateOdDgForceCustomAttributeClassClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgForceCustomAttributeClassClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgForceCustomAttributeClassClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgForceCustomAttributeClassClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgForceCustomAttributeClassClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgForceCustomAttributeClassClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgForceCustomAttributeClassClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgForceCustomAttributeClassClassInstance_20(IntPtr pObj);

  /// <summary>
  /// Parameter types for the reflection lookup in SwigDerivedClassHasMethod, indexed like the
  /// delegates; an empty array selects the parameterless overload.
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
  /// <summary>
  /// The uint and string arrays here are what separate the two getPropertyInstance overloads during
  /// the reflection lookup.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
}

}
