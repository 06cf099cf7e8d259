/*
 * Wraps a native class-instance object for managed code and lets managed subclasses override its
 * virtual methods. Static entry points (cast, createObject, desc, getDefaultClassReference) and
 * instance calls go through TG_Db_GlobalsPINVOKE. After every native call the pending-exception
 * slot is checked, so a native error surfaces as a managed throw. The wrapper keeps its own
 * HandleRef beside the upcast pointer held by the base, and Dispose deletes the native object only
 * while this wrapper owns it. For overriding, SwigDirectorConnect uses reflection to find which
 * virtual methods the runtime type overrides and hands matching delegates to the native side; each
 * callback turns raw pointers into wrappers, calls the managed method and turns managed exceptions
 * back into native errors.
 */
namespace QUALENIX
{
namespace Dgn
{
namespace TG_Db
{

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDgForceStructClassClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Raw pointer for this exact type, kept apart from the upcast pointer the base holds, since the
  /// two can differ and calls declared on this class need this one. As a HandleRef it keeps the
  /// wrapper reachable while a native call that uses it is running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgForceStructClassClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgForceStructClassClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgForceStructClassClassInstance obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
    // method dereferencing null.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock makes the check-delete-reset sequence atomic for this wrapper, so two threads
    // disposing at once cannot both see a non-zero handle and delete twice.
    lock(this)
    {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so the native object is handed to delete
          // at most once.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgForceStructClassClassInstance(swigCPtr);
        }
        // The handle is zeroed even when the wrapper never owned the object, so any later call
        // through a disposed wrapper passes a null pointer rather than a stale one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every path, owned or not, so the base class can release its own state as well.
      base.Dispose(disposing);
    }
  }

