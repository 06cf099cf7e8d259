/*
 * Wraps a native class-priority EC class instance so .NET code can read and write its integer
 * Priority and use it as an OdDgECClassInstance. Each public call forwards the wrapper's HandleRef
 * through TG_Db_GlobalsPINVOKE and then checks SWIGPendingException, turning an error recorded
 * during the native call into a managed throw. Static members (cast, createObject, desc,
 * getDefaultClassReference, getRealClassName) reach the native side without an instance. A
 * callback path lets subclasses override virtual methods: SwigDirectorConnect finds the overrides
 * by reflection and hands native code one delegate per overridden method, and each delegate turns
 * native pointers into wrappers, calls the managed method and converts the result back. Dispose
 * deletes the native object only while this wrapper still holds ownership.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

/**
 * \details
 * This class implements the class for working with ECClass Priority Property Instances.
 * 
 * <group TG_Classes_Wrappers>
 */
public class OdDgClassPriorityClassInstance : OdDgECClassInstance {
  /// <summary>
  /// The base class receives the upcast pointer for its own view of the object, while this class
  /// keeps the original pointer. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgClassPriorityClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgClassPriorityClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // This is the pointer every call made by this class passes to native code, kept apart from the
    // base class's upcast handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /**
  * \details
  * Returns the C++ pointer to the wrapped instance.
  */
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgClassPriorityClassInstance obj) {
    // A null wrapper maps to a zero handle, so native entry points get a null pointer instead of
    // the call failing on obj.swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /**
  * \details
  * Releases the wrapped native instance.
  */
  protected override void Dispose(bool disposing) {
    // The lock makes the check, delete and reset below one step for callers that lock on the same
    // instance, so the native object is deleted at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a later pass through Dispose finds swigCPtr
        // zeroed and swigCMemOwn false and deletes nothing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgClassPriorityClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops referring to it once disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);

      }
      // The base class disposes after this level and runs on every call, even when this level's
      // handle was already zero, so it can release its own upcast handle.
      base.Dispose(disposing);
    }
  }

  /**
  * \details
  * Returns the OdDgClassPriorityClassInstance pointer of the specified object.
  * 
  * \param pObj [in]  A pointer to the OdRxObject pointer.
  */
  public static OdDgClassPriorityClassInstance cast(OdRxObject pObj) {
    // The native cast returns a pointer that Helpers.GetRXObject wraps as this type. Passing a
    // null pObj sends a zero handle through OdRxObject.getCPtr.
    OdDgClassPriorityClassInstance ret = Helpers.GetRXObject<OdDgClassPriorityClassInstance>(TG_Db_GlobalsPINVOKE.OdDgClassPriorityClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // When the native call recorded an error, Retrieve hands it back and it is thrown here, so ret
    // is discarded and never returned on failure. Every native call in this class follows the same
    // check.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * \details
  * Returns the description of the live class
  */
  public static OdRxClass desc() {
    // This is static, so the class description can be obtained without creating or casting an
    // instance.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgClassPriorityClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * \details
  * Returns the description of the dynamic class.
  */
  public override OdRxClass isA() {
    // When the runtime type overrides isA, the SwigExplicit entry point is used instead of the
    // plain one. A subclass override that calls base.isA() then reaches this class's native
    // implementation and does not come back through the callback to the override.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgClassPriorityClassInstance_isASwigExplicitOdDgClassPriorityClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgClassPriorityClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * \details
  * Returns a pointer of a proper "conversion" protocol extension descriptor for this object.
  * 
  * \param protocolClass [in]  Pointer to the OdRxClass pointer.
  */
  public override OdRxObject queryX(OdRxClass protocolClass) {
    // This picks the native entry point the same way isA does. A null protocolClass reaches native
    // code as a zero handle.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgClassPriorityClassInstance_queryXSwigExplicitOdDgClassPriorityClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgClassPriorityClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * \details
  * Creates a new object.
  */
  public static OdDgClassPriorityClassInstance createObject() {
    // The new native object is wrapped through the same Helpers.GetRXObject path that cast uses.
    OdDgClassPriorityClassInstance ret = Helpers.GetRXObject<OdDgClassPriorityClassInstance>(TG_Db_GlobalsPINVOKE.OdDgClassPriorityClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * \details
  * Gets the value of the Priority property on the ECInstance
  */
  public virtual int getPriority() {
    // The value comes straight from the native Priority property with no managed-side conversion.
    int ret = TG_Db_GlobalsPINVOKE.OdDgClassPriorityClassInstance_getPriority (swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * \details
  * Sets the value of the Priority property on the ECInstance
  * 
  * \param iValue [in] The value to set
  */
  public virtual void setPriority(int iValue) {
    // Any int is forwarded unchecked, so range rules, if there are any, are enforced only by the
    // native side.
    TG_Db_GlobalsPINVOKE.OdDgClassPriorityClassInstance_setPriority (swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  * \details
  * Gets the Default ECClass reference
  */
  public static OdDgECClassReference getDefaultClassReference() {
    // The returned pointer is wrapped directly in a new OdDgECClassReference with true passed as
    // its ownership flag.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgClassPriorityClassInstance_getDefaultClassReference (), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This takes a raw native pointer rather than a wrapper, so it can name the native class of an
  /// object before any wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgClassPriorityClassInstance_getRealClassName (ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each overridable method a delegate is created only when the runtime type declares its own
  /// override, and the other delegate fields stay null. The fields keep the created delegates
  /// reachable for as long as the wrapper lives, so the native side can go on calling them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgClassPriorityClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgClassPriorityClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgClassPriorityClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgClassPriorityClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgClassPriorityClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgClassPriorityClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgClassPriorityClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgClassPriorityClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgClassPriorityClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgClassPriorityClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgClassPriorityClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgClassPriorityClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgClassPriorityClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgClassPriorityClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, told apart here by swigMethodTypes14 (uint index) and
    // swigMethodTypes15 (string name). Each overload gets its own delegate.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgClassPriorityClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgClassPriorityClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgClassPriorityClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgClassPriorityClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgClassPriorityClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgClassPriorityClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgClassPriorityClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getPriority", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgClassPriorityClassInstance_21(SwigDirectorMethodgetPriority);
    if (SwigDerivedClassHasMethod("setPriority", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgClassPriorityClassInstance_22(SwigDirectorMethodsetPriority);
    // The delegates are passed in index order 0 through 22, and that order must match the slots
    // the native connect call expects.
    TG_Db_GlobalsPINVOKE.OdDgClassPriorityClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// The lookup uses the runtime type with exact parameter types and covers public and non-public
  /// instance methods. IsSubclassOf is false for this class itself and for its bases. For example,
  /// a subclass that overrides getPriority gives a DeclaringType of that subclass and the result is
  /// true, while a subclass without an override resolves to OdDgClassPriorityClassInstance and the
  /// result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgClassPriorityClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native protocol-class pointer is wrapped through Helpers.GetRXObject, the managed queryX
  /// is called, and the raw handle of the result is returned to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// The handle of the OdRxClass returned by the managed isA goes back to the native caller as a
  /// bare pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  #region Exception Handling

  /// <summary>
  /// Exceptions are caught here so none propagates into the native caller. OdError-family
  /// exceptions go to throw_native_OdError, and any other exception goes to
  /// throw_native_exception_string as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch(OdEdEmptyInput ex) {TG_Db_Globals.throw_native_OdError(ex);}
    catch(OdEdOtherInput ex) {TG_Db_Globals.throw_native_OdError(ex);}
    catch (OdError ex) { TG_Db_Globals.throw_native_OdError(ex); }
    catch (System.Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); }
  }

  #endregion

  /// <summary>
  /// The managed string is marshalled back to native code as a UTF-16 wide-character pointer.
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
  /// This forwards the managed result unchanged and has no exception handling of its own, unlike
  /// the void and pointer-returning callbacks.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  #region Exception Handling

  /// <summary>
  /// setLocalIndex failures are routed to native error reporting with the same catch order as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    }
    catch(OdEdEmptyInput ex) {TG_Db_Globals.throw_native_OdError(ex);}
    catch(OdEdOtherInput ex) {TG_Db_Globals.throw_native_OdError(ex);}
    catch (OdError ex) { TG_Db_Globals.throw_native_OdError(ex); }
    catch (System.Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); }
  }

  #endregion

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  #region Exception Handling

  /// <summary>
  /// After the exception is passed to native error reporting, it is thrown again, so every path out
  /// of the method either returns a handle or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    }
    catch(OdEdEmptyInput ex) {TG_Db_Globals.throw_native_OdError(ex); throw ex;}
    catch(OdEdOtherInput ex) {TG_Db_Globals.throw_native_OdError(ex); throw ex;}
    catch (OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }
    catch (System.Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; }
  }

  #endregion

  /// <summary>
  /// The schema id crosses the boundary as a ulong, matching the UInt64 return of delegate 11.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// The count crosses the boundary as a uint, matching the UInt32 return of delegate 12.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The incoming native attribute is wrapped with cMemoryOwn false, so disposing this temporary
    // wrapper does not delete an object the native caller still holds.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  #region Exception Handling

  /// <summary>
  /// A failing getPropertyInstance(uint) is reported to native code and then rethrown, so the
  /// method has no path that ends without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    }
    catch(OdEdEmptyInput ex) {TG_Db_Globals.throw_native_OdError(ex); throw ex;}
    catch(OdEdOtherInput ex) {TG_Db_Globals.throw_native_OdError(ex); throw ex;}
    catch (OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }
    catch (System.Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; }
  }

  /// <summary>
  /// The property name arrives as a native UTF-16 string and is marshalled into a managed string
  /// before the lookup.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    }
    catch(OdEdEmptyInput ex) {TG_Db_Globals.throw_native_OdError(ex); throw ex;}
    catch(OdEdOtherInput ex) {TG_Db_Globals.throw_native_OdError(ex); throw ex;}
    catch (OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }
    catch (System.Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; }
  }

  #endregion

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // The property instance is wrapped without ownership, as in addPropertyInstance, and only the
    // bool result returns to native code.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // The index is passed through unchanged, and the property wrapper does not own the native
    // object.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// This forwards deletion by name. The native caller sees only the bool the managed method
  /// returns.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The other instance is wrapped as OdDgECCustomClassInstance, matching swigMethodTypes20, so the
  /// override looked up by reflection is the one taking that type.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// This lets a subclass override of getPriority supply the value that native callers read.
  /// </summary>
  private int SwigDirectorMethodgetPriority() {
    return getPriority();
  }

  #region Exception Handling

  /// <summary>
  /// Exceptions from a subclass's setPriority are handed to native error reporting, because the
  /// void callback has no return value to carry a failure.
  /// </summary>
  private void SwigDirectorMethodsetPriority(int iValue) {
    try {
      setPriority(iValue);
    }
    catch(OdEdEmptyInput ex) {TG_Db_Globals.throw_native_OdError(ex);}
    catch(OdEdOtherInput ex) {TG_Db_Globals.throw_native_OdError(ex);}
    catch (OdError ex) { TG_Db_Globals.throw_native_OdError(ex); }
    catch (System.Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); }
  }

  #endregion

  /// <summary>
  /// Each field holds the delegate passed to native code for the callback slot of the same index.
  /// The field is null when the runtime type does not override that method.
  /// </summary>
  private SwigDelegateOdDgClassPriorityClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgClassPriorityClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgClassPriorityClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgClassPriorityClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgClassPriorityClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgClassPriorityClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgClassPriorityClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgClassPriorityClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgClassPriorityClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgClassPriorityClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgClassPriorityClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgClassPriorityClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgClassPriorityClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgClassPriorityClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgClassPriorityClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgClassPriorityClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgClassPriorityClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgClassPriorityClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgClassPriorityClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgClassPriorityClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgClassPriorityClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgClassPriorityClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgClassPriorityClassInstance_22 swigDelegate22;

  /// <summary>
  /// Each array lists the exact parameter types SwigDerivedClassHasMethod uses to find one
  /// overload. An empty array selects the parameterless overload, for example isA for
  /// swigMethodTypes1.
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(int) };
  /// <summary>
  /// These delegate types give the native-facing form of each callback. Wrapped objects cross as
  /// IntPtr, and the numbered suffix matches both the swigDelegate field and the swigMethodTypes
  /// array of the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgClassPriorityClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgClassPriorityClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgClassPriorityClassInstance_2();
  public delegate void SwigDelegateOdDgClassPriorityClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results are declared as UTF-16 wide-character pointers, matching the attributes on the
  /// callback methods.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)] public delegate string SwigDelegateOdDgClassPriorityClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)] public delegate string SwigDelegateOdDgClassPriorityClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)] public delegate string SwigDelegateOdDgClassPriorityClassInstance_6();
  public delegate int SwigDelegateOdDgClassPriorityClassInstance_7();
  public delegate void SwigDelegateOdDgClassPriorityClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgClassPriorityClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgClassPriorityClassInstance_10();
  /// <summary>
  /// UInt64 and UInt32 here carry the schema id and the property count without conversion.
  /// </summary>
  public delegate UInt64 SwigDelegateOdDgClassPriorityClassInstance_11();
  public delegate UInt32 SwigDelegateOdDgClassPriorityClassInstance_12();
  public delegate bool SwigDelegateOdDgClassPriorityClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgClassPriorityClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgClassPriorityClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgClassPriorityClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgClassPriorityClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgClassPriorityClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgClassPriorityClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgClassPriorityClassInstance_20(IntPtr pObj);
  public delegate int SwigDelegateOdDgClassPriorityClassInstance_21();
  public delegate void SwigDelegateOdDgClassPriorityClassInstance_22(int iValue);

  /// <summary>
  /// This is the native pointer for this type as given to the constructor, not the upcast pointer
  /// the base class holds. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object(); } // class OdDgClassPriorityClassInstance
} // namespace QUALENIX.Dgn.TG_Db
