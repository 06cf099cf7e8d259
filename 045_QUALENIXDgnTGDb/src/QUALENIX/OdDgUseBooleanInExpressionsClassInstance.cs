/*
 * Wraps a native object of this class for managed code. Each public method passes swigCPtr or its
 * arguments' handles to a TG_Db_GlobalsPINVOKE entry point, wraps the returned pointer, and
 * rethrows any error the native call left pending. isA and queryX pick a plain or an explicit
 * native entry point, depending on whether a further-derived managed type overrides them.
 * SwigDirectorConnect registers one callback delegate per overridden virtual method with the
 * native object. The SwigDirectorMethod functions turn native arguments into managed wrappers,
 * call the managed method, and turn managed exceptions back into native errors.
 */
namespace QUALENIX {
namespace Dgn {
namespace TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own swigCPtr beside the one held by OdDgECClassInstance, because the base constructor
/// receives a pointer converted to the base type, while the calls specific to this class need the
/// unconverted pointer.
/// </summary>
public class OdDgUseBooleanInExpressionsClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pairs the native pointer with this wrapper in a HandleRef, so the wrapper cannot be collected
  /// while a native call using it is still running; Dispose sets it to IntPtr.Zero once released.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgUseBooleanInExpressionsClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgUseBooleanInExpressionsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef with IntPtr.Zero, so passing null into any native call in
  /// this file sends a null pointer rather than throwing a NullReferenceException in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgUseBooleanInExpressionsClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A handle already zeroed by an earlier Dispose skips the native block, so calling Dispose
      // twice only reaches base.Dispose again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is cleared before the native delete, so a repeated or reentrant Dispose
        // cannot delete the same native object twice; a wrapper that does not own its object is
        // only detached.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgUseBooleanInExpressionsClassInstance(swigCPtr);
        }
        // Zeroing happens whether or not the object was owned, so after Dispose no native call can
        // use a stale pointer through getCPtr.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base wrapper releases its own pointer inside the same lock, after this class has
      // finished with its pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this class and wraps the result; a null pObj reaches
  /// native code as a zero pointer through OdRxObject.getCPtr.
  /// </summary>
  public static OdDgUseBooleanInExpressionsClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgUseBooleanInExpressionsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgUseBooleanInExpressionsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUseBooleanInExpressionsClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // The native call records an error as a pending exception instead of throwing across the
    // interop boundary; it is retrieved and thrown here, so ret is never returned after a failed
    // call, and every wrapper below repeats this check.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Passes false as the second GetRXObject argument, where cast and createObject pass true.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgUseBooleanInExpressionsClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // SwigDerivedClassHasMethod decides the entry point. For example, a subclass that overrides
    // isA() and calls base.isA() gets true here, so the explicit entry point runs this class's
    // native isA directly, instead of dispatching virtually back into the managed override and
    // recursing.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgUseBooleanInExpressionsClassInstance_isASwigExplicitOdDgUseBooleanInExpressionsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgUseBooleanInExpressionsClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same dispatch choice as isA, keyed on the overload that takes one OdRxClass; a null
    // protocolClass is sent as a zero pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgUseBooleanInExpressionsClassInstance_queryXSwigExplicitOdDgUseBooleanInExpressionsClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgUseBooleanInExpressionsClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgUseBooleanInExpressionsClassInstance createObject() {
    // Creates a new native instance and wraps it, passing true as the second GetRXObject argument,
    // as cast does.
    OdDgUseBooleanInExpressionsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgUseBooleanInExpressionsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUseBooleanInExpressionsClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Wraps the returned pointer with true as the second constructor argument; the director
    // callbacks below pass false when wrapping incoming pointers.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgUseBooleanInExpressionsClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Protected and static, taking a raw pointer rather than a wrapper, so it can be asked about
    // any native object's class name without building a managed wrapper first.
    string ret = TG_Db_GlobalsPINVOKE.OdDgUseBooleanInExpressionsClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These are the callback signatures handed to the native side, numbered to match
  /// swigMethodTypes0 to swigMethodTypes20 and swigDelegate0 to swigDelegate20. The MarshalAs
  /// attributes on the three string-returning ones marshal the result as a UTF-16 LPWStr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgUseBooleanInExpressionsClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgUseBooleanInExpressionsClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgUseBooleanInExpressionsClassInstance_2();
  public delegate void SwigDelegateOdDgUseBooleanInExpressionsClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUseBooleanInExpressionsClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUseBooleanInExpressionsClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUseBooleanInExpressionsClassInstance_6();
  public delegate int SwigDelegateOdDgUseBooleanInExpressionsClassInstance_7();
  public delegate void SwigDelegateOdDgUseBooleanInExpressionsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgUseBooleanInExpressionsClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgUseBooleanInExpressionsClassInstance_10();
  public delegate ulong SwigDelegateOdDgUseBooleanInExpressionsClassInstance_11();
  public delegate uint SwigDelegateOdDgUseBooleanInExpressionsClassInstance_12();
  public delegate bool SwigDelegateOdDgUseBooleanInExpressionsClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgUseBooleanInExpressionsClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgUseBooleanInExpressionsClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUseBooleanInExpressionsClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUseBooleanInExpressionsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUseBooleanInExpressionsClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUseBooleanInExpressionsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgUseBooleanInExpressionsClassInstance_20(IntPtr pObj);

