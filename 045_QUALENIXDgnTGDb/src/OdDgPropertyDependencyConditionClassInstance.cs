/*
 * Wraps a native property-dependency-condition class instance in a managed class that holds its
 * native pointer and forwards every call through TG_Db_GlobalsPINVOKE. Static members such as
 * cast, createObject, desc and getDefaultClassReference get a native pointer and wrap it, and
 * every native call is followed by a check that rethrows any exception the native side recorded.
 * For virtual methods the object uses reflection to find which ones a subclass overrides, and
 * SwigDirectorConnect gives the native object one delegate per overridden method, so native calls
 * can reach managed overrides. Those callbacks turn native pointers into managed wrappers, turn
 * results back into raw handles, and convert managed exceptions into native errors. Dispose
 * deletes the native object only while this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDgECClassInstance, so this wrapper and its base each hold a pointer to the same
/// native object, and both are cleared by Dispose.
/// </summary>
public class OdDgPropertyDependencyConditionClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Holds the unconverted native pointer used by this class's own entry points, and is reset to
  /// IntPtr.Zero by Dispose. HandleRef keeps this wrapper reachable for the whole of a P/Invoke
  /// call, so the object cannot be finalized while native code is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgPropertyDependencyConditionClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgPropertyDependencyConditionClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(OdDgPropertyDependencyConditionClassInstance obj) {
    // A null wrapper becomes a HandleRef to IntPtr.Zero, so native functions receive a null
    // pointer instead of managed code throwing when it reads a field.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads cannot both pass the handle check and
  /// delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete. On a second Dispose the handle
        // is already zero, so only base.Dispose runs; a non-owning wrapper just forgets its
        // pointer and never deletes.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgPropertyDependencyConditionClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not this class held a pointer, so the base always gets a chance to
      // release its own handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert a general OdRxObject into this type, then wraps the result.
  /// The first flag passes ownership to the wrapper, and the second flag connects callbacks.
  /// </summary>
  public new static OdDgPropertyDependencyConditionClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
	OdDgPropertyDependencyConditionClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPropertyDependencyConditionClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPropertyDependencyConditionClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true /* take own */, true /* director connect */);
	// Native errors are stored and not thrown across the boundary. This check rethrows them in
	// managed code, and the wrapper built above is then never returned.
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type. Ownership is not taken (false), so
  /// disposing the returned wrapper does not delete the shared native descriptor.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgPropertyDependencyConditionClassInstance_desc(), false, true);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
	// When a subclass overrides isA, this calls the explicit native entry point instead of the
	// virtual one. A subclass override that calls base.isA() would otherwise dispatch back through
	// native code into itself.
	QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgPropertyDependencyConditionClassInstance_isASwigExplicitOdDgPropertyDependencyConditionClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgPropertyDependencyConditionClassInstance_isA(swigCPtr), false, true);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
	// Uses the same override test as isA. The explicit entry point keeps base.queryX() from
	// looping back into a managed override of queryX.
	QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgPropertyDependencyConditionClassInstance_queryXSwigExplicitOdDgPropertyDependencyConditionClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgPropertyDependencyConditionClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }


  /// <summary>
  /// Creates a new native instance, and the returned wrapper owns it, so disposing that wrapper
  /// deletes the native object.
  /// </summary>
  public new static OdDgPropertyDependencyConditionClassInstance createObject() {
	OdDgPropertyDependencyConditionClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPropertyDependencyConditionClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPropertyDependencyConditionClassInstance_createObject(), true /* take own */, true /* director connect */);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }


  public static OdDgECClassReference getDefaultClassReference() {
	// The reference is wrapped directly with ownership true, so the returned OdDgECClassReference
	// is responsible for releasing the native reference.
	OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgPropertyDependencyConditionClassInstance_getDefaultClassReference(), true);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper and returns the class name the native side reports
  /// for that object.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
	string ret = TG_Db_GlobalsPINVOKE.OdDgPropertyDependencyConditionClassInstance_getRealClassName(ptr);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Each delegate type matches one native callback slot. Index N pairs with swigMethodTypesN,
  /// swigDelegateN and position N in the director_connect call, so these four lists must stay in
  /// step.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgPropertyDependencyConditionClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgPropertyDependencyConditionClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgPropertyDependencyConditionClassInstance_2();
  public delegate void SwigDelegateOdDgPropertyDependencyConditionClassInstance_3(IntPtr pSource);
  /// <summary>
  /// LPWStr marshals the returned string to native code as a null-terminated UTF-16 string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)] public delegate string SwigDelegateOdDgPropertyDependencyConditionClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)] public delegate string SwigDelegateOdDgPropertyDependencyConditionClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)] public delegate string SwigDelegateOdDgPropertyDependencyConditionClassInstance_6();
  public delegate int SwigDelegateOdDgPropertyDependencyConditionClassInstance_7();
  public delegate void SwigDelegateOdDgPropertyDependencyConditionClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgPropertyDependencyConditionClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgPropertyDependencyConditionClassInstance_10();
  public delegate ulong SwigDelegateOdDgPropertyDependencyConditionClassInstance_11();
  public delegate uint SwigDelegateOdDgPropertyDependencyConditionClassInstance_12();
  public delegate bool SwigDelegateOdDgPropertyDependencyConditionClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgPropertyDependencyConditionClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgPropertyDependencyConditionClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgPropertyDependencyConditionClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgPropertyDependencyConditionClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgPropertyDependencyConditionClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgPropertyDependencyConditionClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgPropertyDependencyConditionClassInstance_20(IntPtr pObj);
  /// <summary>
  /// Delegates handed to native code are kept in instance fields so the garbage collector cannot
  /// collect them while native code still holds their function pointers. Slots for methods that are
  /// not overridden stay null.
  /// </summary>
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgPropertyDependencyConditionClassInstance_20 swigDelegate20;

  /// <summary>
  /// Builds a delegate only for methods a subclass overrides, then passes all 21 slots to the
  /// native object in index order. Overloads such as the two getPropertyInstance versions are told
  /// apart only by their swigMethodTypes arrays: uint for slot 14 and string for slot 15.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgPropertyDependencyConditionClassInstance_20(SwigDirectorMethodisEqualTo);
    TG_Db_GlobalsPINVOKE.OdDgPropertyDependencyConditionClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod with exact parameter types returns the most-derived declaration, and IsSubclassOf
    // is false for the type itself. For example, a subclass Foo that overrides isA gives
    // DeclaringType Foo and returns true, while a plain instance of this class gives false. If no
    // method matches, DeclaringType is read on null and throws.
    return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDgPropertyDependencyConditionClassInstance));
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The incoming class pointer is wrapped without ownership, so the temporary wrapper never
    // deletes the native class. The override's result goes back as its raw handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle	;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle	;
  }

  private IntPtr SwigDirectorMethodclone() {
    // Returns only the native handle of the override's clone.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle	;
  }

  /// <summary>
  /// Callback for copyFrom. Every managed exception is caught and turned into a native error, so
  /// none crosses into native code unhandled.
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

  [return: MarshalAs(UnmanagedType.LPWStr)] private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)] private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)] private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Value callbacks such as this one pass the override's result straight through, with no
  /// conversion or exception handling.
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

  /// <summary>
  /// Each catch first raises the native error and then rethrows. The method has no value to return
  /// on these paths, so it must end by throwing.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
	try {
	  return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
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

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The native attribute is wrapped with ownership false, so the temporary wrapper does not
    // delete a property instance the native caller still holds.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
	try {
	  // Forwards the index unchanged. A failing override reaches native code as an error, and the
	  // rethrow ends the callback.
	  return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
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

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
	try {
	  // String overload of the lookup, chosen for slot 15. Its error handling matches the index
	  // overload.
	  return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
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

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Single-argument overload of setPropertyInstance. The pointer is wrapped without ownership,
    // as in addPropertyInstance.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Two-argument overload, matched through swigMethodTypes17 as (uint, OdDgECPropertyInstance).
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The name overload uses slot 18 and the index overload below uses slot 19. The two are told
  /// apart only by parameter type.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The other object is wrapped as OdDgECCustomClassInstance, which matches swigMethodTypes20,
    // so the override found is the isEqualTo that takes that type.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }


  /// <summary>
  /// Parameter lists used by the reflection override test. An empty array matches only a
  /// parameterless method; for example, swigMethodTypes8 {int} finds setLocalIndex(int) and nothing
  /// else.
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
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// Must name the exact parameter type of the isEqualTo override. A subclass method with a
  /// different parameter type would not be matched.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
}
}
