/*
 * Exposes a native extend-type class instance to managed code, and lets a managed subclass stand
 * in for it when native code calls back. Each public method passes swigCPtr to an entry point in
 * TG_Db_GlobalsPINVOKE, then checks SWIGPendingException and throws any error the call left
 * pending, so a failure surfaces right after the call that caused it. The other half runs in the
 * opposite direction. SwigDirectorConnect uses reflection to find which virtual methods a subclass
 * overrides, builds a delegate for each, and hands all 25 slots to native code. The private
 * SwigDirectorMethod bodies are those callbacks: they turn raw pointers into wrappers, call the
 * virtual method, and turn managed exceptions into native errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDgExtendTypeClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object as this derived type. The base constructor is given the result of
  /// the upcast entry point instead, so the two pointers are separate values.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgExtendTypeClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgExtendTypeClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the unconverted pointer. Calls declared in this class use this one, while the base
    // constructor above received the upcast pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgExtendTypeClassInstance obj) {
    // A null wrapper maps to a zero handle, so passing null to any native entry point sends a null
    // pointer rather than throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two threads from disposing at once. Otherwise both could see
    // the ownership flag set and delete the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose finds it false
          // and skips the delete. When the wrapper does not own the object, only the handle is
          // cleared and the native object is left alone.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgExtendTypeClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned. The outer check then makes
        // every later Dispose skip straight to the base call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every call, including ones where this class had nothing left to
      // release.
      base.Dispose(disposing);
    }
  }

  public static OdDgExtendTypeClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks native code to convert pObj to this type; a null pObj becomes a zero handle through
    // OdRxObject.getCPtr. The result is wrapped with true as the second GetRXObject argument, as
    // createObject does, whereas desc, isA and queryX pass false.
    OdDgExtendTypeClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgExtendTypeClassInstance>(TG_Db_GlobalsPINVOKE.OdDgExtendTypeClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // The same check follows every native call in this class: if the call left an exception
    // pending, it is retrieved and thrown here, before ret is returned or used.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so the class descriptor is available without an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgExtendTypeClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When the runtime type is a subclass that declares its own isA, the SwigExplicit entry point
    // is called instead of the ordinary one. SwigDerivedClassHasMethod makes this choice by
    // reflection on every call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgExtendTypeClassInstance_isASwigExplicitOdDgExtendTypeClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgExtendTypeClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Makes the same choice as isA, for the one-argument queryX overload named by
    // swigMethodTypes0. A null protocolClass becomes a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgExtendTypeClassInstance_queryXSwigExplicitOdDgExtendTypeClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgExtendTypeClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgExtendTypeClassInstance createObject() {
    // Creates a fresh native instance and wraps it, so unlike the constructor it needs no existing
    // pointer.
    OdDgExtendTypeClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgExtendTypeClassInstance>(TG_Db_GlobalsPINVOKE.OdDgExtendTypeClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so a subclass may override it. When one does and the director is connected, native
  /// calls to getStandard reach the override through SwigDirectorMethodgetStandard.
  /// </summary>
  public virtual int getStandard() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgExtendTypeClassInstance_getStandard(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStandard(int iValue) {
    // Returns nothing, so a pending native error is the only way a failure is reported.
    TG_Db_GlobalsPINVOKE.OdDgExtendTypeClassInstance_setStandard(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getExtendTypeName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgExtendTypeClassInstance_getExtendTypeName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setExtendTypeName(string strValue) {
    // Like setStandard, this reports failure only through the pending-exception check below.
    TG_Db_GlobalsPINVOKE.OdDgExtendTypeClassInstance_setExtendTypeName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Static, and builds a new OdDgECClassReference around the returned pointer on every call,
    // passing true as the second constructor argument.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgExtendTypeClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so it can be called with a pointer that has no
    // wrapper yet.
    string ret = TG_Db_GlobalsPINVOKE.OdDgExtendTypeClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures, numbered to match the swigMethodTypesN arrays and the order of arguments
  /// in the director connect call. 0 is queryX, 1 is isA, and so on up to 24, setExtendTypeName.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgExtendTypeClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgExtendTypeClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgExtendTypeClassInstance_2();
  public delegate void SwigDelegateOdDgExtendTypeClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results handed to native code are marshaled as null-terminated UTF-16 (LPWStr). The
  /// string parameters of delegates 15, 18 and 24 use the same form.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgExtendTypeClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgExtendTypeClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgExtendTypeClassInstance_6();
  public delegate int SwigDelegateOdDgExtendTypeClassInstance_7();
  public delegate void SwigDelegateOdDgExtendTypeClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgExtendTypeClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgExtendTypeClassInstance_10();
  public delegate ulong SwigDelegateOdDgExtendTypeClassInstance_11();
  public delegate uint SwigDelegateOdDgExtendTypeClassInstance_12();
  public delegate bool SwigDelegateOdDgExtendTypeClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgExtendTypeClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgExtendTypeClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgExtendTypeClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgExtendTypeClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgExtendTypeClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgExtendTypeClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgExtendTypeClassInstance_20(IntPtr pObj);
  public delegate int SwigDelegateOdDgExtendTypeClassInstance_21();
  public delegate void SwigDelegateOdDgExtendTypeClassInstance_22(int iValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgExtendTypeClassInstance_23();
  public delegate void SwigDelegateOdDgExtendTypeClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// Each delegate is kept in a field for the life of the object. Native code holds only a function
  /// pointer, and a delegate with no managed reference could be collected while native code still
  /// calls it.
  /// </summary>
  private SwigDelegateOdDgExtendTypeClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgExtendTypeClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgExtendTypeClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgExtendTypeClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgExtendTypeClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgExtendTypeClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgExtendTypeClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgExtendTypeClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgExtendTypeClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgExtendTypeClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgExtendTypeClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgExtendTypeClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgExtendTypeClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgExtendTypeClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgExtendTypeClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgExtendTypeClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgExtendTypeClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgExtendTypeClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgExtendTypeClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgExtendTypeClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgExtendTypeClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgExtendTypeClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgExtendTypeClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgExtendTypeClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgExtendTypeClassInstance_24 swigDelegate24;

  /// <summary>
  /// Builds a delegate only for the methods a subclass overrides. The rest stay null and are passed
  /// to native code as null.
  /// </summary>
  private void SwigDirectorConnect() {
    // For a plain OdDgExtendTypeClassInstance no test here succeeds, so all 25 arguments are null.
    // A subclass that overrides only getStandard gets just swigDelegate21.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgExtendTypeClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgExtendTypeClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgExtendTypeClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgExtendTypeClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgExtendTypeClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgExtendTypeClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgExtendTypeClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgExtendTypeClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgExtendTypeClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgExtendTypeClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgExtendTypeClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgExtendTypeClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgExtendTypeClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgExtendTypeClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgExtendTypeClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    // The two getPropertyInstance overloads are told apart only by their type arrays:
    // swigMethodTypes14 holds uint and swigMethodTypes15 holds string.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgExtendTypeClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgExtendTypeClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgExtendTypeClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgExtendTypeClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgExtendTypeClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgExtendTypeClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getStandard", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgExtendTypeClassInstance_21(SwigDirectorMethodgetStandard);
    if (SwigDerivedClassHasMethod("setStandard", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgExtendTypeClassInstance_22(SwigDirectorMethodsetStandard);
    if (SwigDerivedClassHasMethod("getExtendTypeName", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgExtendTypeClassInstance_23(SwigDirectorMethodgetExtendTypeName);
    if (SwigDerivedClassHasMethod("setExtendTypeName", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgExtendTypeClassInstance_24(SwigDirectorMethodsetExtendTypeName);
    // Passes all 25 slots in a fixed order. Position, not name, tells native code which method
    // each delegate handles, so reordering the arguments would attach callbacks to the wrong
    // methods.
    TG_Db_GlobalsPINVOKE.OdDgExtendTypeClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the instance method, public or not, that has exactly these parameter types on the
    // runtime type. For an overridden virtual method, DeclaringType is the most derived class that
    // declares it.
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. On a plain instance, getStandard is declared by
    // OdDgExtendTypeClassInstance and the result is false. For class B :
    // OdDgExtendTypeClassInstance that overrides getStandard, it is declared by B and the result
    // is true; an override in an intermediate subclass also counts.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgExtendTypeClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native pointer with false for both GetRXObject flags, calls the virtual
    // queryX, and returns the raw handle of the result. A null result gives a zero pointer through
    // getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Follows the queryX callback pattern without an argument: the descriptor from isA goes back
    // as a raw handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Void callbacks catch every exception. Each one is handed to the native side through
    // TG_Db_Globals: OdError types go through throw_native_OdError and anything else through its
    // ToString text.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // OdEdEmptyInput and OdEdOtherInput have their own clauses ahead of OdError. C# rejects a
      // clause listed after one that already catches all of its type, so these are checked first.
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other exception loses its type and is passed on as text only.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    // The string result goes back as LPWStr, as the attribute above declares.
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

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    // Uses the same catch chain as the copyFrom callback.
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

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // Value-returning callbacks wrap their body in an immediately invoked Func so the try/catch
    // can produce the result. After reporting the error to native code, each catch rethrows, since
    // every path of the lambda must return a value or throw.
    return new System.Func<IntPtr>(() => {
      try {
        // getCPtr turns a null reference into a zero handle, so a null class reference reaches
        // native code as a null pointer.
        HandleRef ret = QUALENIX.Dgn.TG_Db.OdDgECClassReference.getCPtr(getECClassReference());
        return ret.Handle;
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
    )();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // Builds a new wrapper around pAttribute on each callback, with false as the second argument.
    // That is the position where this class's own constructor takes its ownership flag.
    return addPropertyInstance(new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// uIndex comes straight from native code, and no range check is made here before it reaches the
  /// override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
        return ret.Handle;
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
    )();
  }

  /// <summary>
  /// Selected through the string overload. The name arrives already converted from LPWStr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
        return ret.Handle;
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
    )();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Both setPropertyInstance callbacks wrap the incoming pointer fresh each time, as
    // addPropertyInstance does.
    return setPropertyInstance(new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Both deletePropertyInstance callbacks pass their argument through unchanged. The name and
    // index forms match swigMethodTypes18 and swigMethodTypes19.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Unlike the other callbacks, this one passes true as the second GetRXObject argument. It asks
    // for OdDgECCustomClassInstance, the parameter type recorded in swigMethodTypes20.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance>(pObj, true, false));
  }

  private int SwigDirectorMethodgetStandard() {
    // Native reads of the standard value come here only when a subclass overrides getStandard;
    // otherwise swigDelegate21 is null.
    return getStandard();
  }

  private void SwigDirectorMethodsetStandard(int iValue) {
    try {
      setStandard(iValue);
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

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetExtendTypeName() {
    return getExtendTypeName();
  }

  private void SwigDirectorMethodsetExtendTypeName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    // Uses the same catch chain as setStandard, so a failure in an override of setExtendTypeName
    // becomes a native error rather than a managed exception.
    try {
      setExtendTypeName(strValue);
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
  /// Parameter type lists for the reflection lookups, static and shared by all instances. Index N
  /// belongs to method slot N, and an empty array selects the parameterless overload.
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
  /// Two entries, uint then OdDgECPropertyInstance, so GetMethod matches the two-argument
  /// setPropertyInstance overload exactly; the order must match the parameters.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private object locker = new object();
}

}
