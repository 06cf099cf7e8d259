/*
 * Wraps a native object, reached through a handle, that holds a host-type integer and a list of
 * property instances, and lets managed subclasses override its virtual methods. Every call goes
 * through the TG_Db_GlobalsPINVOKE entry points and then checks SWIGPendingException, so a native
 * error becomes a managed exception on return. Overrides are found by reflection in
 * SwigDerivedClassHasMethod. SwigDirectorConnect hands the native side one delegate per overridden
 * method, and native code calls back through the SwigDirectorMethod* members. Those members turn
 * raw pointers into wrappers, call the virtual method and hand back a handle.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class gets the upcast pointer while this class keeps its own handle, so each level of
/// the hierarchy disposes the pointer it was given.
/// </summary>
public class OdDgDgnECClassAttributesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this level of the hierarchy. Dispose resets it to IntPtr.Zero, which marks
  /// the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDgnECClassAttributesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDgnECClassAttributesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Whether the native object is deleted later depends on cMemoryOwn, which the base constructor
    // receives. With false, Dispose only drops the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDgnECClassAttributesClassInstance obj) {
    // A null wrapper maps to a zero handle rather than throwing, so native calls can be given a
    // null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock and the zero-handle check together make a second Dispose, or one racing on another
    // thread, skip the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the native delete, so even if that delete throws, no later
          // Dispose calls it again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDgnECClassAttributesClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. After that, calls on
        // it pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs inside the same lock and after this level is cleaned up. It is
      // reached even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public static OdDgDgnECClassAttributesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast result goes through Helpers.GetRXObject, which builds or returns the managed
    // wrapper for that pointer. The two true flags are passed as they stand.
    OdDgDgnECClassAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDgnECClassAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDgnECClassAttributesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native calls report errors out of band, so the pending exception must be checked after every
    // call, before the result is used.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the class descriptor for this type as a whole. It needs no instance, unlike isA,
    // which asks a particular object.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDgnECClassAttributesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the ...SwigExplicit... entry point is used. A
    // subclass calling base.isA() then reaches the native implementation instead of being sent
    // back into its own override through the callback.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDgnECClassAttributesClassInstance_isASwigExplicitOdDgDgnECClassAttributesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDgnECClassAttributesClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The same override test as isA, here with the single OdRxClass parameter from
    // swigMethodTypes0. protocolClass may be null, which getCPtr turns into a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDgnECClassAttributesClassInstance_queryXSwigExplicitOdDgDgnECClassAttributesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDgnECClassAttributesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgDgnECClassAttributesClassInstance createObject() {
    // Creates a new native instance. The result goes through GetRXObject with the same flags as
    // cast, not through this class's constructor directly.
    OdDgDgnECClassAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDgnECClassAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDgnECClassAttributesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so subclasses can override it. SwigDirectorConnect registers the override under index
  /// 21, and native callers then reach it through SwigDirectorMethodgetHostType.
  /// </summary>
  public virtual int getHostType() {
    // The int is returned as the native side gives it, with no range check here.
    int ret = TG_Db_GlobalsPINVOKE.OdDgDgnECClassAttributesClassInstance_getHostType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value through to the native object. The override slot for this method is index 22.
  /// </summary>
  public virtual void setHostType(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgDgnECClassAttributesClassInstance_setHostType(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The reference wrapper is built with ownership true, so disposing it deletes the native
    // reference it was given.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDgnECClassAttributesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer instead of an instance handle, so it can be called before a wrapper for
  /// that pointer exists.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDgnECClassAttributesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Each delegate is kept in an instance field while native code may hold it as a function
  /// pointer. A delegate held only in a local could be garbage collected, leaving the native side
  /// with a dangling callback. A field stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgDgnECClassAttributesClassInstance_22 swigDelegate22;

  /// <summary>
  /// Registers callbacks only for the methods the runtime type overrides. The rest are passed as
  /// null, so native code keeps its own behaviour for them. The slot numbers 0 to 22 match the
  /// delegate types, the swigMethodTypes arrays and the argument order of director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // Indices 14 and 15 share the name getPropertyInstance. They are told apart only by their
    // parameter arrays (uint versus string), so each overload is detected and registered on its
    // own.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getHostType", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_21(SwigDirectorMethodgetHostType);
    if (SwigDerivedClassHasMethod("setHostType", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDgnECClassAttributesClassInstance_22(SwigDirectorMethodsetHostType);
    // All 23 delegates, null or not, are passed in slot order. Reordering the fields or the
    // arguments would wire a callback to the wrong native method.
    TG_Db_GlobalsPINVOKE.OdDgDgnECClassAttributesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // GetMethod matches the exact parameter types, including non-public instance methods. An
    // override with an identical signature is therefore found on the runtime type.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method is declared in a subclass. For an instance of this class itself,
    // DeclaringType is this class, and a type is not a subclass of itself, so the result is false.
    // A subclass Foo that overrides getHostType() yields DeclaringType Foo, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDgnECClassAttributesClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Static parameter-type arrays, one per callback slot, each used by SwigDerivedClassHasMethod to
  /// look up exactly one overload. Empty arrays mean the method takes no parameters.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(int) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDgECPropertyInstance) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDgECPropertyInstance) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(int) };
  /// <summary>
  /// Wraps the incoming native pointer without adding ownership (the flags are false, false), calls
  /// the possibly overridden queryX and returns the raw handle of its result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// clone has no public wrapper in this class. It is reached through the inherited virtual method,
  /// and only its raw handle is passed back.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions must not cross into native code. Each case is therefore rethrown
    // natively: OdError types keep their error object, and any other exception passes only its
    // ToString() text.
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
  /// Strings go back to native code as UTF-16 wide strings, matching the LPWStr attribute on the
  /// delegate type.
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
  /// The local index and the host type cross as plain int values. No conversion or check happens
  /// here.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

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

  private IntPtr SwigDirectorMethodgetECClassReference() {
    OdDgECClassReference ret=null;
    // Unlike the void callbacks, this one rethrows after raising the native error. The return line
    // is therefore reached only when getECClassReference returned normally.
    try {
      ret = getECClassReference();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;
    }
    // Only the raw handle is returned. The managed wrapper in ret keeps its own ownership, so the
    // native side receives the pointer without taking it over.
    return OdDgECClassReference.getCPtr(ret).Handle;
  }

  /// <summary>
  /// The schema id crosses as a 64-bit unsigned value and the count as a 32-bit unsigned one, as
  /// the delegate signatures for slots 11 and 12 require.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The argument is wrapped with ownership false, so disposing that temporary wrapper never
    // deletes the native property instance, which the native caller still holds.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index-based overload, slot 14. The index is passed to the override without any bounds check
  /// here.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    OdDgECPropertyInstance ret=null;
    try {
      ret = getPropertyInstance(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;
    }
    return OdDgECPropertyInstance.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Name-based overload, slot 15. The name arrives as a UTF-16 string marshalled from native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    OdDgECPropertyInstance ret=null;
    try {
      ret = getPropertyInstance(strPropertyName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;
    }
    return OdDgECPropertyInstance.getCPtr(ret).Handle;
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Same non-owning wrapping as addPropertyInstance. The bool result of the override goes back
    // to native code unchanged.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Index and instance are forwarded in native order. The override decides what an index outside
    // the list means.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Slots 18 and 19 are the name-based and index-based overloads of deletePropertyInstance. The
  /// slot order (string first) is the reverse of getPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // This callback passes true as the second flag to GetRXObject, unlike the false, false used
    // for queryX and copyFrom. The flags are kept as they stand.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Reached from native code only after SwigDirectorConnect has registered slot 21 for a subclass
  /// that overrides getHostType.
  /// </summary>
  private int SwigDirectorMethodgetHostType() {
    return getHostType();
  }

  private void SwigDirectorMethodsetHostType(int iValue) {
    // A failing setHostType override is reported natively, either as an OdError or as an exception
    // string, instead of escaping into native code.
    try {
      setHostType(iValue);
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
  /// The delegate signatures mirror the native callback slots in index order. Changing a parameter,
  /// return type or marshalling attribute changes how native code calls into managed code.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDgnECClassAttributesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDgnECClassAttributesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDgnECClassAttributesClassInstance_2();
  public delegate void SwigDelegateOdDgDgnECClassAttributesClassInstance_3(IntPtr pSource);
  /// <summary>
  /// The LPWStr return marshalling here must match the [return: MarshalAs] on the
  /// SwigDirectorMethod string getters, or the string would be converted in a different format.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnECClassAttributesClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnECClassAttributesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnECClassAttributesClassInstance_6();
  public delegate int SwigDelegateOdDgDgnECClassAttributesClassInstance_7();
  public delegate void SwigDelegateOdDgDgnECClassAttributesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDgnECClassAttributesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDgnECClassAttributesClassInstance_10();
  public delegate ulong SwigDelegateOdDgDgnECClassAttributesClassInstance_11();
  public delegate uint SwigDelegateOdDgDgnECClassAttributesClassInstance_12();
  public delegate bool SwigDelegateOdDgDgnECClassAttributesClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgDgnECClassAttributesClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgDgnECClassAttributesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDgnECClassAttributesClassInstance_16(IntPtr pPropertyInstance);
  /// <summary>
  /// The only two-argument callback, slot 17. Its parameters run index first, then pointer,
  /// matching swigMethodTypes17.
  /// </summary>
  public delegate bool SwigDelegateOdDgDgnECClassAttributesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDgnECClassAttributesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDgnECClassAttributesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDgnECClassAttributesClassInstance_20(IntPtr pObj);
  public delegate int SwigDelegateOdDgDgnECClassAttributesClassInstance_21();
  public delegate void SwigDelegateOdDgDgnECClassAttributesClassInstance_22(int iValue);
}

}
