/*
 * Wraps a native object behind a handle and forwards each member call to an entry point on
 * TG_Db_GlobalsPINVOKE. After every native call it checks a pending-exception flag and throws any
 * stored error as a managed exception. The static members cast, desc, createObject,
 * getDefaultClassReference and getRealClassName turn pointers returned by native code into managed
 * results. The private director part works in the other direction: SwigDirectorConnect uses
 * reflection against the swigMethodTypes signatures to find which virtual methods a managed
 * subclass overrides, and hands native code one delegate per override. Each delegate target
 * converts native pointers and strings into managed objects, calls the override, and converts the
 * result back. Dispose deletes the native object once, and only when this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

public class OdDgForceAbstractClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer typed for this class; the base class gets the upcast pointer instead. Wrapping
  /// it in a HandleRef keeps this wrapper from being collected while a platform invoke call that
  /// takes it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable method, numbered to match swigMethodTypes0 to 20 and the delegate
  /// types 0 to 20. Holding the delegates here keeps them reachable while native code may call
  /// them. A field stays null when the method has no override, and that null is what gets passed to
  /// native code.
  /// </summary>
  private SwigDelegateOdDgForceAbstractClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgForceAbstractClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgForceAbstractClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgForceAbstractClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgForceAbstractClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgForceAbstractClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgForceAbstractClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgForceAbstractClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgForceAbstractClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgForceAbstractClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgForceAbstractClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgForceAbstractClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgForceAbstractClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgForceAbstractClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgForceAbstractClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgForceAbstractClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgForceAbstractClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgForceAbstractClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgForceAbstractClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgForceAbstractClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgForceAbstractClassInstance_20 swigDelegate20;
  private object locker = new object();

  /// <summary>
  /// The base constructor receives the pointer after OdDgForceAbstractClassInstance_SWIGUpcast, so
  /// each level holds a pointer typed for itself. cMemoryOwn goes to the base, and Dispose reads it
  /// back as swigCMemOwn to decide whether to delete.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgForceAbstractClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgForceAbstractClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a HandleRef around IntPtr.Zero instead of throwing, so native calls
  /// receive a zero pointer for a null argument.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgForceAbstractClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. The native delete happens only when the handle is non-zero
  /// and swigCMemOwn is set. Clearing the flag and then zeroing the handle means a second call
  /// finds a zero handle and goes straight to base.Dispose. The base is always disposed, even when
  /// this handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgForceAbstractClassInstance(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the memory, so getCPtr on a
        // disposed wrapper returns a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Native code casts pObj's object to this type, and the returned pointer is wrapped through
  /// Helpers.GetRXObject with true, true, whereas desc, isA and queryX pass false as the second
  /// argument.
  /// </summary>
  public static OdDgForceAbstractClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgForceAbstractClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgForceAbstractClassInstance>(TG_Db_GlobalsPINVOKE.OdDgForceAbstractClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // An error raised during the native call is left in SWIGPendingException rather than thrown.
    // Checking Pending right after the call and throwing Retrieve() raises it here, before the
    // result is returned. Every other native call in this class repeats the same check.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes no pointer, so it describes the type rather than an instance. isA, by
  /// contrast, asks the object itself.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgForceAbstractClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the SwigExplicit entry point when SwigDerivedClassHasMethod finds an isA declared in a
  /// subclass, and the plain entry point otherwise. Example: a subclass whose isA override calls
  /// base.isA() lands here, sees that the override exists, and takes the explicit path.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgForceAbstractClassInstance_isASwigExplicitOdDgForceAbstractClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgForceAbstractClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same two-way choice as isA, keyed on queryX and swigMethodTypes0, passing
  /// protocolClass's pointer to either entry point.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgForceAbstractClassInstance_queryXSwigExplicitOdDgForceAbstractClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgForceAbstractClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for a new instance and wraps the returned pointer with the same GetRXObject
  /// arguments as cast.
  /// </summary>
  public static OdDgForceAbstractClassInstance createObject() {
    OdDgForceAbstractClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgForceAbstractClassInstance>(TG_Db_GlobalsPINVOKE.OdDgForceAbstractClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base class's static member of the same name. The result is wrapped
  /// directly in an OdDgECClassReference constructor with true, not through GetRXObject.
  /// </summary>
  new public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgForceAbstractClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any managed object
  /// exists for that pointer. It hides the base member of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgForceAbstractClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A delegate is built only for methods a subclass overrides; every other field stays null. All
  /// 21 fields then go to the native connect call in fixed positions 0 to 20, so a field's position
  /// has to line up with its method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgForceAbstractClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgForceAbstractClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgForceAbstractClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgForceAbstractClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgForceAbstractClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgForceAbstractClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgForceAbstractClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgForceAbstractClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgForceAbstractClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgForceAbstractClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgForceAbstractClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgForceAbstractClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgForceAbstractClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgForceAbstractClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // Both getPropertyInstance overloads share one name and are told apart only by their type
    // lists: swigMethodTypes14 (uint) and swigMethodTypes15 (string). The setPropertyInstance and
    // deletePropertyInstance pairs below work the same way.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgForceAbstractClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgForceAbstractClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgForceAbstractClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgForceAbstractClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgForceAbstractClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgForceAbstractClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgForceAbstractClassInstance_20(SwigDirectorMethodisEqualTo);
    // Null is passed for every slot whose method has no override.
    TG_Db_GlobalsPINVOKE.OdDgForceAbstractClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Finds the public or non-public instance method on the runtime type with this exact name and
  /// parameter list, then checks whether its declaring type is a strict subclass. Example: on an
  /// object of exactly this class, isA is declared here, and IsSubclassOf is false for the type
  /// itself, so the result is false. For a subclass that overrides isA, DeclaringType is that
  /// subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgForceAbstractClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming pointer as an OdRxClass, calls the virtual queryX so the subclass override
  /// runs, and returns the native handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// clone is inherited rather than declared in this class, but the lookup in
  /// SwigDerivedClassHasMethod still finds a subclass override of it.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions are caught here and passed on to native code through TG_Db_Globals. OdEdEmptyInput,
  /// OdEdOtherInput and OdError each go to throw_native_OdError; any other exception is sent as its
  /// ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __eei) {
      TG_Db_Globals.throw_native_OdError(__eei);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __eoi) {
      TG_Db_Globals.throw_native_OdError(__eoi);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TG_Db_Globals.throw_native_OdError(__e);
    } catch (System.Exception __ex) {
      TG_Db_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// The LPWStr attribute marshals the returned string to native code as a null-terminated UTF-16
  /// string.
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
  /// This forwarder and those for isDefault, getECSchemaId, getPropertyInstanceCount,
  /// addPropertyInstance, the setPropertyInstance and deletePropertyInstance pairs, and isEqualTo
  /// have no try/catch, so an exception from an override is not converted here.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same error translation as copyFrom, since the method returns nothing for native code
  /// to check.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __eei) {
      TG_Db_Globals.throw_native_OdError(__eei);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __eoi) {
      TG_Db_Globals.throw_native_OdError(__eoi);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
      TG_Db_Globals.throw_native_OdError(__e);
    } catch (System.Exception __ex) {
      TG_Db_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The try/catch sits in a lambda that is invoked at once so a value can be returned. Each catch
  /// reports the error to native code and then rethrows it, because every path of a
  /// Func&lt;IntPtr&gt; has to end in a return or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return ((System.Func<IntPtr>)(() => { try { return OdDgECClassReference.getCPtr(getECClassReference()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __eei) { TG_Db_Globals.throw_native_OdError(__eei); throw __eei; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __eoi) { TG_Db_Globals.throw_native_OdError(__eoi); throw __eoi; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) { TG_Db_Globals.throw_native_OdError(__e); throw __e; } catch (System.Exception __ex) { TG_Db_Globals.throw_native_exception_string(__ex.ToString()); throw __ex; } })).Invoke();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// A fresh OdDgECPropertyInstance wrapper is built on each callback around the pointer native
  /// code passed in, using false as the constructor's second argument.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Uses the same immediately invoked lambda as getECClassReference; the index arrives unchanged
  /// as a uint.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return ((System.Func<IntPtr>)(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __eei) { TG_Db_Globals.throw_native_OdError(__eei); throw __eei; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __eoi) { TG_Db_Globals.throw_native_OdError(__eoi); throw __eoi; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) { TG_Db_Globals.throw_native_OdError(__e); throw __e; } catch (System.Exception __ex) { TG_Db_Globals.throw_native_exception_string(__ex.ToString()); throw __ex; } })).Invoke();
  }

  /// <summary>
  /// The name arrives from native code as a UTF-16 string and is converted to a managed string
  /// before the override sees it.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return ((System.Func<IntPtr>)(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __eei) { TG_Db_Globals.throw_native_OdError(__eei); throw __eei; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __eoi) { TG_Db_Globals.throw_native_OdError(__eoi); throw __eoi; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) { TG_Db_Globals.throw_native_OdError(__e); throw __e; } catch (System.Exception __ex) { TG_Db_Globals.throw_native_exception_string(__ex.ToString()); throw __ex; } })).Invoke();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Forwards both the index and a new wrapper around the incoming pointer to the two-argument
  /// overload.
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
  /// The pointer is wrapped as OdDgECCustomClassInstance, the parameter type listed in
  /// swigMethodTypes20, through GetRXObject with true as the second argument.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true));
  }

  /// <summary>
  /// Parameter lists used with GetMethod, indexed to match the delegate fields. An empty array
  /// matches only the parameterless overload of that name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  /// <summary>
  /// setLocalIndex is matched on an int parameter, which must match the override's signature
  /// exactly, or GetMethod selects a different method.
  /// </summary>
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
  /// The only two-parameter list; its order of uint then OdDgECPropertyInstance follows
  /// setPropertyInstance(uIndex, instance).
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };

  /// <summary>
  /// Each delegate type uses the StdCall calling convention and takes IntPtr where the managed
  /// method takes an object. The matching SwigDirectorMethod does the conversion between the two.
  /// </summary>
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdDgForceAbstractClassInstance_0(IntPtr protocolClass);
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdDgForceAbstractClassInstance_1();
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdDgForceAbstractClassInstance_2();
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateOdDgForceAbstractClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String returns are marshaled as LPWStr, matching the attribute on the director methods for
  /// getName, getClassName and getSchemaName.
  /// </summary>
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgForceAbstractClassInstance_4();
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgForceAbstractClassInstance_5();
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgForceAbstractClassInstance_6();
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate int SwigDelegateOdDgForceAbstractClassInstance_7();
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate void SwigDelegateOdDgForceAbstractClassInstance_8(int iIndex);
  /// <summary>
  /// No MarshalAs is given here, so the bool return uses the default delegate marshaling, a 4-byte
  /// value.
  /// </summary>
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateOdDgForceAbstractClassInstance_9();
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdDgForceAbstractClassInstance_10();
  /// <summary>
  /// getECSchemaId crosses the boundary as a 64-bit unsigned value.
  /// </summary>
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate ulong SwigDelegateOdDgForceAbstractClassInstance_11();
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate uint SwigDelegateOdDgForceAbstractClassInstance_12();
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateOdDgForceAbstractClassInstance_13(IntPtr pAttribute);
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdDgForceAbstractClassInstance_14(uint uIndex);
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdDgForceAbstractClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateOdDgForceAbstractClassInstance_16(IntPtr pPropertyInstance);
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateOdDgForceAbstractClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateOdDgForceAbstractClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateOdDgForceAbstractClassInstance_19(uint uIndex);
  /// <summary>
  /// Takes the raw pointer that SwigDirectorMethodisEqualTo wraps before calling isEqualTo.
  /// </summary>
  [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateOdDgForceAbstractClassInstance_20(IntPtr pObj);
}
}
