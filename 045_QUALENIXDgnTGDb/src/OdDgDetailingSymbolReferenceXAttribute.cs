/*
 * Wraps a native detailing-symbol-reference XAttribute in a managed class, forwarding each call
 * through TG_Db_GlobalsPINVOKE with the native pointer held in swigCPtr. After every native call
 * the pending-exception slot is checked and any error found there is rethrown as a managed
 * exception. When a managed subclass is built with the parameterless constructor, reflection finds
 * which virtual methods it overrides, and delegates for those are handed to the native side.
 * Native code can then call back into the overrides through the SwigDirectorMethod* bridges, which
 * turn managed exceptions back into native errors. Dispose deletes the native object only when
 * this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed face of the native XAttribute that carries a detailing symbol reference; subclasses may
/// override the virtual members to supply behaviour that native code will call.
/// </summary>
public class OdDgDetailingSymbolReferenceXAttribute : OdDgXAttribute {
  /// <summary>
  /// Pointer typed for this class, while the base class keeps the upcast pointer; it is reset to
  /// zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates live in fields so the garbage collector keeps them alive while native code holds
  /// them as callbacks; each stays null unless the runtime type overrides the matching method.
  /// </summary>
  private SwigDelegateOdDgDetailingSymbolReferenceXAttribute_0 swigDelegate0;
  private SwigDelegateOdDgDetailingSymbolReferenceXAttribute_1 swigDelegate1;
  private SwigDelegateOdDgDetailingSymbolReferenceXAttribute_2 swigDelegate2;
  private SwigDelegateOdDgDetailingSymbolReferenceXAttribute_3 swigDelegate3;
  private SwigDelegateOdDgDetailingSymbolReferenceXAttribute_4 swigDelegate4;
  private SwigDelegateOdDgDetailingSymbolReferenceXAttribute_5 swigDelegate5;
  private SwigDelegateOdDgDetailingSymbolReferenceXAttribute_6 swigDelegate6;
  private SwigDelegateOdDgDetailingSymbolReferenceXAttribute_7 swigDelegate7;
  private SwigDelegateOdDgDetailingSymbolReferenceXAttribute_8 swigDelegate8;
  private SwigDelegateOdDgDetailingSymbolReferenceXAttribute_9 swigDelegate9;
  private SwigDelegateOdDgDetailingSymbolReferenceXAttribute_10 swigDelegate10;

  /// <summary>
  /// The base class receives the pointer converted by the native upcast, and cMemoryOwn decides
  /// whether Dispose later deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDetailingSymbolReferenceXAttribute(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolReferenceXAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDetailingSymbolReferenceXAttribute obj) {
    // A null wrapper maps to a zero handle, which lets callers pass null through to native
    // parameters.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking serializes concurrent Dispose calls on the same instance.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete so a repeated Dispose cannot delete the same
        // native object twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDetailingSymbolReferenceXAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs even when the handle was already zero, so the base class gets the
      // chance to release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes the argument's native pointer to the native cast and wraps whatever pointer comes back;
  /// a native error is raised here as a managed exception.
  /// </summary>
  public static OdDgDetailingSymbolReferenceXAttribute cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgDetailingSymbolReferenceXAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolReferenceXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolReferenceXAttribute_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters: the this(...) chain first creates the native object and sets swigCPtr, because
  /// SwigDirectorConnect needs that pointer to register the callbacks.
  /// </summary>
  public OdDgDetailingSymbolReferenceXAttribute() : this(TG_Db_GlobalsPINVOKE.new_OdDgDetailingSymbolReferenceXAttribute(), true) {
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // The object is passed to DelegateHolder right after the callbacks are connected.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // Each delegate slot is filled only when the runtime type overrides that method; for a plain
    // instance of this class every check is false and all eleven delegates are passed as null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDetailingSymbolReferenceXAttribute_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDetailingSymbolReferenceXAttribute_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDetailingSymbolReferenceXAttribute_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getHandlerId", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDetailingSymbolReferenceXAttribute_3(SwigDirectorMethodgetHandlerId);
    if (SwigDerivedClassHasMethod("getXAttrId", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDetailingSymbolReferenceXAttribute_4(SwigDirectorMethodgetXAttrId);
    if (SwigDerivedClassHasMethod("setXAttrId", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDetailingSymbolReferenceXAttribute_5(SwigDirectorMethodsetXAttrId);
    // Both readData overloads share one name, so the parameter-type arrays 6 and 7 tell the
    // reflection lookup which overload is being tested.
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDetailingSymbolReferenceXAttribute_6(SwigDirectorMethodreadData__SWIG_0);
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDetailingSymbolReferenceXAttribute_7(SwigDirectorMethodreadData__SWIG_1);
    if (SwigDerivedClassHasMethod("writeData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDetailingSymbolReferenceXAttribute_8(SwigDirectorMethodwriteData);
    if (SwigDerivedClassHasMethod("getReference", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDetailingSymbolReferenceXAttribute_9(SwigDirectorMethodgetReference);
    if (SwigDerivedClassHasMethod("setReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDetailingSymbolReferenceXAttribute_10(SwigDirectorMethodsetReference);
    // All eleven delegates go to native code in one call, in the fixed order the native connect
    // function expects.
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolReferenceXAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup uses the exact parameter types, so an overload with a different signature is not
    // taken as an override.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // DeclaringType is a subclass only when a derived class declares the method; if the method
    // found is the one in this class, IsSubclassOf of its own type is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDetailingSymbolReferenceXAttribute));
    return hasDerivedMethod;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolReferenceXAttribute_desc(), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native entry point runs the native implementation
  /// directly, so a managed override that calls base.isA() does not loop back into itself through
  /// the director.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolReferenceXAttribute_isASwigExplicitOdDgDetailingSymbolReferenceXAttribute(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolReferenceXAttribute_isA(swigCPtr), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as in isA: with a managed override present, the explicit native variant is called
  /// so base.queryX from the override reaches the native code instead of recursing.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolReferenceXAttribute_queryXSwigExplicitOdDgDetailingSymbolReferenceXAttribute(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolReferenceXAttribute_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native instance through the native factory and wraps it, rather than going
  /// through the managed constructor and director setup.
  /// </summary>
  public static OdDgDetailingSymbolReferenceXAttribute createObject() {
    OdDgDetailingSymbolReferenceXAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolReferenceXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolReferenceXAttribute_createObject(), true, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so a subclass can supply the reference; when it does, native calls come in through
  /// SwigDirectorMethodgetReference.
  /// </summary>
  public virtual OdDgDetailingSymbolReference getReference() {
    OdDgDetailingSymbolReference ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolReference>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolReferenceXAttribute_getReference(swigCPtr), true, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null reference is sent as a zero pointer by getCPtr.
  /// </summary>
  public virtual void setReference(OdDgDetailingSymbolReference pReference) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolReferenceXAttribute_setReference(swigCPtr, OdDgDetailingSymbolReference.getCPtr(pReference));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr; the pointer is passed as is,
  /// without a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolReferenceXAttribute_getRealClassName(ptr);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
  public const int kType = 1459814400;
  /// <summary>
  /// Each swigMethodTypesN array gives the managed parameter types used for the override lookup,
  /// and the delegate after it gives the native callback signature, with object arguments passed as
  /// IntPtr.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  public delegate IntPtr SwigDelegateOdDgDetailingSymbolReferenceXAttribute_0(IntPtr protocolClass);
  private static Type[] swigMethodTypes1 = new Type[] {  };
  public delegate IntPtr SwigDelegateOdDgDetailingSymbolReferenceXAttribute_1();
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  public delegate void SwigDelegateOdDgDetailingSymbolReferenceXAttribute_2(IntPtr pSource);
  private static Type[] swigMethodTypes3 = new Type[] {  };
  public delegate uint SwigDelegateOdDgDetailingSymbolReferenceXAttribute_3();
  private static Type[] swigMethodTypes4 = new Type[] {  };
  public delegate uint SwigDelegateOdDgDetailingSymbolReferenceXAttribute_4();
  private static Type[] swigMethodTypes5 = new Type[] { typeof(uint) };
  public delegate void SwigDelegateOdDgDetailingSymbolReferenceXAttribute_5(uint xAttrId);
  /// <summary>
  /// This readData overload also receives the database; overload 7 receives only the binary data.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData), typeof(OdDgDatabase) };
  public delegate void SwigDelegateOdDgDetailingSymbolReferenceXAttribute_6(IntPtr data, IntPtr pDb);
  private static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  public delegate void SwigDelegateOdDgDetailingSymbolReferenceXAttribute_7(IntPtr data);
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  public delegate void SwigDelegateOdDgDetailingSymbolReferenceXAttribute_8(IntPtr data);
  private static Type[] swigMethodTypes9 = new Type[] {  };
  public delegate IntPtr SwigDelegateOdDgDetailingSymbolReferenceXAttribute_9();
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDgDetailingSymbolReference) };
  public delegate void SwigDelegateOdDgDetailingSymbolReferenceXAttribute_10(IntPtr pReference);

  /// <summary>
  /// Wraps the native class pointer, calls the managed queryX, and returns the raw handle of the
  /// result; a null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Each exception raised by the managed override is caught and rethrown on the native side: the
  /// three OdError-family cases keep their error object, and any other exception is passed as its
  /// ToString text.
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
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the managed value unchanged, since uint needs no conversion across the boundary.
  /// </summary>
  private uint SwigDirectorMethodgetHandlerId() {
    return getHandlerId();
  }

  private uint SwigDirectorMethodgetXAttrId() {
    return getXAttrId();
  }

  /// <summary>
  /// Same exception translation as copyFrom, so an error in the managed setter surfaces as a native
  /// error.
  /// </summary>
  private void SwigDirectorMethodsetXAttrId(uint xAttrId) {
    try {
        setXAttrId(xAttrId);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The binary data is wrapped with ownership false, so disposing this temporary wrapper leaves
  /// the native buffer to the caller.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_0(IntPtr data, IntPtr pDb) {
    try {
        readData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDatabase>(pDb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Same as the two-argument bridge but without the database argument.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_1(IntPtr data) {
    try {
        readData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// writeData fills the buffer that native code passed in; the wrapper does not own that buffer.
  /// </summary>
  private void SwigDirectorMethodwriteData(IntPtr data) {
    try {
        writeData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Hands the native side the raw pointer of whatever the managed getReference returns, or zero
  /// for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetReference() {
    return OdDgDetailingSymbolReference.getCPtr(getReference()).Handle;
  }

  /// <summary>
  /// Wraps the incoming native reference for the managed override and sends any exception it throws
  /// back to the native side.
  /// </summary>
  private void SwigDirectorMethodsetReference(IntPtr pReference) {
    try {
        setReference(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolReference>(pReference, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

}

}
