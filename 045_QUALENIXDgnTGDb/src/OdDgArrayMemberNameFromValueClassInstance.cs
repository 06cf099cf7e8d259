/*
 * Wraps a native EC class instance object behind a managed handle and forwards each public call
 * across the P/Invoke layer in TG_Db_GlobalsPINVOKE. After every native call the wrapper checks
 * SWIGPendingException and rethrows any error recorded during that call as a managed exception.
 * Static members reach native class-level data such as the runtime class descriptor and the
 * default class reference. The private director half lets native virtual calls reach managed
 * overrides: reflection finds which methods a subclass overrides, delegates for those are handed
 * to native code, and each delegate converts native pointers to wrappers and back.
 */
namespace QUALENIX.Dgn.TG_Db {
  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_RootIntegrated;
  
/// <summary>
/// The shared swigCMemOwn flag comes from the base class, while swigCPtr here keeps this level's
/// own view of the native object; the two are used together in Dispose.
/// </summary>
public class OdDgArrayMemberNameFromValueClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it; it becomes a zero handle once Dispose has
  /// run, which is what makes a second Dispose do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer after the native upcast call, while this class keeps the
  /// unconverted cPtr, so each level holds a pointer that is valid for its own type; cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgArrayMemberNameFromValueClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgArrayMemberNameFromValueClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a HandleRef around IntPtr.Zero, so passing null to a native entry point
  /// sends a null pointer instead of throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgArrayMemberNameFromValueClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Native deletion and base cleanup run under one lock so that two threads disposing at once
  /// cannot both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already released; only base.Dispose runs again in that
      // case.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so even a re-entrant Dispose
        // cannot free the native object a second time; a non-owning wrapper just forgets its
        // pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgArrayMemberNameFromValueClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, released or not, so the base class always gets its own chance to
      // release its pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert pObj to this type and wraps the result; it passes true as the
  /// second GetRXObject flag, as createObject does, while desc, isA and queryX pass false, and the
  /// flags should be kept as they are.
  /// </summary>
  public static OdDgArrayMemberNameFromValueClassInstance cast(OdRxObject pObj) {
    OdDgArrayMemberNameFromValueClassInstance ret = Helpers.GetRXObject<OdDgArrayMemberNameFromValueClassInstance>(TG_Db_GlobalsPINVOKE.OdDgArrayMemberNameFromValueClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native code records errors in a pending slot instead of unwinding through managed frames;
    // checking right after the call turns them into a managed exception before any result is
    // returned.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native runtime class descriptor for this type, wrapped in the same way as isA's
  /// result.
  /// </summary>
  public static OdRxClass desc() {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgArrayMemberNameFromValueClassInstance_desc();
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type is a subclass that overrides isA, the explicit native entry is used, so a
  /// subclass's base.isA() call reaches this class's native implementation and is not dispatched
  /// back into the managed override; otherwise the ordinary virtual entry is called.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgArrayMemberNameFromValueClassInstance_isASwigExplicitOdDgArrayMemberNameFromValueClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgArrayMemberNameFromValueClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and virtual native queryX in the same way as isA; protocolClass
  /// may be null, which reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgArrayMemberNameFromValueClassInstance_queryXSwigExplicitOdDgArrayMemberNameFromValueClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgArrayMemberNameFromValueClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native instance and wraps it with the same GetRXObject flags as cast.
  /// </summary>
  public static OdDgArrayMemberNameFromValueClassInstance createObject() {
    OdDgArrayMemberNameFromValueClassInstance ret = Helpers.GetRXObject<OdDgArrayMemberNameFromValueClassInstance>(TG_Db_GlobalsPINVOKE.OdDgArrayMemberNameFromValueClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base class's static of the same name; the result is wrapped with true as the
  /// constructor's ownership argument, so the returned reference's Dispose deletes its native copy.
  /// </summary>
  public new static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgArrayMemberNameFromValueClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base class's static of the same name and takes a raw native pointer instead of a
  /// wrapper, so no handle lifetime is involved.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgArrayMemberNameFromValueClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// One delegate type per native callback slot; each mirrors the native signature in managed
    /// types, with objects passed as IntPtr.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDgArrayMemberNameFromValueClassInstance_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDgArrayMemberNameFromValueClassInstance_1();
    public delegate IntPtr SwigDelegateOdDgArrayMemberNameFromValueClassInstance_2();
    public delegate void SwigDelegateOdDgArrayMemberNameFromValueClassInstance_3(IntPtr pSource);
    /// <summary>
    /// Native code exchanges these strings as UTF-16, so both the return values here and the string
    /// parameters below are marshalled as LPWStr.
    /// </summary>
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgArrayMemberNameFromValueClassInstance_4();
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgArrayMemberNameFromValueClassInstance_5();
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgArrayMemberNameFromValueClassInstance_6();
    public delegate int SwigDelegateOdDgArrayMemberNameFromValueClassInstance_7();
    public delegate void SwigDelegateOdDgArrayMemberNameFromValueClassInstance_8(int iIndex);
    public delegate bool SwigDelegateOdDgArrayMemberNameFromValueClassInstance_9();
    public delegate IntPtr SwigDelegateOdDgArrayMemberNameFromValueClassInstance_10();
    public delegate ulong SwigDelegateOdDgArrayMemberNameFromValueClassInstance_11();
    public delegate uint SwigDelegateOdDgArrayMemberNameFromValueClassInstance_12();
    public delegate bool SwigDelegateOdDgArrayMemberNameFromValueClassInstance_13(IntPtr pAttribute);
    public delegate IntPtr SwigDelegateOdDgArrayMemberNameFromValueClassInstance_14(uint uIndex);
    public delegate IntPtr SwigDelegateOdDgArrayMemberNameFromValueClassInstance_15([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
    public delegate bool SwigDelegateOdDgArrayMemberNameFromValueClassInstance_16(IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgArrayMemberNameFromValueClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgArrayMemberNameFromValueClassInstance_18([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
    public delegate bool SwigDelegateOdDgArrayMemberNameFromValueClassInstance_19(uint uIndex);
    public delegate bool SwigDelegateOdDgArrayMemberNameFromValueClassInstance_20(IntPtr pObj);
    /// <summary>
    /// Delegates handed to native code are kept in fields so the garbage collector cannot reclaim
    /// them while native code still holds their function pointers; a field stays null when the
    /// method is not overridden.
    /// </summary>
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_0 swigDelegate0;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_1 swigDelegate1;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_2 swigDelegate2;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_3 swigDelegate3;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_4 swigDelegate4;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_5 swigDelegate5;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_6 swigDelegate6;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_7 swigDelegate7;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_8 swigDelegate8;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_9 swigDelegate9;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_10 swigDelegate10;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_11 swigDelegate11;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_12 swigDelegate12;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_13 swigDelegate13;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_14 swigDelegate14;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_15 swigDelegate15;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_16 swigDelegate16;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_17 swigDelegate17;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_18 swigDelegate18;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_19 swigDelegate19;
    private SwigDelegateOdDgArrayMemberNameFromValueClassInstance_20 swigDelegate20;

    /// <summary>
    /// Parameter type lists for the reflection lookups, indexed like the delegates; empty arrays
    /// match parameterless overloads.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdRxObject) };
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
    /// <summary>
    /// Overloads that share a name are told apart only by these lists, for example
    /// getPropertyInstance by uint in slot 14 and by string in slot 15.
    /// </summary>
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };

  /// <summary>
  /// Creates a delegate for each of the 21 virtual methods a managed subclass overrides and
  /// registers them all at once; native code receives null for the slots that are not overridden.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgArrayMemberNameFromValueClassInstance_20(SwigDirectorMethodisEqualTo);
    // Argument order must match the slot numbers the native side expects, delegate 0 through
    // delegate 20.
    TG_Db_GlobalsPINVOKE.OdDgArrayMemberNameFromValueClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Reports whether the runtime type's own declaration of the named overload comes from a class
  /// deriving from this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Public and non-public instance methods are searched with the exact parameter types, so an
    // overload with other parameters does not count.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself; for a plain instance of this class the method is
    // declared here or higher up, so the result is false, while a subclass that overrides isA
    // makes it true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgArrayMemberNameFromValueClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the managed queryX and hands back the raw
  /// pointer of whatever it returns.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void callbacks from native code must not let a managed exception escape, so every error is
  /// converted into a native error report here.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      // Catch order runs from the most specific listed types to System.Exception; any exception
      // that is not an OdError crosses over only as its ToString() text.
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
  /// The returned managed string is marshalled back to native code as a UTF-16 string.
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
  /// Forwards the native index unchanged and reports any exception through the same chain of catch
  /// clauses as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      this.setLocalIndex(iIndex);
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

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The try block sits in an immediately invoked lambda so that every catch can end in a throw;
  /// the lambda then needs no return value on its error paths.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    // On success only the raw handle of the managed reference goes back to native code.
    return new Func<global::System.IntPtr>(() => { 
        try{
        HandleRef ret =  OdDgECClassReference.getCPtr(getECClassReference());
        return ret.Handle;
    } catch (OdEdEmptyInput e) {
        // The error is reported to the native side first; the rethrow that follows ends the lambda
        // on this path.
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
    } })();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native argument is wrapped with false as the constructor's second argument before the
  /// managed override sees it, the same flag this class's constructor treats as ownership of the
  /// native object.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index-based overload, slot 14; it uses the same lambda and catch pattern as
  /// getECClassReference for its pointer result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<global::System.IntPtr>(() => { 
        try{
        HandleRef ret =  OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
        return ret.Handle;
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
    } })();
  }

  /// <summary>
  /// Name-based overload, slot 15; the name arrives as a UTF-16 string and errors are reported like
  /// the index-based overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName) {
    return new Func<global::System.IntPtr>(() => { 
        try{
        HandleRef ret =  OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
        return ret.Handle;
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
    } })();
  }

  /// <summary>
  /// Single-argument overload, slot 16; like addPropertyInstance it wraps the pointer with false as
  /// the second constructor argument and returns the override's result unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index-based overload, slot 17; the index passes through unchanged and only the property
  /// pointer is wrapped.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Slots 18 and 19 forward a name or an index straight to the matching managed overload, with no
  /// conversion beyond the string marshalling.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other director methods, this one passes true as the second GetRXObject flag when it
  /// wraps the object to compare against.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

}

}
