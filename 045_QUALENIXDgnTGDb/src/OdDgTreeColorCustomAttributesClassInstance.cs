/*
 * Wraps a native object holding two colour strings, a node back colour and a node fore colour, for
 * managed code. Each public method calls a native entry point on the held pointer, then rethrows
 * any exception the native side left pending. Static members add casting, the class description,
 * creation and a default class reference. Calls also run the other way: reflection finds which
 * virtual methods a managed subclass overrides, delegates for just those can be handed to native
 * code, and native calls return through private methods that wrap raw pointers, call the managed
 * method and turn its exceptions into native errors.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps two views of one native object: the base wrapper gets the upcast pointer from the
/// constructor, while swigCPtr keeps the pointer as passed in, and every native call made by this
/// class goes through swigCPtr.
/// </summary>
public class OdDgTreeColorCustomAttributesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Handle used for all of this class's native calls; Dispose replaces it with a zero handle, so a
  /// disposed instance is recognised by Handle == IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate field per overridable method, numbered to match the swigMethodTypes arrays;
  /// SwigDirectorConnect fills a field only when a subclass overrides that method. Storing the
  /// delegates in fields keeps them reachable for the garbage collector while native code may still
  /// hold their function pointers.
  /// </summary>
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgTreeColorCustomAttributesClassInstance_24 swigDelegate24;
  private object locker = new object();

  /// <summary>
  /// The native pointer is upcast before it goes to the base constructor, so the base and this
  /// class may hold different addresses for the same object; cMemoryOwn is passed on and decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgTreeColorCustomAttributesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgTreeColorCustomAttributesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so callers can pass null straight through to native code
  /// as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgTreeColorCustomAttributesClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two threads cannot both see the handle as live and delete
  /// the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // After the first call the handle is zero, so a second Dispose skips deletion and only runs
      // the base Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so even a reentrant call
          // reaching this point would not delete again; a wrapper created with cMemoryOwn false
          // never deletes, it only drops its handle.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgTreeColorCustomAttributesClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs in every case, after this class has released its own handle, so the
      // base can release the upcast pointer it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast the object behind pObj to this class and wraps the result; a null
  /// pObj is sent as a null pointer through getCPtr.
  /// </summary>
  public static OdDgTreeColorCustomAttributesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgTreeColorCustomAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TG_Db.OdDgTreeColorCustomAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgTreeColorCustomAttributesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
// Native entry points cannot throw into managed code directly, so each call is followed by this
// check, which throws any exception the native side recorded before the result is returned.
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Returns the class description object without needing an instance, so it can be compared with
  /// the result of isA.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgTreeColorCustomAttributesClassInstance_desc(), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Chooses between two native entry points: the explicit one when a managed subclass declares its
  /// own isA, the plain one otherwise, as decided by SwigDerivedClassHasMethod with an empty
  /// parameter list.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgTreeColorCustomAttributesClassInstance_isASwigExplicitOdDgTreeColorCustomAttributesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgTreeColorCustomAttributesClassInstance_isA(swigCPtr), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Same choice as isA, keyed on an override of queryX taking an OdRxClass; protocolClass is
  /// passed as a handle, so a null class reaches native code as a null pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgTreeColorCustomAttributesClassInstance_queryXSwigExplicitOdDgTreeColorCustomAttributesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgTreeColorCustomAttributesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it; the flags passed to GetRXObject differ from those
  /// used by desc and isA, matching those used by cast.
  /// </summary>
  public static OdDgTreeColorCustomAttributesClassInstance createObject() {
    OdDgTreeColorCustomAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TG_Db.OdDgTreeColorCustomAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgTreeColorCustomAttributesClassInstance_createObject(), true, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Reads the back colour string from the native object; the native side supplies the value and
  /// its format.
  /// </summary>
  public virtual string getNodeBackColor() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgTreeColorCustomAttributesClassInstance_getNodeBackColor(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Sends strValue to native code and rethrows a pending native exception, so a rejected value
  /// surfaces here as a managed exception.
  /// </summary>
  public virtual void setNodeBackColor(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgTreeColorCustomAttributesClassInstance_setNodeBackColor(swigCPtr, strValue);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();  }

  /// <summary>
  /// Fore colour counterpart of getNodeBackColor, read through its own native entry point.
  /// </summary>
  public virtual string getNodeForeColor() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgTreeColorCustomAttributesClassInstance_getNodeForeColor(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Fore colour counterpart of setNodeBackColor, with the same pending-exception check after the
  /// call.
  /// </summary>
  public virtual void setNodeForeColor(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgTreeColorCustomAttributesClassInstance_setNodeForeColor(swigCPtr, strValue);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();  }

  /// <summary>
  /// The returned reference is wrapped with ownership set to true, so disposing it deletes the
  /// native reference object.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgTreeColorCustomAttributesClassInstance_getDefaultClassReference(), true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native class of an object before
  /// any managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgTreeColorCustomAttributesClassInstance_getRealClassName(ptr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Builds a delegate for each method a subclass overrides and leaves the rest null, then
  /// registers all 25 slots with the native object; a null slot tells the native side there is no
  /// managed override for that method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance and the other overloaded names appear twice, and each check is told
    // apart only by its parameter type array, for example uint in swigMethodTypes14 and string in
    // swigMethodTypes15.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getNodeBackColor", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_21(SwigDirectorMethodgetNodeBackColor);
    if (SwigDerivedClassHasMethod("setNodeBackColor", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_22(SwigDirectorMethodsetNodeBackColor);
    if (SwigDerivedClassHasMethod("getNodeForeColor", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_23(SwigDirectorMethodgetNodeForeColor);
    if (SwigDerivedClassHasMethod("setNodeForeColor", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgTreeColorCustomAttributesClassInstance_24(SwigDirectorMethodsetNodeForeColor);
    // Delegates are passed in a fixed order, slot 0 for queryX through slot 24 for
    // setNodeForeColor, and the native side depends on that order to match each callback to its
    // method.
    TG_Db_GlobalsPINVOKE.OdDgTreeColorCustomAttributesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among public and non-public instance
  /// methods, then checks where it was declared. For a plain instance of this class,
  /// getNodeBackColor is declared here and IsSubclassOf on the same type is false; for a subclass
  /// that overrides it, the declaring type is the subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    return GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDgTreeColorCustomAttributesClassInstance));
  }

  /// <summary>
  /// Native code calls this when a subclass overrides queryX: the raw class pointer is wrapped, the
  /// virtual queryX runs (reaching the override), and the handle of the returned object goes back
  /// to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class object reported by the overriding isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Hands back only the raw handle of the clone made by the managed override; the wrapper itself
  /// stays on the managed side.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Wraps the source pointer and calls the override; since an exception must not cross back into
  /// native code, each caught exception is forwarded to the native side instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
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
  /// The returned string is marshalled as a null-terminated wide-character string, the form the
  /// native side expects for names.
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
  /// Plain value types such as int, bool, uint and ulong cross without conversion, so these
  /// callbacks simply return the override's result.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same exception forwarding as copyFrom, since setting the index may fail in the override.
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
    return isDefault();
  }

  /// <summary>
  /// A lambda is used so the body can both catch exceptions and still return an IntPtr on every
  /// path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return ((Func<global::System.IntPtr>)(() => {
      try {
        HandleRef retHandleRef_ = OdDgECClassReference.getCPtr(getECClassReference());
        return retHandleRef_.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        // After forwarding, the exception is rethrown because a lambda that returns a value must
        // end each catch with a return or a throw.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    ))();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The pointer is wrapped with the ownership flag set to false before the override sees it, so
  /// disposing this wrapper never deletes the native property instance.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload: native code passes a uint index and receives the raw handle of the property
  /// instance the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return ((Func<global::System.IntPtr>)(() => {
      try {
        HandleRef retHandleRef_ = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
        return retHandleRef_.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    ))();
  }

  /// <summary>
  /// Name overload: the name arrives as a wide-character string and is passed to the override
  /// unchanged.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return ((Func<global::System.IntPtr>)(() => {
      try {
        HandleRef retHandleRef_ = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
        return retHandleRef_.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    ))();
  }

  /// <summary>
  /// Like addPropertyInstance, the incoming pointer is wrapped without ownership, and the
  /// override's bool result is returned as is.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index is passed through unchanged alongside the wrapped instance; bounds are left to the
  /// override.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletes by name; the index overload below takes the other signature, and SwigDirectorConnect
  /// registers each one separately.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the incoming pointer as the custom class instance type that isEqualTo expects, using
  /// GetRXObject flags that differ from the other callbacks.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Lets native reads of the back colour reach a managed override, returning the string as a
  /// wide-character string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetNodeBackColor() {
    return getNodeBackColor();
  }

  /// <summary>
  /// Native writes of the back colour reach the managed override here; exceptions thrown by the
  /// override are forwarded to native code rather than escaping.
  /// </summary>
  private void SwigDirectorMethodsetNodeBackColor([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setNodeBackColor(strValue);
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
  /// Fore colour counterpart of the back colour getter callback.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetNodeForeColor() {
    return getNodeForeColor();
  }

  /// <summary>
  /// Fore colour counterpart of the back colour setter callback, with the same exception
  /// forwarding.
  /// </summary>
  private void SwigDirectorMethodsetNodeForeColor([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setNodeForeColor(strValue);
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
  /// Parameter type lists used by SwigDerivedClassHasMethod, one per delegate slot with the same
  /// index; an empty array matches only the parameterless overload of a name.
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
  /// Two entries in order, uint then OdDgECPropertyInstance, select the indexed setPropertyInstance
  /// overload instead of the one-argument form in swigMethodTypes16.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  /// <summary>
  /// Delegate signatures as seen by native code: wrapper objects become IntPtr handles, and value
  /// types keep their managed types.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgTreeColorCustomAttributesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgTreeColorCustomAttributesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgTreeColorCustomAttributesClassInstance_2();
  public delegate void SwigDelegateOdDgTreeColorCustomAttributesClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Strings in these signatures are marked as wide-character strings in both directions, matching
  /// the callback methods above.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgTreeColorCustomAttributesClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgTreeColorCustomAttributesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgTreeColorCustomAttributesClassInstance_6();
  public delegate int SwigDelegateOdDgTreeColorCustomAttributesClassInstance_7();
  public delegate void SwigDelegateOdDgTreeColorCustomAttributesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgTreeColorCustomAttributesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgTreeColorCustomAttributesClassInstance_10();
  public delegate ulong SwigDelegateOdDgTreeColorCustomAttributesClassInstance_11();
  public delegate uint SwigDelegateOdDgTreeColorCustomAttributesClassInstance_12();
  public delegate bool SwigDelegateOdDgTreeColorCustomAttributesClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgTreeColorCustomAttributesClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgTreeColorCustomAttributesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgTreeColorCustomAttributesClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgTreeColorCustomAttributesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgTreeColorCustomAttributesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgTreeColorCustomAttributesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgTreeColorCustomAttributesClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgTreeColorCustomAttributesClassInstance_21();
  public delegate void SwigDelegateOdDgTreeColorCustomAttributesClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgTreeColorCustomAttributesClassInstance_23();
  public delegate void SwigDelegateOdDgTreeColorCustomAttributesClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
}

}
