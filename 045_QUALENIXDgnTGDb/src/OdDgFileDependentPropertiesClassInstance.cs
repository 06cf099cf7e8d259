/*
 * Exposes a native EC class instance that holds file-dependent properties to managed code: file
 * name, file size, creation and modification dates, and read-only and hidden flags, all passed as
 * strings. Each public member calls a matching TG_Db_GlobalsPINVOKE entry with the native pointer
 * held in swigCPtr. After that call it rethrows any native error that was recorded during it.
 * Dispose frees the native object only when this wrapper owns it. The rest of the class is a
 * callback layer: reflection finds which virtual methods a subclass overrides, and delegates let
 * native code call those managed overrides, with managed exceptions turned back into native
 * errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Managed wrapper for one native object. It adds the six file-dependent string properties to what
/// OdDgECClassInstance provides, and it can route virtual calls made from native code to a managed
/// subclass.
/// </summary>
public class OdDgFileDependentPropertiesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this exact type, passed to every TG_Db_GlobalsPINVOKE call of this class.
  /// Dispose resets it to IntPtr.Zero once the native side is released or detached.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Hands the base class the pointer converted to its own type by the SWIGUpcast entry, but keeps
  /// the unconverted cPtr for this class's own calls. cMemoryOwn is forwarded to the base, and
  /// Dispose reads it through swigCMemOwn to decide whether the native object is deleted.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgFileDependentPropertiesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

    /// <summary>
    /// A null wrapper becomes a HandleRef holding IntPtr.Zero, so native code receives a null
    /// pointer instead of the managed call failing on a null reference.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgFileDependentPropertiesClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so that two concurrent Dispose calls cannot both delete the native
  /// object. Calling it twice is harmless: the second call finds IntPtr.Zero and goes straight on
  /// to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before delete is called, so even a re-entrant Dispose sees
        // no ownership and cannot free the same object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgFileDependentPropertiesClassInstance(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the object, so later calls on
        // this wrapper pass a null pointer instead of a freed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is always disposed last, inside the same lock, after this class's own
      // pointer has been handled.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to view pObj as this type and wraps the result. A null pObj is sent as a
  /// null pointer through OdRxObject.getCPtr.
  /// </summary>
  public static OdDgFileDependentPropertiesClassInstance cast(OdRxObject pObj) {
    OdDgFileDependentPropertiesClassInstance ret = Helpers.GetRXObject<OdDgFileDependentPropertiesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are not thrown across the P/Invoke boundary. They are recorded as pending and
    // rethrown here, so a result obtained together with a recorded error is never returned.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor registered for this type. It is static and needs no instance,
  /// unlike isA, which reports the descriptor of the object it is called on.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the explicitly named native entry is used. That lets a subclass
  /// calling base.isA() reach the native implementation rather than being sent back into its own
  /// override. Without an override, the ordinary native entry is called.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_isASwigExplicitOdDgFileDependentPropertiesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA, with the swigMethodTypes0 signature ({OdRxClass}), to
  /// choose between the explicit native entry and the ordinary one.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_queryXSwigExplicitOdDgFileDependentPropertiesClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it. It passes the same flag pair as cast, which
  /// differs from the pair that desc and isA pass.
  /// </summary>
  public static OdDgFileDependentPropertiesClassInstance createObject() {
    OdDgFileDependentPropertiesClassInstance ret = Helpers.GetRXObject<OdDgFileDependentPropertiesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the file name held by the native object. A native error during the call is rethrown
  /// before anything is returned.
  /// </summary>
  public virtual string getFileName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_getFileName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setFileName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_setFileName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The size comes back as text, not a number, so callers have to parse it themselves. setFileSize
  /// likewise accepts any string without checking it here.
  /// </summary>
  public virtual string getFileSize() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_getFileSize(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setFileSize(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_setFileSize(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creation and modification dates are also plain strings. No date parsing or validation happens
  /// in this class.
  /// </summary>
  public virtual string getDateCreated() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_getDateCreated(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDateCreated(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_setDateCreated(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getDateModified() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_getDateModified(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDateModified(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_setDateModified(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The read-only and hidden flags are exchanged as strings rather than bool, so their text form
  /// is decided entirely by the native side and by callers.
  /// </summary>
  public virtual string getIsReadOnly() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_getIsReadOnly(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIsReadOnly(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_setIsReadOnly(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getIsHidden() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_getIsHidden(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIsHidden(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_setIsHidden(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the OdDgECClassReference directly from the returned pointer with true as its second
  /// argument, rather than going through Helpers.GetRXObject as the other factory methods do.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can report the native class name of an object before any
  /// managed wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for methods that a subclass actually overrides, then registers all 33
  /// delegate slots with the native object in one call. Slots for methods that are not overridden
  /// stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Index N always ties together three things: the method name, swigMethodTypesN for the exact
    // signature, and swigDelegateN with its SwigDirectorMethod target.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance overloads share one name and are told apart only by their type
    // arrays: swigMethodTypes14 is {uint} and swigMethodTypes15 is {string}. A subclass overriding
    // only the index version fills swigDelegate14 and leaves swigDelegate15 null.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getFileName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_21(SwigDirectorMethodgetFileName);
    if (SwigDerivedClassHasMethod("setFileName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_22(SwigDirectorMethodsetFileName);
    if (SwigDerivedClassHasMethod("getFileSize", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_23(SwigDirectorMethodgetFileSize);
    if (SwigDerivedClassHasMethod("setFileSize", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_24(SwigDirectorMethodsetFileSize);
    if (SwigDerivedClassHasMethod("getDateCreated", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_25(SwigDirectorMethodgetDateCreated);
    if (SwigDerivedClassHasMethod("setDateCreated", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_26(SwigDirectorMethodsetDateCreated);
    if (SwigDerivedClassHasMethod("getDateModified", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_27(SwigDirectorMethodgetDateModified);
    if (SwigDerivedClassHasMethod("setDateModified", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_28(SwigDirectorMethodsetDateModified);
    if (SwigDerivedClassHasMethod("getIsReadOnly", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_29(SwigDirectorMethodgetIsReadOnly);
    if (SwigDerivedClassHasMethod("setIsReadOnly", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_30(SwigDirectorMethodsetIsReadOnly);
    if (SwigDerivedClassHasMethod("getIsHidden", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_31(SwigDirectorMethodgetIsHidden);
    if (SwigDerivedClassHasMethod("setIsHidden", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgFileDependentPropertiesClassInstance_32(SwigDirectorMethodsetIsHidden);
    // The order of the arguments must match the native entry's parameter order exactly, since the
    // delegates are matched by position, not by name.
    TG_Db_GlobalsPINVOKE.OdDgFileDependentPropertiesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, among public and
  /// non-public instance members. The result is true only when the declaring type is a strict
  /// subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. So a method declared here, or one inherited from
    // a base class such as clone, yields false. An override in a class Foo derived from this one
    // yields true because DeclaringType is Foo.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgFileDependentPropertiesClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming class pointer, calls the virtual queryX so that
  /// the managed override runs, and returns the raw handle of the result, which is zero if the
  /// result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(this.queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not escape into native code, so each one is handed to a TG_Db_Globals
  /// helper that raises it on the native side. OdError-family exceptions keep their error object.
  /// Any other exception is passed only as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // OdEdEmptyInput and OdEdOtherInput are caught before OdError. C# rejects a catch clause for a
    // derived type placed after one for its base.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The returned string is marshalled as a pointer to a UTF-16 string, matching the attribute on
  /// delegate type _4.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// The index is passed through unchanged in both directions, with no range check on this side.
  /// </summary>
  int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The try/catch sits inside an immediately invoked Func&lt;IntPtr&gt; so that the method body
  /// stays a single returned expression. Every catch path must therefore end in a throw, because
  /// the lambda has to either return or throw.
  /// </summary>
  IntPtr SwigDirectorMethodgetECClassReference() {
    return (new System.Func<IntPtr>(() => {
        try {
          HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference());
          return ret.Handle;
        } catch (OdEdEmptyInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
          // After the native-side error has been raised, the same exception is thrown again in
          // managed code. The lambda needs this because otherwise that path would have no value to
          // return.
          throw ex;
        } catch (OdEdOtherInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdError e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
          TG_Db_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
            }))();
  }

  ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the native property pointer in a new OdDgECPropertyInstance with false as its second
  /// argument, then returns the override's bool result directly to native code.
  /// </summary>
  bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Picks a property instance by numeric position and returns its raw handle. A null result
  /// becomes IntPtr.Zero through getCPtr.
  /// </summary>
  IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return (new System.Func<IntPtr>(() => {
        try {
          HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
          return ret.Handle;
        } catch (OdEdEmptyInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdEdOtherInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdError e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
          TG_Db_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
            }))();
  }

  /// <summary>
  /// Picks a property instance by name. The name arrives as a UTF-16 string pointer and is
  /// marshalled into a managed String before the override is called.
  /// </summary>
  IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] String strPropertyName) {
    return (new System.Func<IntPtr>(() => {
        try {
          HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
          return ret.Handle;
        } catch (OdEdEmptyInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdEdOtherInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdError e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
          TG_Db_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
            }))();
  }

  /// <summary>
  /// The two setPropertyInstance callbacks differ only by whether a uint index comes before the
  /// property pointer. This matches swigMethodTypes16 and swigMethodTypes17.
  /// </summary>
  bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletion by name and deletion by index go to the two deletePropertyInstance overloads. Each
  /// returns the override's bool to native code unchanged.
  /// </summary>
  bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] String strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the other object as OdDgECCustomClassInstance with true as the second argument, unlike
  /// the other callbacks here, which pass false.
  /// </summary>
  bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Returns the file name from the managed override, marshalled as a UTF-16 string pointer for the
  /// native caller.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetFileName() {
    return getFileName();
  }

  /// <summary>
  /// Each file-property setter callback follows the same pattern. The string is marshalled in, the
  /// virtual setter runs, and any exception is turned into a native error instead of crossing the
  /// boundary.
  /// </summary>
  void SwigDirectorMethodsetFileName([MarshalAs(UnmanagedType.LPWStr)] String strValue) {
    try {
      setFileName(strValue);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetFileSize() {
    return getFileSize();
  }

  void SwigDirectorMethodsetFileSize([MarshalAs(UnmanagedType.LPWStr)] String strValue) {
    try {
      setFileSize(strValue);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetDateCreated() {
    return getDateCreated();
  }

  void SwigDirectorMethodsetDateCreated([MarshalAs(UnmanagedType.LPWStr)] String strValue) {
    try {
      setDateCreated(strValue);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetDateModified() {
    return getDateModified();
  }

  void SwigDirectorMethodsetDateModified([MarshalAs(UnmanagedType.LPWStr)] String strValue) {
    try {
      setDateModified(strValue);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetIsReadOnly() {
    return getIsReadOnly();
  }

  void SwigDirectorMethodsetIsReadOnly([MarshalAs(UnmanagedType.LPWStr)] String strValue) {
    try {
      setIsReadOnly(strValue);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetIsHidden() {
    return getIsHidden();
  }

  void SwigDirectorMethodsetIsHidden([MarshalAs(UnmanagedType.LPWStr)] String strValue) {
    try {
      setIsHidden(strValue);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod. They must exactly match the overridden
  /// methods' parameter types, or the override for that slot is not found.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(int)};
  private static Type[] swigMethodTypes9 = new Type[]{};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDgECPropertyInstance)};
  /// <summary>
  /// The uint in this array and the string in swigMethodTypes15 are the only things that separate
  /// the two getPropertyInstance overloads.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes16 = new Type[]{typeof(OdDgECPropertyInstance)};
  /// <summary>
  /// Order matters here: {uint, OdDgECPropertyInstance} finds setPropertyInstance(index, instance).
  /// The reversed order would match no method.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{typeof(uint), typeof(OdDgECPropertyInstance)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes20 = new Type[]{typeof(OdDgECCustomClassInstance)};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes23 = new Type[]{};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes27 = new Type[]{};
  private static Type[] swigMethodTypes28 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes29 = new Type[]{};
  private static Type[] swigMethodTypes30 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes31 = new Type[]{};
  private static Type[] swigMethodTypes32 = new Type[]{typeof(string)};
  /// <summary>
  /// These delegate types define the native callback signatures. Pointers to native objects travel
  /// as IntPtr, and strings travel as UTF-16 pointers wherever MarshalAs is applied.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgFileDependentPropertiesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgFileDependentPropertiesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgFileDependentPropertiesClassInstance_2();
  public delegate void SwigDelegateOdDgFileDependentPropertiesClassInstance_3(IntPtr pSource);
  /// <summary>
  /// This marshalling attribute applies to the return value of the delegate type that follows. It
  /// must match the attribute on the SwigDirectorMethod target that the delegate wraps.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFileDependentPropertiesClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFileDependentPropertiesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFileDependentPropertiesClassInstance_6();
  public delegate int SwigDelegateOdDgFileDependentPropertiesClassInstance_7();
  public delegate void SwigDelegateOdDgFileDependentPropertiesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgFileDependentPropertiesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgFileDependentPropertiesClassInstance_10();
  public delegate ulong SwigDelegateOdDgFileDependentPropertiesClassInstance_11();
  public delegate uint SwigDelegateOdDgFileDependentPropertiesClassInstance_12();
  public delegate bool SwigDelegateOdDgFileDependentPropertiesClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgFileDependentPropertiesClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgFileDependentPropertiesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] String strPropertyName);
  public delegate bool SwigDelegateOdDgFileDependentPropertiesClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgFileDependentPropertiesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgFileDependentPropertiesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] String strPropertyName);
  public delegate bool SwigDelegateOdDgFileDependentPropertiesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgFileDependentPropertiesClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFileDependentPropertiesClassInstance_21();
  public delegate void SwigDelegateOdDgFileDependentPropertiesClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] String strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFileDependentPropertiesClassInstance_23();
  public delegate void SwigDelegateOdDgFileDependentPropertiesClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] String strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFileDependentPropertiesClassInstance_25();
  public delegate void SwigDelegateOdDgFileDependentPropertiesClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] String strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFileDependentPropertiesClassInstance_27();
  public delegate void SwigDelegateOdDgFileDependentPropertiesClassInstance_28([MarshalAs(UnmanagedType.LPWStr)] String strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFileDependentPropertiesClassInstance_29();
  public delegate void SwigDelegateOdDgFileDependentPropertiesClassInstance_30([MarshalAs(UnmanagedType.LPWStr)] String strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFileDependentPropertiesClassInstance_31();
  public delegate void SwigDelegateOdDgFileDependentPropertiesClassInstance_32([MarshalAs(UnmanagedType.LPWStr)] String strValue);

  /// <summary>
  /// The delegates are kept in fields so that the garbage collector does not collect them while
  /// native code still holds function pointers to them. Slots left null were not filled because no
  /// override was found.
  /// </summary>
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_30 swigDelegate30;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_31 swigDelegate31;
  private SwigDelegateOdDgFileDependentPropertiesClassInstance_32 swigDelegate32;

  private object locker = new object();
}
}
