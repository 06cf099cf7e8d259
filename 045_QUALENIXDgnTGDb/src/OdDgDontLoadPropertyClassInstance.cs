/*
 * Wraps a native property class instance as a managed object, routing each call through a
 * TG_Db_GlobalsPINVOKE entry and rethrowing any exception the native side left pending. The
 * wrapper keeps its own handle to the native object beside the upcast handle given to the base,
 * and deletes the native object on dispose only when it owns it. Static helpers create, cast and
 * describe instances, turning each returned pointer into a managed object through
 * Helpers.GetRXObject. For calls coming back from native code, reflection finds which virtual
 * methods a managed subclass overrides. A delegate is built for each such method, and the set is
 * handed to the native director_connect entry. Each delegate target converts native pointers into
 * wrappers, calls the managed method, and converts the result or exception back.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Most behaviour lives on the native side and in OdDgECClassInstance; this class adds its own
/// handle, the static native entries and the callback plumbing.
/// </summary>
public class OdDgDontLoadPropertyClassInstance : OdDgECClassInstance {
  /// <summary>
  /// The base gets the pointer converted by the native upcast entry, while swigCPtr keeps the
  /// unconverted one for this class's own calls; cMemoryOwn decides whether Dispose may delete the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDontLoadPropertyClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDontLoadPropertyClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null to a native entry passes a null pointer
  /// instead of throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDontLoadPropertyClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock keeps two threads disposing at once from both reaching the delete. The ownership flag
  /// is cleared before the delete and the handle zeroed after it, so a second call finds
  /// IntPtr.Zero and goes straight to the base. A wrapper built with cMemoryOwn false only drops
  /// its handle and leaves the native object alive.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDontLoadPropertyClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed on every call, even when this wrapper had already released its
      // handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null pObj reaches the native cast as a zero handle through getCPtr.
  /// </summary>
  new public static OdDgDontLoadPropertyClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
	OdDgDontLoadPropertyClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDgDontLoadPropertyClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDontLoadPropertyClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
	// An error recorded by the native call surfaces here as a managed exception before any result
	// is returned; every native call in this class is followed by the same check.
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
	QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDontLoadPropertyClassInstance_desc(), false, true);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// If the runtime type is a subclass that declares its own isA(), the explicit native entry is
  /// called, otherwise the ordinary one; a plain instance of this class always takes the ordinary
  /// entry.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgDontLoadPropertyClassInstance_isASwigExplicitOdDgDontLoadPropertyClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDontLoadPropertyClassInstance_isA(swigCPtr), false, true);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Chooses the native entry as isA does, testing for a subclass override of queryX(OdRxClass); a
  /// null protocolClass goes in as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgDontLoadPropertyClassInstance_queryXSwigExplicitOdDgDontLoadPropertyClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDontLoadPropertyClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public static OdDgDontLoadPropertyClassInstance createObject() {
	OdDgDontLoadPropertyClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDgDontLoadPropertyClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDontLoadPropertyClassInstance_createObject(), true, true);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// The pointer is wrapped with cMemoryOwn true, so disposing the returned OdDgECClassReference
  /// deletes its native object.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
	OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDontLoadPropertyClassInstance_getDefaultClassReference(), true);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Takes a raw pointer, not a wrapper, so the name is obtained without building a managed object
  /// first.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
	string ret = TG_Db_GlobalsPINVOKE.OdDgDontLoadPropertyClassInstance_getRealClassName(ptr);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Each field keeps one callback delegate reachable while this wrapper lives, since native code
  /// holds only a function pointer and the garbage collector would otherwise be free to collect the
  /// delegate. A field stays null when no subclass overrides its method; its number matches the
  /// delegate type and the swigMethodTypes array.
  /// </summary>
  private SwigDelegateOdDgDontLoadPropertyClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDontLoadPropertyClassInstance_20 swigDelegate20;

  /// <summary>
  /// Pointer to the native object as this class addresses it, distinct from the base's upcast
  /// pointer; zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate type mirrors one native callback signature, with native objects crossing as
  /// IntPtr; numbering runs from queryX at 0 to isEqualTo at 20, the order used in
  /// SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDontLoadPropertyClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDontLoadPropertyClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDontLoadPropertyClassInstance_2();
  public delegate void SwigDelegateOdDgDontLoadPropertyClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Strings cross as null-terminated UTF-16 text, matching the LPWStr marshalling on the callback
  /// targets.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDontLoadPropertyClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDontLoadPropertyClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDontLoadPropertyClassInstance_6();
  public delegate int SwigDelegateOdDgDontLoadPropertyClassInstance_7();
  public delegate void SwigDelegateOdDgDontLoadPropertyClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDontLoadPropertyClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDontLoadPropertyClassInstance_10();
  public delegate ulong SwigDelegateOdDgDontLoadPropertyClassInstance_11();
  public delegate uint SwigDelegateOdDgDontLoadPropertyClassInstance_12();
  public delegate bool SwigDelegateOdDgDontLoadPropertyClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgDontLoadPropertyClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgDontLoadPropertyClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDontLoadPropertyClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDontLoadPropertyClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDontLoadPropertyClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDontLoadPropertyClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDontLoadPropertyClassInstance_20(IntPtr pObj);

  private object locker = new object();

  /// <summary>
  /// Builds a delegate only for each virtual method the runtime type overrides in a subclass, then
  /// passes all twenty-one fields, null ones included, to the connect entry in fixed order. For
  /// example, a subclass overriding only getName and isDefault fills swigDelegate4 and
  /// swigDelegate9, and every other slot goes across as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDontLoadPropertyClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDontLoadPropertyClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDontLoadPropertyClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDontLoadPropertyClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDontLoadPropertyClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDontLoadPropertyClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDontLoadPropertyClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDontLoadPropertyClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDontLoadPropertyClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDontLoadPropertyClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDontLoadPropertyClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDontLoadPropertyClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDontLoadPropertyClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDontLoadPropertyClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance overloads differ only in their parameter arrays, uint in
    // swigMethodTypes14 and string in swigMethodTypes15, so each override is detected and
    // connected on its own.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDontLoadPropertyClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDontLoadPropertyClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDontLoadPropertyClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDontLoadPropertyClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDontLoadPropertyClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDontLoadPropertyClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDontLoadPropertyClassInstance_20(SwigDirectorMethodisEqualTo);
    TG_Db_GlobalsPINVOKE.OdDgDontLoadPropertyClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Looks up the method by exact parameter types on the runtime type, public and non-public
  /// instance members alike, and reports whether its declaring type lies strictly below this class.
  /// IsSubclassOf is false for the same type, so a method declared here or in a base gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDontLoadPropertyClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer without ownership, calls the managed queryX, and returns the
  /// raw handle of its result; a null result returns IntPtr.Zero via getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions are not let unwind into native code: any of the OdError types goes to
  /// throw_native_OdError, and any other exception goes to throw_native_exception_string as its
  /// full text.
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
    } catch(Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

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
  /// Same exception translation as copyFrom, since this void callback has no result to report
  /// through.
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
    } catch(Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The call sits in a value-returning lambda; each handler raises the native error and then
  /// rethrows, so every path either returns a handle or throws, as C# requires of such a body.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    Func<IntPtr> mm_retval_f = () => {
      try {
        IntPtr mm_retval = OdDgECClassReference.getCPtr(getECClassReference()).Handle;
        return mm_retval;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return mm_retval_f();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The incoming attribute is wrapped with cMemoryOwn false, so disposing the wrapper never
  /// deletes the object the native caller passed in.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Looks up by index through the managed override and returns the handle of the result, zero for
  /// null; failures are raised natively as in getECClassReference, and the name overload below
  /// works the same way.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    Func<IntPtr> mm_retval_f = () => {
      try {
        IntPtr mm_retval = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
        return mm_retval;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return mm_retval_f();
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    Func<IntPtr> mm_retval_f = () => {
      try {
        IntPtr mm_retval = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
        return mm_retval;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return mm_retval_f();
  }

  /// <summary>
  /// Non-owning wrapper as in addPropertyInstance; the override's bool goes back to native code
  /// unchanged, as in the index overload below.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletion by name, and below by index, is forwarded directly; unlike the lookups, these
  /// callbacks catch nothing.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The other object is fetched as OdDgECCustomClassInstance with true as the first GetRXObject
  /// flag, where the other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to pick the exact overload; their numbers
  /// pair them with the delegate fields, so reordering one list alone would connect the wrong
  /// override.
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
  /// <summary>
  /// Here the element is the managed wrapper type, since the override takes OdDgECPropertyInstance
  /// while the callback receives IntPtr.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
}

}
