/*
 * Wraps a native class-instance object for managed code: each public method forwards its call
 * through TG_Db_GlobalsPINVOKE with the held native pointer, then throws any exception the native
 * side left pending. Lifetime follows that pointer, and Dispose deletes the native object only
 * while this wrapper owns it. For calls the other way, the class can give native code a set of
 * delegates, one per overridable method, that call back into managed overrides.
 * SwigDerivedClassHasMethod, driven by the swigMethodTypes parameter lists, decides which of those
 * delegates exist and which entry point isA and queryX call.
 */
namespace QUALENIX {
namespace Dgn {
namespace TG_Db {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own HandleRef next to the one given to OdDgECClassInstance: the base receives the
/// upcast pointer, while calls declared here use the pointer exactly as the constructor received
/// it.
/// </summary>
public class OdDgItemIdentifiesHostClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer used by every call in this class. Dispose sets it to zero, so a later Dispose
  /// skips the delete. A HandleRef also keeps this wrapper from being collected until each native
  /// call made with it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn says whether this wrapper deletes the native object when disposed. It is passed to
  /// the base, and Dispose reads it back as swigCMemOwn.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgItemIdentifiesHostClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgItemIdentifiesHostClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a HandleRef holding IntPtr.Zero, so null can be passed on to native code
  /// as a null pointer instead of failing on obj.swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgItemIdentifiesHostClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this instance stops two threads disposing at once from both reaching the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose can never delete the
          // same native object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgItemIdentifiesHostClassInstance(swigCPtr);
        }
        // The handle is set to zero whether or not this wrapper owned the object, so every later
        // Dispose skips this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed on every call, including calls where the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null pObj is sent down as a zero pointer through OdRxObject.getCPtr. The new modifier hides
  /// the base class's cast, so the return type is this class.
  /// </summary>
  public new static OdDgItemIdentifiesHostClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgItemIdentifiesHostClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgItemIdentifiesHostClassInstance>(TG_Db_GlobalsPINVOKE.OdDgItemIdentifiesHostClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are not thrown across the call but stored as pending. They are thrown here
    // once the call returns, which is why every wrapper in this class checks right after its
    // native call and before returning.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it sends no instance pointer, unlike isA, which sends swigCPtr.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgItemIdentifiesHostClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Example of the dispatch: for a plain OdDgItemIdentifiesHostClassInstance, GetMethod finds isA
  /// declared on this class, IsSubclassOf returns false, and the plain
  /// OdDgItemIdentifiesHostClassInstance_isA entry is called. For a subclass that overrides isA,
  /// the declaring type is that subclass, so the isASwigExplicit entry is called instead.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgItemIdentifiesHostClassInstance_isASwigExplicitOdDgItemIdentifiesHostClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgItemIdentifiesHostClassInstance_isA(swigCPtr)), false, true); 
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA. swigMethodTypes0 names the single OdRxClass parameter, so
  /// only an override with the queryX(OdRxClass) signature counts. A null protocolClass is sent as
  /// a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgItemIdentifiesHostClassInstance_queryXSwigExplicitOdDgItemIdentifiesHostClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgItemIdentifiesHostClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); 
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it with the same GetRXObject flags that cast uses.
  /// </summary>
  public static OdDgItemIdentifiesHostClassInstance createObject() {
    OdDgItemIdentifiesHostClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgItemIdentifiesHostClassInstance>(TG_Db_GlobalsPINVOKE.OdDgItemIdentifiesHostClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped directly with true as the second constructor argument. The
  /// director callbacks below pass false when they wrap the pointers they receive.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgItemIdentifiesHostClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw IntPtr, so no wrapper instance is needed for this query. It uses the
  /// same pending-exception check as the instance methods.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgItemIdentifiesHostClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures given to native code, one per overridable method. Each number from 0 to 20
  /// matches the swigDelegate field and the swigMethodTypes array with the same number. Objects
  /// cross as IntPtr and strings as UTF-16.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgItemIdentifiesHostClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgItemIdentifiesHostClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgItemIdentifiesHostClassInstance_2();
  public delegate void SwigDelegateOdDgItemIdentifiesHostClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results go back to native code as null-terminated UTF-16 (LPWStr).
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgItemIdentifiesHostClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgItemIdentifiesHostClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgItemIdentifiesHostClassInstance_6();
  public delegate int SwigDelegateOdDgItemIdentifiesHostClassInstance_7();
  public delegate void SwigDelegateOdDgItemIdentifiesHostClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgItemIdentifiesHostClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgItemIdentifiesHostClassInstance_10();
  public delegate ulong SwigDelegateOdDgItemIdentifiesHostClassInstance_11();
  public delegate uint SwigDelegateOdDgItemIdentifiesHostClassInstance_12();
  public delegate bool SwigDelegateOdDgItemIdentifiesHostClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgItemIdentifiesHostClassInstance_14(uint uIndex);
  /// <summary>
  /// The property name arrives from native code as a null-terminated UTF-16 string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgItemIdentifiesHostClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgItemIdentifiesHostClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgItemIdentifiesHostClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgItemIdentifiesHostClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgItemIdentifiesHostClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgItemIdentifiesHostClassInstance_20(IntPtr pObj);

  /// <summary>
  /// The delegates are kept in fields because native code holds only function pointers to them.
  /// Without a managed reference, the garbage collector could free a delegate while native code
  /// still calls through it. A field stays null when no subclass overrides its method.
  /// </summary>
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgItemIdentifiesHostClassInstance_20 swigDelegate20;
  private readonly object locker = new object();


  /// <summary>
  /// Creates a delegate only for the methods a subclass overrides, then passes all 21 slots, null
  /// ones included, to native code in a single call. The argument order follows the delegate
  /// numbering 0 to 20. Example: a subclass that overrides only getName leaves every field except
  /// swigDelegate4 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads. swigMethodTypes14 (uint) and swigMethodTypes15
    // (string) test each one separately, so overriding one overload fills only its own slot.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // The same per-overload test applies here: slot 16 takes one instance, while slot 17 takes an
    // index and an instance.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgItemIdentifiesHostClassInstance_20(SwigDirectorMethodisEqualTo);
    TG_Db_GlobalsPINVOKE.OdDgItemIdentifiesHostClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// GetMethod searches the runtime type's public and non-public instance methods for exactly the
  /// given parameter types. IsSubclassOf is false for the type itself, so the result is true only
  /// when the method found is declared in a class below this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgItemIdentifiesHostClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this in place of its own queryX. The incoming pointer is wrapped, the
  /// managed override runs, and its result goes back as a raw handle, which is zero when the
  /// override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The clone result goes back as a raw handle through OdRxObject.getCPtr, so a null result
  /// becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are not rethrown as they are. Each one in the OdError family goes
  /// to throw_native_OdError, and any other exception is passed as its ToString text to
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch(Exception e)
    {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed string from the override is marshaled back as UTF-16 by the return attribute.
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
  /// Same exception routing as copyFrom. iIndex is a signed int, matching swigMethodTypes8.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch(Exception e)
    {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Unlike the void callbacks, each catch here ends with throw e. A method returning IntPtr must
  /// end every path with a return or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(Exception e)
    {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Returns the override's ulong unchanged. No exception routing wraps this call.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The pointer comes from native code and is wrapped with false as the second constructor
  /// argument, the argument this file's own constructor names cMemoryOwn.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// uIndex is unsigned, so no negative index can arrive from native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(Exception e)
    {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Looks the property up by name, and routes exceptions the same way as the index overload above.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(Exception e)
    {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Arguments arrive as index then instance, the order listed in swigMethodTypes17.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletes by name. Slot 19 deletes by index, and each overload is connected only if a subclass
  /// overrides it.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The argument is wrapped as OdDgECCustomClassInstance, the type listed in swigMethodTypes20, so
  /// only an override taking that parameter type is routed here.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  // Method type information for functions to be overridden
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload, because GetMethod compares parameter
  /// lists exactly.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  /// <summary>
  /// Slots 13 and 16 list the same single type but are looked up under different method names,
  /// addPropertyInstance and setPropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// The order matters: uint then OdDgECPropertyInstance, to match setPropertyInstance(uint,
  /// OdDgECPropertyInstance).
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };

}

}
}
}
