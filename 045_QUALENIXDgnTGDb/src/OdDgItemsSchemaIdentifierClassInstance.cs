/*
 * Wraps a native object held through a handle so that managed code can read and set its two flags
 * and create, cast and query it. Each call passes the handle to a TG_Db_GlobalsPINVOKE entry point
 * and then checks a pending-exception slot, so an error recorded on the native side is thrown here
 * as a managed exception. Dispose deletes the native object only when this wrapper owns it. For
 * calls in the other direction, SwigDirectorConnect uses reflection to find which virtual methods
 * a managed subclass overrides and registers a delegate for each of those, so native callers reach
 * the managed overrides. The SwigDirectorMethod bridges turn incoming pointers into wrappers and
 * turn managed exceptions into native errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends OdDgECClassInstance. The base keeps an upcast copy of the pointer, and this class keeps
/// its own handle in swigCPtr.
/// </summary>
public class OdDgItemsSchemaIdentifierClassInstance : OdDgECClassInstance {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgItemsSchemaIdentifierClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgItemsSchemaIdentifierClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // A HandleRef that refers to this wrapper keeps the wrapper from being collected until each
    // native call that uses the handle has returned.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgItemsSchemaIdentifierClassInstance obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer and no
    // NullReferenceException is raised here.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls on the same instance, so only one of them can see
  /// a nonzero handle and owned memory.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose cannot
          // delete the native object a second time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgItemsSchemaIdentifierClassInstance(swigCPtr);
        }
        // Zeroing the handle makes any later getCPtr on this wrapper return a zero pointer instead
        // of a deleted one.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // base.Dispose runs on every call, even when the handle was already zero, so the base can
      // release its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Sends the native pointer of pObj to the native cast and wraps the result through
  /// Helpers.GetRXObject. A null pObj is sent as a zero handle.
  /// </summary>
  public static OdDgItemsSchemaIdentifierClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgItemsSchemaIdentifierClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgItemsSchemaIdentifierClassInstance>(TG_Db_GlobalsPINVOKE.OdDgItemsSchemaIdentifierClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // The native side stores an error in a pending slot instead of unwinding through the call
    // boundary. This check throws that stored error before a possibly meaningless result is
    // returned, and the same pattern follows every native call in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. It asks the native side for the class descriptor and wraps it
  /// with the first GetRXObject flag false, whereas cast and createObject pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgItemsSchemaIdentifierClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that overrides isA, the explicit entry runs the native
  /// base implementation. The ordinary entry would dispatch virtually back through the director
  /// into the managed override. For example, an override that calls base.isA() would otherwise
  /// re-enter itself without end.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgItemsSchemaIdentifierClassInstance_isASwigExplicitOdDgItemsSchemaIdentifierClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgItemsSchemaIdentifierClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice as isA, based on the one-parameter OdRxClass signature in
  /// swigMethodTypes0. A null protocolClass is passed to the native side as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgItemsSchemaIdentifierClassInstance_queryXSwigExplicitOdDgItemsSchemaIdentifierClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgItemsSchemaIdentifierClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static factory that builds a new native object and wraps it through GetRXObject, with the
  /// same flags as cast.
  /// </summary>
  public static OdDgItemsSchemaIdentifierClassInstance createObject() {
    OdDgItemsSchemaIdentifierClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgItemsSchemaIdentifierClassInstance>(TG_Db_GlobalsPINVOKE.OdDgItemsSchemaIdentifierClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is kept on the native object and this wrapper has no field for it, so every read goes
  /// through the handle. It reflects changes made by setIsItemsSchemaFlag on this instance or
  /// elsewhere.
  /// </summary>
  public virtual bool getIsItemsSchemaFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgItemsSchemaIdentifierClassInstance_getIsItemsSchemaFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag on the native object. A native error is thrown after the write call returns.
  /// </summary>
  public virtual void setIsItemsSchemaFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgItemsSchemaIdentifierClassInstance_setIsItemsSchemaFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like getIsItemsSchemaFlag, this reads a second flag that is stored only on the native object.
  /// </summary>
  public virtual bool getStoresExtrinsicItemsFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgItemsSchemaIdentifierClassInstance_getStoresExtrinsicItemsFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the second native flag. It has no effect on the flag that setIsItemsSchemaFlag
  /// controls.
  /// </summary>
  public virtual void setStoresExtrinsicItemsFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgItemsSchemaIdentifierClassInstance_setStoresExtrinsicItemsFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The reference is wrapped with ownership true, so disposing the returned OdDgECClassReference
    // deletes the native reference. The director bridges below wrap incoming objects with false
    // instead.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgItemsSchemaIdentifierClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called before any wrapper exists for
  /// that pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgItemsSchemaIdentifierClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type matches one native callback signature. Delegate type N is stored in
  /// swigDelegateN, is chosen by swigMethodTypesN, and fills position N of the director_connect
  /// call.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgItemsSchemaIdentifierClassInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgItemsSchemaIdentifierClassInstance_1();
  public delegate global::System.IntPtr SwigDelegateOdDgItemsSchemaIdentifierClassInstance_2();
  public delegate void SwigDelegateOdDgItemsSchemaIdentifierClassInstance_3(global::System.IntPtr pSource);
  /// <summary>
  /// The string is marshalled as a null-terminated UTF-16 wide string for the native caller. The
  /// same applies to delegates 5 and 6.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgItemsSchemaIdentifierClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgItemsSchemaIdentifierClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgItemsSchemaIdentifierClassInstance_6();
  public delegate int SwigDelegateOdDgItemsSchemaIdentifierClassInstance_7();
  public delegate void SwigDelegateOdDgItemsSchemaIdentifierClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgItemsSchemaIdentifierClassInstance_9();
  public delegate global::System.IntPtr SwigDelegateOdDgItemsSchemaIdentifierClassInstance_10();
  public delegate global::System.UInt64 SwigDelegateOdDgItemsSchemaIdentifierClassInstance_11();
  public delegate uint SwigDelegateOdDgItemsSchemaIdentifierClassInstance_12();
  public delegate bool SwigDelegateOdDgItemsSchemaIdentifierClassInstance_13(global::System.IntPtr pAttribute);
  public delegate global::System.IntPtr SwigDelegateOdDgItemsSchemaIdentifierClassInstance_14(uint uIndex);
  public delegate global::System.IntPtr SwigDelegateOdDgItemsSchemaIdentifierClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgItemsSchemaIdentifierClassInstance_16(global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgItemsSchemaIdentifierClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgItemsSchemaIdentifierClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgItemsSchemaIdentifierClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgItemsSchemaIdentifierClassInstance_20(global::System.IntPtr pObj);
  public delegate bool SwigDelegateOdDgItemsSchemaIdentifierClassInstance_21();
  public delegate void SwigDelegateOdDgItemsSchemaIdentifierClassInstance_22(bool bValue);
  public delegate bool SwigDelegateOdDgItemsSchemaIdentifierClassInstance_23();
  public delegate void SwigDelegateOdDgItemsSchemaIdentifierClassInstance_24(bool bValue);

  /// <summary>
  /// Holds the pointer as passed to the constructor, separate from the upcast pointer kept by the
  /// base. Dispose zeroes it after deletion or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates are kept in fields so that the garbage collector cannot reclaim them while
  /// native code holds their function pointers. A field stays null when the matching method is not
  /// overridden.
  /// </summary>
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgItemsSchemaIdentifierClassInstance_24 swigDelegate24;
  private object locker = new object();

  /// <summary>
  /// For each of the 25 overridable methods, this creates a delegate only if the runtime type
  /// overrides that method. It then registers every delegate with the native object in one call. A
  /// null delegate leaves the native side using its own implementation for that slot.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    // getPropertyInstance has two overloads, which are told apart only by their parameter-type
    // arrays: uint in swigMethodTypes14 and string in swigMethodTypes15. The same applies to
    // setPropertyInstance and deletePropertyInstance below.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getIsItemsSchemaFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_21(SwigDirectorMethodgetIsItemsSchemaFlag);
    if (SwigDerivedClassHasMethod("setIsItemsSchemaFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_22(SwigDirectorMethodsetIsItemsSchemaFlag);
    if (SwigDerivedClassHasMethod("getStoresExtrinsicItemsFlag", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_23(SwigDirectorMethodgetStoresExtrinsicItemsFlag);
    if (SwigDerivedClassHasMethod("setStoresExtrinsicItemsFlag", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgItemsSchemaIdentifierClassInstance_24(SwigDirectorMethodsetStoresExtrinsicItemsFlag);
    // The arguments are positional, so their order 0 to 24 must match the native callback slots.
    // Swapping two fields would route a callback to the wrong bridge.
    TG_Db_GlobalsPINVOKE.OdDgItemsSchemaIdentifierClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Finds the instance method with exactly the given parameter types, public or non-public, on the
  /// runtime type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // DeclaringType is the most derived class that declares the method. IsSubclassOf is strict, so
    // a method declared here or in a base returns false. For example, on a plain instance getName
    // resolves to a base declaration and gives false. A subclass that overrides getName has itself
    // as DeclaringType and gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgItemsSchemaIdentifierClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the managed queryX override, and returns the
  /// raw handle of the result. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor that the managed override gives. A null result
  /// becomes a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Passes back the raw handle of the wrapper that the managed clone returns. A null clone becomes
  /// a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions must not cross into native code. The catch clauses are tried in order:
  /// OdEdEmptyInput, OdEdOtherInput, the general OdError, and last any other System.Exception. The
  /// last kind is passed on only as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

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
  /// The value passes straight through. No catch is present, unlike in the void bridges.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// An error in the override is converted by the same ordered catch chain as copyFrom. Nothing is
  /// returned to the native caller.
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
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's result unchanged to the native caller.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Returns the raw handle of the override's class reference, or a zero pointer for null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        // The rethrow after each conversion is needed because C# requires every path of a
        // value-returning method to end in a return or a throw.
        throw e;
      }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }  catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
    }
  }

  /// <summary>
  /// The 64-bit identifier passes through unchanged as a ulong.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// The count passes through unchanged as an unsigned 32-bit value.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
    // The wrapper is created with ownership false, so disposing or collecting it never deletes the
    // property instance that belongs to the native caller.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Looks up a property instance by index and returns its raw handle, or a zero pointer for null.
  /// Errors are converted to native errors and then rethrown, as in getECClassReference.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }  catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
    }
  }

  /// <summary>
  /// Looks up a property instance by its UTF-16 name and handles errors the same way as the index
  /// overload.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }  catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
    }
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
    // This wrapper does not own the native object, just as in addPropertyInstance.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
    // Replaces at an index. The property wrapper is non-owning here as well.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    // Deletes by name. The override's boolean result is returned unchanged.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    // Deletes by index. This bridge is registered in slot 19, separate from the name overload in
    // slot 18.
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
    // Wraps the other object as OdDgECCustomClassInstance, matching the parameter type in
    // swigMethodTypes20. The GetRXObject flags here are true then false, unlike the other bridges.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private bool SwigDirectorMethodgetIsItemsSchemaFlag() {
    // Lets a subclass override decide the flag value that native code reads.
    return getIsItemsSchemaFlag();
  }

  private void SwigDirectorMethodsetIsItemsSchemaFlag(bool bValue) {
    try {
      // Lets a subclass override run when native code sets the flag. Errors are converted by the
      // ordered catch chain.
      setIsItemsSchemaFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetStoresExtrinsicItemsFlag() {
    // Returns the override's value of the second flag to native code.
    return getStoresExtrinsicItemsFlag();
  }

  private void SwigDirectorMethodsetStoresExtrinsicItemsFlag(bool bValue) {
    try {
      // Calls the override for the second flag's setter and converts any exception before it
      // reaches the native caller.
      setStoresExtrinsicItemsFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }


  /// <summary>
  /// These static arrays hold the exact parameter lists used by SwigDerivedClassHasMethod. An empty
  /// array matches only the parameterless overload, and array N goes with delegate N.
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
  /// <summary>
  /// A string parameter here, against uint in array 14, picks the by-name getPropertyInstance
  /// overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two types in order pick the index-plus-instance overload of setPropertyInstance rather than
  /// the single-instance one in array 16.
  /// </summary>
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(bool) };
}

}