  /// <summary>
  /// The delegates live in fields rather than locals, so the garbage collector keeps them alive for
  /// as long as the wrapper lives, while native code holds pointers to them. A field stays null
  /// when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgUseBooleanInExpressionsClassInstance_20 swigDelegate20;

  /// <summary>
  /// Creates a delegate only for methods a further-derived type overrides. Index N in each check
  /// must use swigMethodTypesN and delegate type N, or the wrong overload would be tested and the
  /// wrong callback registered.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, checked separately by parameter types (uint for 14,
    // string for 15), so overriding only one of them wires only its delegate; setPropertyInstance
    // and deletePropertyInstance below follow the same pattern.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgUseBooleanInExpressionsClassInstance_20(SwigDirectorMethodisEqualTo);
    // All 21 delegates are passed in index order 0 to 20, null ones included, so each callback
    // slot stays at a fixed position.
    TG_Db_GlobalsPINVOKE.OdDgUseBooleanInExpressionsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Finds the method by exact parameter types among public and non-public instance methods of the
  /// runtime type, then asks whether it was declared below this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. A plain OdDgUseBooleanInExpressionsClassInstance
    // gets false, since its isA is declared here. A subclass that overrides isA gets true, because
    // DeclaringType is then the subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgUseBooleanInExpressionsClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native class pointer, calls the managed queryX, and returns the raw
    // handle of the result; a null result comes back as IntPtr.Zero through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// For void callbacks, each managed exception is turned into a native error by TG_Db_Globals, so
  /// native code can handle it instead of the exception crossing the boundary unchanged.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
      // OdEdEmptyInput, OdEdOtherInput and OdError are each caught by their own clause and passed
      // to throw_native_OdError as they are.
      TG_Db_Globals.throw_native_OdError(__ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
    } catch (System.Exception __ex) {
      // Any other exception reaches native code only as the text from its ToString, with no
      // exception type attached.
      TG_Db_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// The returned string is marshalled as LPWStr for native code; this callback and the next two
  /// have no exception translation.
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

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same four-way exception translation as SwigDirectorMethodcopyFrom for the int passed
  /// from native code.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
    } catch (System.Exception __ex) {
      TG_Db_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The try/catch sits in an immediately invoked Func, so the handle can be returned from an
    // expression. Each catch rethrows after the native translation, because C# requires every path
    // of a lambda that returns a value to either return or throw.
    return (new System.Func<IntPtr>(() => { try { return OdDgECClassReference.getCPtr(getECClassReference()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { TG_Db_Globals.throw_native_OdError(__ex); throw __ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { TG_Db_Globals.throw_native_OdError(__ex); throw __ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { TG_Db_Globals.throw_native_OdError(__ex); throw __ex; } catch (System.Exception __ex) { TG_Db_Globals.throw_native_exception_string(__ex.ToString()); throw __ex; } }))();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The native pointer is wrapped with false as the second constructor argument before the
    // managed override sees it; setPropertyInstance below wraps its argument the same way.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    // Same lambda wrapping as SwigDirectorMethodgetECClassReference; uIndex is captured by the
    // closure and passed to the uint overload.
    return (new System.Func<IntPtr>(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { TG_Db_Globals.throw_native_OdError(__ex); throw __ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { TG_Db_Globals.throw_native_OdError(__ex); throw __ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { TG_Db_Globals.throw_native_OdError(__ex); throw __ex; } catch (System.Exception __ex) { TG_Db_Globals.throw_native_exception_string(__ex.ToString()); throw __ex; } }))();
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Uses the string overload of getPropertyInstance; the name arrives already converted from a
    // native LPWStr by the parameter's MarshalAs attribute.
    return (new System.Func<IntPtr>(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { TG_Db_Globals.throw_native_OdError(__ex); throw __ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { TG_Db_Globals.throw_native_OdError(__ex); throw __ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { TG_Db_Globals.throw_native_OdError(__ex); throw __ex; } catch (System.Exception __ex) { TG_Db_Globals.throw_native_exception_string(__ex.ToString()); throw __ex; } }))();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Passes uIndex unchanged to the two-argument overload, whose types match swigMethodTypes17.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    // Checked in SwigDirectorConnect through swigMethodTypes19, separately from the string
    // overload at index 18.
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Wraps the native pointer as OdDgECCustomClassInstance, with true and false as the
    // GetRXObject arguments, where SwigDirectorMethodqueryX passes false and false.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to pick an exact overload; an empty
  /// array matches only the parameterless method of that name.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  /// <summary>
  /// isEqualTo is looked up with an OdDgECCustomClassInstance parameter, the same type
  /// SwigDirectorMethodisEqualTo wraps its pointer as.
  /// </summary>
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
}

}
}
}
