/*
 * Wraps a native reference-type relationship class instance for .NET and forwards its static and
 * virtual calls through TG_Db_GlobalsPINVOKE, checking the pending-exception flag after each
 * native call. It also lets a .NET subclass override virtual members. SwigDerivedClassHasMethod
 * uses reflection to tell whether a method is declared below this class. isA and queryX use that
 * test to pick between two native entry points. SwigDirectorConnect builds a delegate for each
 * overridden method, 21 slots in all, and hands them to the native side. Native calls then come
 * back through the SwigDirectorMethod wrappers, which turn pointers into managed wrappers and
 * back, and several of them pass managed exceptions to the native error functions.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Holds two views of the same native object: the base class gets the upcast pointer, and this
/// class keeps the pointer as passed in.
/// </summary>
public class OdDgReferenceTypeRelationshipClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object as this type. It is the value getCPtr hands out, and Dispose sets
  /// it to a zero handle once the object is released.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn goes to the base as swigCMemOwn and decides whether Dispose deletes the native
  /// object. The base receives the upcast pointer, while swigCPtr keeps cPtr itself.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgReferenceTypeRelationshipClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgReferenceTypeRelationshipClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgReferenceTypeRelationshipClassInstance obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // caller hitting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native delete runs only while the handle is non-zero and this wrapper owns it. swigCMemOwn
  /// is cleared before the delete and the handle is zeroed after it, so a second Dispose skips the
  /// delete. base.Dispose runs on every call, including when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgReferenceTypeRelationshipClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Runs the native cast on pObj's pointer and wraps whatever pointer comes back as this type.
  /// </summary>
  public static OdDgReferenceTypeRelationshipClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgReferenceTypeRelationshipClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgReferenceTypeRelationshipClassInstance>(TG_Db_GlobalsPINVOKE.OdDgReferenceTypeRelationshipClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // A native call that failed leaves a pending exception; Retrieve throws it here so the caller
    // never receives a result from the failed call. The same check follows every native call in
    // this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: returns the class descriptor for this type, not for any particular instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgReferenceTypeRelationshipClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a derived .NET type declares isA, the explicit native entry point is called; otherwise
  /// the ordinary one is. A subclass that overrides isA and calls base.isA() therefore takes the
  /// first branch.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgReferenceTypeRelationshipClassInstance_isASwigExplicitOdDgReferenceTypeRelationshipClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgReferenceTypeRelationshipClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same derived-override test as isA, with swigMethodTypes0 matching the single
  /// OdRxClass parameter.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgReferenceTypeRelationshipClassInstance_queryXSwigExplicitOdDgReferenceTypeRelationshipClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgReferenceTypeRelationshipClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: the native side creates the object and the returned pointer is wrapped as this
  /// type.
  /// </summary>
  public static OdDgReferenceTypeRelationshipClassInstance createObject() {
    OdDgReferenceTypeRelationshipClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgReferenceTypeRelationshipClassInstance>(TG_Db_GlobalsPINVOKE.OdDgReferenceTypeRelationshipClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the OdDgECClassReference directly from the returned pointer, passing true as the second
  /// constructor argument.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgReferenceTypeRelationshipClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be used before any managed object exists
  /// for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgReferenceTypeRelationshipClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A delegate is created only for a method a subclass declares; the other slots stay null and
  /// reach the native side as null. The delegates are kept in instance fields so they are not
  /// collected while this object is alive.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only getName leaves every slot but swigDelegate4 null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance overloads are told apart by their type arrays: swigMethodTypes14
    // holds uint and swigMethodTypes15 holds string.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // setPropertyInstance has two overloads: one takes only the property instance, the other takes
    // an index followed by the property instance.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // deletePropertyInstance is looked up by name with a string and by index with a uint, each
    // bound to its own slot.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgReferenceTypeRelationshipClassInstance_20(SwigDirectorMethodisEqualTo);
    // Passes all 21 slots in the order of their indices; slot n must line up with the native
    // callback table's n-th entry.
    TG_Db_GlobalsPINVOKE.OdDgReferenceTypeRelationshipClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Looks up the method by exact parameter types among public and non-public instance members. The
  /// result is true only when the declaring type is a strict subclass. For a plain instance of this
  /// class the method is declared here or higher, and IsSubclassOf returns false for the same type,
  /// so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgReferenceTypeRelationshipClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the native class pointer, calls the virtual queryX so a subclass override runs, and
  /// returns the raw handle of the result to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    HandleRef temp10PtrWithoutReverseUnderlying;
    temp10PtrWithoutReverseUnderlying = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false)));

    return temp10PtrWithoutReverseUnderlying.Handle;
  }

  /// <summary>
  /// Calls the virtual isA and returns its raw pointer to the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    HandleRef temp11PtrWithoutReverseUnderlying;
    temp11PtrWithoutReverseUnderlying = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA());

    return temp11PtrWithoutReverseUnderlying.Handle;
  }

  /// <summary>
  /// Callback for clone: calls the virtual clone and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    HandleRef temp12PtrWithoutReverseUnderlying;
    temp12PtrWithoutReverseUnderlying = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone());

    return temp12PtrWithoutReverseUnderlying.Handle;
  }

  /// <summary>
  /// Exceptions must not unwind into native frames. The OdEdEmptyInput, OdEdOtherInput and OdError
  /// types go to throw_native_OdError, and any other exception is passed on as its ToString text.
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
  /// The returned string is marshalled to native code as a wide-character string, as are
  /// getClassName and getSchemaName.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    string temp13StrReverse;
    temp13StrReverse = getName();

    return temp13StrReverse;
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    string temp14StrReverse;
    temp14StrReverse = getClassName();

    return temp14StrReverse;
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    string temp15StrReverse;
    temp15StrReverse = getSchemaName();

    return temp15StrReverse;
  }

  /// <summary>
  /// Passes the override's int straight back, and the callbacks for isDefault, getECSchemaId and
  /// getPropertyInstanceCount do the same with their values.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    int temp16NumericReverse;
    temp16NumericReverse = getLocalIndex();

    return temp16NumericReverse;
  }

  /// <summary>
  /// Uses the same four-way exception handling as copyFrom, so a failure inside an overridden
  /// setLocalIndex reaches native code as an error.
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
    bool temp17NumericReverse;
    temp17NumericReverse = isDefault();

    return temp17NumericReverse;
  }

  /// <summary>
  /// The body is an immediately invoked Func&lt;IntPtr&gt; so the try block can return a pointer.
  /// Each catch reports the error to native code and then rethrows, which lets every path of the
  /// lambda end without a return value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return ((Func<IntPtr>)delegate() {
      try {
        HandleRef temp18PtrWithoutReverseUnderlying;
        temp18PtrWithoutReverseUnderlying = OdDgECClassReference.getCPtr(getECClassReference());

        return temp18PtrWithoutReverseUnderlying.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        // Rethrows the same exception after it has been reported to the native side.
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
    })();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    ulong temp19NumericReverse;
    temp19NumericReverse = getECSchemaId();

    return temp19NumericReverse;
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    uint temp20NumericReverse;
    temp20NumericReverse = getPropertyInstanceCount();

    return temp20NumericReverse;
  }

  /// <summary>
  /// A new OdDgECPropertyInstance wrapper is built on each call around the pointer native code
  /// passed, with false as the second argument, and the override's bool is returned.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    bool temp21NumericReverse;
    temp21NumericReverse = addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));

    return temp21NumericReverse;
  }

  /// <summary>
  /// Index lookup for getPropertyInstance: returns the raw handle of the property instance the
  /// override returns, with the same report-then-rethrow handling as getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return ((Func<IntPtr>)delegate() {
      try {
        HandleRef temp22PtrWithoutReverseUnderlying;
        temp22PtrWithoutReverseUnderlying = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));

        return temp22PtrWithoutReverseUnderlying.Handle;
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
    })();
  }

  /// <summary>
  /// Name lookup for getPropertyInstance: the wide-character string from native code arrives as a
  /// .NET string, and errors are handled as in the index overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return ((Func<IntPtr>)delegate() {
      try {
        HandleRef temp23PtrWithoutReverseUnderlying;
        temp23PtrWithoutReverseUnderlying = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));

        return temp23PtrWithoutReverseUnderlying.Handle;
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
    })();
  }

  /// <summary>
  /// Wraps the incoming pointer in a fresh OdDgECPropertyInstance and returns the override's bool
  /// result.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    bool temp24NumericReverse;
    temp24NumericReverse = setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));

    return temp24NumericReverse;
  }

  /// <summary>
  /// Index-based overload: passes the index unchanged and wraps the property instance pointer in
  /// the same way as the single-argument form.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    bool temp25NumericReverse;
    temp25NumericReverse = setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));

    return temp25NumericReverse;
  }

  /// <summary>
  /// Delete by name and delete by index each forward to the matching managed overload and return
  /// its bool.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    bool temp26NumericReverse;
    temp26NumericReverse = deletePropertyInstance(strPropertyName);

    return temp26NumericReverse;
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    bool temp27NumericReverse;
    temp27NumericReverse = deletePropertyInstance(uIndex);

    return temp27NumericReverse;
  }

  /// <summary>
  /// Wraps the pointer as OdDgECCustomClassInstance to match the parameter type recorded in
  /// swigMethodTypes20.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    bool temp28NumericReverse;
    temp28NumericReverse = isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));

    return temp28NumericReverse;
  }

  /// <summary>
  /// Callback signatures expected by the native side. Delegate type n, field swigDelegate n and
  /// array swigMethodTypes n all describe the same virtual method.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgReferenceTypeRelationshipClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgReferenceTypeRelationshipClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgReferenceTypeRelationshipClassInstance_2();
  public delegate void SwigDelegateOdDgReferenceTypeRelationshipClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Delegate types 4 to 6 return wide-character strings, matching the attributes on the getName,
  /// getClassName and getSchemaName callbacks.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgReferenceTypeRelationshipClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgReferenceTypeRelationshipClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgReferenceTypeRelationshipClassInstance_6();
  public delegate int SwigDelegateOdDgReferenceTypeRelationshipClassInstance_7();
  public delegate void SwigDelegateOdDgReferenceTypeRelationshipClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgReferenceTypeRelationshipClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgReferenceTypeRelationshipClassInstance_10();
  public delegate ulong SwigDelegateOdDgReferenceTypeRelationshipClassInstance_11();
  public delegate uint SwigDelegateOdDgReferenceTypeRelationshipClassInstance_12();
  public delegate bool SwigDelegateOdDgReferenceTypeRelationshipClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgReferenceTypeRelationshipClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgReferenceTypeRelationshipClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgReferenceTypeRelationshipClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgReferenceTypeRelationshipClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgReferenceTypeRelationshipClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgReferenceTypeRelationshipClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgReferenceTypeRelationshipClassInstance_20(IntPtr pObj);

  /// <summary>
  /// Stays null unless SwigDirectorConnect found an override of the matching method.
  /// </summary>
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgReferenceTypeRelationshipClassInstance_20 swigDelegate20;

  /// <summary>
  /// Static parameter lists used for exact-signature lookups and shared by all instances. An empty
  /// array selects the parameterless overload.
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
  /// Two entries pick the setPropertyInstance(uint, OdDgECPropertyInstance) overload, while
  /// swigMethodTypes16 picks the one that takes only the property instance.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
}

}