  public static OdDgForceStructClassClassInstance cast(OdRxObject pObj) {
    // Asks the native side to cast pObj to this type and maps the result to a wrapper through
    // Helpers.GetRXObject; cast and createObject pass true as its second argument, while desc, isA
    // and queryX pass false.
    OdDgForceStructClassClassInstance ret = Helpers.GetRXObject<OdDgForceStructClassClassInstance>(TG_Db_GlobalsPINVOKE.OdDgForceStructClassClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // A native error is stored rather than thrown across the boundary, so this check must follow
    // the call; without it the method would return a possibly invalid result and the error would
    // stay pending for an unrelated later call.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Returns the runtime class descriptor for the type itself, with no instance involved; isA
    // below reports the class of one particular instance.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgForceStructClassClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When the runtime type overrides isA, the separate explicit native entry point is used
    // instead of the virtual one, so that a base call made from a managed override is not routed
    // back through the callback into that same override.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgForceStructClassClassInstance_isASwigExplicitOdDgForceStructClassClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgForceStructClassClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same choice as in isA, keyed on an override of queryX with an OdRxClass parameter;
    // protocolClass crosses as its native handle.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgForceStructClassClassInstance_queryXSwigExplicitOdDgForceStructClassClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgForceStructClassClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgForceStructClassClassInstance createObject() {
    // Creates a fresh native instance and wraps it through Helpers.GetRXObject.
    OdDgForceStructClassClassInstance ret = Helpers.GetRXObject<OdDgForceStructClassClassInstance>(TG_Db_GlobalsPINVOKE.OdDgForceStructClassClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // This result is wrapped directly with the OdDgECClassReference constructor rather than
    // through Helpers.GetRXObject, passing true as the second argument.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgForceStructClassClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can ask the native side for the class name of
  /// an object before any wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgForceStructClassClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// One delegate type per overridable virtual method. Object parameters and results cross as raw
  /// IntPtr, and strings are marshaled as wide-character LPWStr. The numeric suffix ties each type
  /// to the field and the swigMethodTypes array with the same number, not to declaration order.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgForceStructClassClassInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgForceStructClassClassInstance_1();
  public delegate void SwigDelegateOdDgForceStructClassClassInstance_3(global::System.IntPtr pSource);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgForceStructClassClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgForceStructClassClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgForceStructClassClassInstance_6();
  public delegate global::System.Int32 SwigDelegateOdDgForceStructClassClassInstance_7();
  public delegate void SwigDelegateOdDgForceStructClassClassInstance_8(global::System.Int32 iIndex);
  public delegate bool SwigDelegateOdDgForceStructClassClassInstance_9();
  public delegate global::System.IntPtr SwigDelegateOdDgForceStructClassClassInstance_2();
  public delegate global::System.IntPtr SwigDelegateOdDgForceStructClassClassInstance_10();
  public delegate ulong SwigDelegateOdDgForceStructClassClassInstance_11();
  public delegate uint SwigDelegateOdDgForceStructClassClassInstance_12();
  public delegate bool SwigDelegateOdDgForceStructClassClassInstance_13(global::System.IntPtr pAttribute);
  public delegate global::System.IntPtr SwigDelegateOdDgForceStructClassClassInstance_14(uint uIndex);
  public delegate global::System.IntPtr SwigDelegateOdDgForceStructClassClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgForceStructClassClassInstance_16(global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgForceStructClassClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgForceStructClassClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgForceStructClassClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgForceStructClassClassInstance_20(global::System.IntPtr pObj);
  /// <summary>
  /// These fields keep each marshaled callback reachable; if a delegate were collected while native
  /// code still held its function pointer, the callback would jump into freed code. A field stays
  /// null when the runtime type does not override its method.
  /// </summary>
  private SwigDelegateOdDgForceStructClassClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgForceStructClassClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgForceStructClassClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgForceStructClassClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgForceStructClassClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgForceStructClassClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgForceStructClassClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgForceStructClassClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgForceStructClassClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgForceStructClassClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgForceStructClassClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgForceStructClassClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgForceStructClassClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgForceStructClassClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgForceStructClassClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgForceStructClassClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgForceStructClassClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgForceStructClassClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgForceStructClassClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgForceStructClassClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgForceStructClassClassInstance_20 swigDelegate20;

  /// <summary>
  /// Installs a delegate only for methods the runtime type overrides, so native code calls back
  /// into managed code just for those and keeps its own behaviour for the rest.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgForceStructClassClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgForceStructClassClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgForceStructClassClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgForceStructClassClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgForceStructClassClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgForceStructClassClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgForceStructClassClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgForceStructClassClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgForceStructClassClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgForceStructClassClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgForceStructClassClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgForceStructClassClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgForceStructClassClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgForceStructClassClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance, setPropertyInstance and deletePropertyInstance are each checked twice
    // with different parameter arrays, so overriding one overload connects only that overload's
    // callback.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgForceStructClassClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgForceStructClassClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgForceStructClassClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgForceStructClassClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgForceStructClassClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgForceStructClassClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgForceStructClassClassInstance_20(SwigDirectorMethodisEqualTo);
    // All 21 delegates, null or not, go in one call in fixed positional order; swapping arguments
    // would bind callbacks to the wrong native slots.
    TG_Db_GlobalsPINVOKE.OdDgForceStructClassClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  private bool SwigDerivedClassHasMethod(global::System.String methodName, global::System.Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type for this exact parameter
    // list, so overloads of one name are told apart.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the declaring type is a strict subclass: for an instance of this class, or of
    // a subclass that does not override the method, the method resolves to this class or above,
    // and IsSubclassOf is false for the type itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgForceStructClassClassInstance));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Callback for queryX: wraps the incoming class pointer, calls the managed override and
    // returns the raw handle of its result to native code.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // A void callback has no result to carry an error, so managed exceptions are converted into
    // native errors here instead of escaping across the native boundary. The two OdEd types are
    // caught before OdError, and any other exception crosses as its ToString text.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed string result is marshaled back as LPWStr for the native caller.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Returns the managed override's signed int result unchanged.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    // Uses the same exception translation as copyFrom, because this callback is also void.
    try {
      setLocalIndex(iIndex);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed override's result unchanged.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
    // The body runs inside an immediately invoked Func so the try/catch can yield a pointer. Each
    // catch reports the error natively and then rethrows, because every path of a value-returning
    // block must either return or throw.
    return new global::System.Func<global::System.IntPtr>(() => {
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
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// The schema id crosses as an unsigned 64-bit value.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// The count crosses as an unsigned 32-bit value.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
    // The incoming attribute pointer is wrapped in a new OdDgECPropertyInstance with false as the
    // second argument, the position that this class's own constructor uses for cMemoryOwn.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload of getPropertyInstance, wrapped with the same Func and exception pattern as
  /// getECClassReference.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new global::System.Func<global::System.IntPtr>(() => {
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
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Name overload of getPropertyInstance; the name arrives as an LPWStr string and errors are
  /// handled as in the index overload.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return new global::System.Func<global::System.IntPtr>(() => {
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
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
    // Single-argument overload; the native pointer is wrapped with false as the second argument,
    // as in addPropertyInstance.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index overload of setPropertyInstance; the arguments keep the order index first, then
  /// instance, matching swigMethodTypes17.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Name overload of deletePropertyInstance, selected through swigMethodTypes18.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Index overload of deletePropertyInstance, selected through swigMethodTypes19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
    // Unlike the other object parameters here, pObj is mapped through Helpers.GetRXObject with
    // true as its second argument and typed as OdDgECCustomClassInstance.
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Exact parameter lists passed to GetMethod: an empty array matches only a parameterless method,
  /// and distinct arrays such as 14 (uint) and 15 (string) keep overloads of one name apart. Each
  /// array's number matches the delegate and field with the same number.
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
  private static Type[] swigMethodTypes14 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes16 = new Type[]{typeof(OdDgECPropertyInstance)};
  /// <summary>
  /// The order uint then OdDgECPropertyInstance must match setPropertyInstance's parameter order,
  /// or the override would not be found.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{typeof(uint), typeof(OdDgECPropertyInstance)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes20 = new Type[]{typeof(OdDgECCustomClassInstance)};
}

}
}
}
