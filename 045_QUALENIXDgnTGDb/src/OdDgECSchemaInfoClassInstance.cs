/*
 * Exposes a native schema-info class-instance object to managed code, with calls running in both
 * directions. Each public method forwards to an entry in TG_Db_GlobalsPINVOKE using the stored
 * native pointer, then rethrows any error the native side left pending. The static factories cast,
 * createObject, desc and getDefaultClassReference wrap pointers that native code returns. For
 * calls from native code, SwigDirectorConnect uses reflection to find which virtual methods a
 * managed subclass overrides and registers delegates for just those. Native callers then reach the
 * overrides through the SwigDirectorMethod callbacks, which turn managed exceptions back into
 * native errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// This class and its base each keep a native pointer. The base gets the upcast pointer from the
/// constructor, and this class keeps the original. Each releases its own pointer in turn during
/// Dispose.
/// </summary>
public class OdDgECSchemaInfoClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer to this object as its own type. HandleRef keeps this wrapper reachable for the
  /// length of each P/Invoke call. It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the native
  /// upcast, while swigCPtr keeps cPtr unchanged. cMemoryOwn decides whether Dispose deletes the
  /// native object, and the attribute hides this constructor from editor completion.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgECSchemaInfoClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass into native calls. A null wrapper maps to a zero pointer instead of
  /// throwing, so the native function receives a null argument. After Dispose this returns the
  /// cleared zero handle.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECSchemaInfoClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock stops two concurrent Dispose calls from both deleting. swigCMemOwn is cleared before
  /// the delete and the handle is zeroed after it, so a repeated call finds a zero handle and goes
  /// straight to base.Dispose. A wrapper that does not own the memory only forgets its pointer, and
  /// the native object lives on.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECSchemaInfoClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base releases its own upcast pointer whichever branch above ran.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts pObj through the native cast for this class and wraps the result. A null pObj reaches
  /// native code as a zero pointer by way of getCPtr. Declared new, so it hides the base cast and
  /// does not override it.
  /// </summary>
  public static new OdDgECSchemaInfoClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgECSchemaInfoClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECSchemaInfoClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw across the boundary, so it records errors as pending. Each
    // forwarding method checks for a pending error right after its native call and throws it
    // before returning anything.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native runtime class descriptor for this type. It is static and new, so which
  /// descriptor a caller gets depends on the type named at the call site, not on the object.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the Explicit native entry is called so the native
  /// class's own version runs, instead of being sent back through the director into the override
  /// and looping. Without an override, the normal virtual native entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_isASwigExplicitOdDgECSchemaInfoClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, keyed on swigMethodTypes0. A null protocolClass reaches native code
  /// as a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_queryXSwigExplicitOdDgECSchemaInfoClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it. This is the usual way to get an instance, since
  /// the public constructor needs an existing pointer.
  /// </summary>
  public static OdDgECSchemaInfoClassInstance createObject() {
    OdDgECSchemaInfoClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECSchemaInfoClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a managed subclass may override it. Once SwigDirectorConnect has run, native
  /// callers reach such an override through delegate 21 and SwigDirectorMethodgetECSchemaInfoName.
  /// </summary>
  public virtual string getECSchemaInfoName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_getECSchemaInfoName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string goes to native code as given. Any native failure is rethrown on the line below.
  /// </summary>
  public virtual void setECSchemaInfoName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_setECSchemaInfoName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The version is held as separate major and minor int accessors. This wrapper adds no range
  /// check of its own, so any limits come from the native setters.
  /// </summary>
  public virtual int getVersionMajor() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_getVersionMajor(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setVersionMajor(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_setVersionMajor(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getVersionMinor() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_getVersionMinor(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with getVersionMinor. A subclass override is reached from native code through delegate
  /// 26.
  /// </summary>
  public virtual void setVersionMinor(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_setVersionMinor(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance. The returned reference is wrapped with true as its second
  /// argument, the position this class's own constructor uses for cMemoryOwn.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the native object's actual class name from a raw pointer without building a wrapper
  /// first. Declared new static to hide the base version of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr){
    string ret = TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for each method a subclass overrides, and leaves the rest null. Native
  /// code then receives all 27 slots in one call, in a fixed order. For example, a subclass
  /// overriding only getVersionMajor yields a non-null swigDelegate23 and 26 nulls, so native code
  /// keeps its own behaviour for everything else.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECSchemaInfoClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECSchemaInfoClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECSchemaInfoClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECSchemaInfoClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECSchemaInfoClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECSchemaInfoClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECSchemaInfoClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECSchemaInfoClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECSchemaInfoClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECSchemaInfoClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECSchemaInfoClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECSchemaInfoClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECSchemaInfoClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECSchemaInfoClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance overloads are told apart only by their type lists, uint in
    // swigMethodTypes14 and string in swigMethodTypes15. Each overload therefore gets its own
    // delegate and callback; the same holds for setPropertyInstance and deletePropertyInstance.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECSchemaInfoClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECSchemaInfoClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECSchemaInfoClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECSchemaInfoClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECSchemaInfoClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECSchemaInfoClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECSchemaInfoClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getECSchemaInfoName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgECSchemaInfoClassInstance_21(SwigDirectorMethodgetECSchemaInfoName);
    if (SwigDerivedClassHasMethod("setECSchemaInfoName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgECSchemaInfoClassInstance_22(SwigDirectorMethodsetECSchemaInfoName);
    if (SwigDerivedClassHasMethod("getVersionMajor", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgECSchemaInfoClassInstance_23(SwigDirectorMethodgetVersionMajor);
    if (SwigDerivedClassHasMethod("setVersionMajor", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgECSchemaInfoClassInstance_24(SwigDirectorMethodsetVersionMajor);
    if (SwigDerivedClassHasMethod("getVersionMinor", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgECSchemaInfoClassInstance_25(SwigDirectorMethodgetVersionMinor);
    if (SwigDerivedClassHasMethod("setVersionMinor", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgECSchemaInfoClassInstance_26(SwigDirectorMethodsetVersionMinor);
    // The delegates are also stored in fields. This keeps them from being garbage collected while
    // native code still holds their function pointers. The argument order must match the delegate
    // numbering, or native code would call the wrong method.
    TG_Db_GlobalsPINVOKE.OdDgECSchemaInfoClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  /// <summary>
  /// Finds the instance method with exactly these parameter types, public or not, and reports
  /// whether a strict subclass declared it. IsSubclassOf is false for the same type, so on a plain
  /// OdDgECSchemaInfoClassInstance this returns false for getECSchemaInfoName. On a subclass MyInfo
  /// that overrides getVersionMajor, the declaring type is MyInfo, which gives true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECSchemaInfoClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls in with a raw class pointer. It is wrapped for the managed override, and the
  /// result goes back as a raw handle. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor from the managed isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// pSource is wrapped for the managed call, and no ownership passes with it.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions must not unwind through native frames, so each one is caught and reported
    // as a native error. The more specific types come first, since C# rejects a catch clause
    // placed after one for its base type. Any other exception is sent as its ToString text.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError evt) {
    TG_Db_Globals.throw_native_OdError(evt);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The string is marshalled back as a null-terminated UTF-16 buffer, as the LPWStr attribute
  /// requires. The same applies to the getClassName and getSchemaName callbacks below.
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

  /// <summary>
  /// Plain numeric values cross the boundary directly, so no wrapping or exception translation is
  /// done here.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same error translation as copyFrom, applied around the managed setLocalIndex override.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError evt) {
    TG_Db_Globals.throw_native_OdError(evt); 
    } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The try block returns a value, so it is wrapped in an invoked Func to keep it a single
  /// expression. Each catch reports the error to native code and then rethrows, because the lambda
  /// must either return an IntPtr or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new Func<IntPtr>(() => {
        try {
          // The handle is taken from the wrapper returned by the override. A null reference gives
          // a zero pointer.
          HandleRef tmpRef = OdDgECClassReference.getCPtr(getECClassReference()); return tmpRef.Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
          throw evt;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
          throw evt;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError evt) {
    TG_Db_Globals.throw_native_OdError(evt);
          throw evt;
        } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } }
    )
      .Invoke();
  }

  /// <summary>
  /// Returned as a 64-bit unsigned value straight from the override.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// The count is a uint, the same type getPropertyInstance and setPropertyInstance use for
  /// indexes.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The incoming property pointer is wrapped with false as the second argument, the position this
  /// class's own constructor uses for cMemoryOwn. This suggests native code keeps ownership of the
  /// property.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Looks up a property by index through the override. It uses the same Func and rethrow pattern
  /// as the getECClassReference callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(() => {
        try {
          HandleRef tmpRef = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); return tmpRef.Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
          throw evt;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
          throw evt;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError evt) {
    TG_Db_Globals.throw_native_OdError(evt);
          throw evt;
        } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } }
    )
      .Invoke();
  }

  /// <summary>
  /// Looks up a property by name. The name arrives as a UTF-16 string and is passed straight to the
  /// string overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(() => {
        try {
          HandleRef tmpRef = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); return tmpRef.Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
          throw evt;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
          throw evt;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError evt) {
    TG_Db_Globals.throw_native_OdError(evt);
          throw evt;
        } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } }
    )
      .Invoke();
  }

  /// <summary>
  /// Both setPropertyInstance callbacks wrap the incoming pointer with false, as
  /// addPropertyInstance does. The second callback also passes along the index.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Both deletePropertyInstance callbacks return the override's bool result unchanged. One selects
  /// the property by name and the other by index.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the other object as OdDgECCustomClassInstance to match the parameter type in
  /// swigMethodTypes20. The flags differ from the other callbacks, with true as the first.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Returns the override's name as a UTF-16 buffer for native code.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetECSchemaInfoName() {
    return getECSchemaInfoName();
  }

  /// <summary>
  /// Same error translation as setLocalIndex, so a failing managed setter reaches native code as a
  /// native error.
  /// </summary>
  private void SwigDirectorMethodsetECSchemaInfoName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setECSchemaInfoName(strValue);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError evt) {
    TG_Db_Globals.throw_native_OdError(evt);
    } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetVersionMajor() {
    return getVersionMajor();
  }

  /// <summary>
  /// The version setter callbacks translate exceptions. Their getters simply pass values through.
  /// </summary>
  private void SwigDirectorMethodsetVersionMajor(int iValue) {
    try {
      setVersionMajor(iValue);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError evt) {
    TG_Db_Globals.throw_native_OdError(evt);
    } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetVersionMinor() {
    return getVersionMinor();
  }

  private void SwigDirectorMethodsetVersionMinor(int iValue) {
    try {
      setVersionMinor(iValue);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput evt) {
    TG_Db_Globals.throw_native_OdError(evt);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError evt) {
    TG_Db_Globals.throw_native_OdError(evt);
    } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

    /// <summary>
    /// Parameter type lists for each overridable method, matched by index to the delegate and field
    /// of the same number. SwigDerivedClassHasMethod uses them to select the exact overload.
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
    private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
    private static Type[] swigMethodTypes21 = new Type[] {  };
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes23 = new Type[] {  };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(int) };
    private static Type[] swigMethodTypes25 = new Type[] {  };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(int) };
    /// <summary>
    /// Delegate signatures native code uses to call back into managed code. String parameters and
    /// results are marshalled as UTF-16 via LPWStr.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDgECSchemaInfoClassInstance_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDgECSchemaInfoClassInstance_1();
    public delegate IntPtr SwigDelegateOdDgECSchemaInfoClassInstance_2();
    public delegate void SwigDelegateOdDgECSchemaInfoClassInstance_3(IntPtr pSource);
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgECSchemaInfoClassInstance_4();
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgECSchemaInfoClassInstance_5();
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgECSchemaInfoClassInstance_6();
    public delegate int SwigDelegateOdDgECSchemaInfoClassInstance_7();
    public delegate void SwigDelegateOdDgECSchemaInfoClassInstance_8(int iIndex);
    public delegate bool SwigDelegateOdDgECSchemaInfoClassInstance_9();
    public delegate IntPtr SwigDelegateOdDgECSchemaInfoClassInstance_10();
    public delegate ulong SwigDelegateOdDgECSchemaInfoClassInstance_11();
    public delegate uint SwigDelegateOdDgECSchemaInfoClassInstance_12();
    public delegate bool SwigDelegateOdDgECSchemaInfoClassInstance_13(IntPtr pAttribute);
    public delegate IntPtr SwigDelegateOdDgECSchemaInfoClassInstance_14(uint uIndex);
    public delegate IntPtr SwigDelegateOdDgECSchemaInfoClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgECSchemaInfoClassInstance_16(IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgECSchemaInfoClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgECSchemaInfoClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgECSchemaInfoClassInstance_19(uint uIndex);
    public delegate bool SwigDelegateOdDgECSchemaInfoClassInstance_20(IntPtr pObj);
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgECSchemaInfoClassInstance_21();
    public delegate void SwigDelegateOdDgECSchemaInfoClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
    public delegate int SwigDelegateOdDgECSchemaInfoClassInstance_23();
    public delegate void SwigDelegateOdDgECSchemaInfoClassInstance_24(int iValue);
    public delegate int SwigDelegateOdDgECSchemaInfoClassInstance_25();
    public delegate void SwigDelegateOdDgECSchemaInfoClassInstance_26(int iValue);

    /// <summary>
    /// Delegates for overridden methods, set by SwigDirectorConnect. A field is null when the
    /// subclass does not override that method.
    /// </summary>
    private SwigDelegateOdDgECSchemaInfoClassInstance_0 swigDelegate0;
    private SwigDelegateOdDgECSchemaInfoClassInstance_1 swigDelegate1;
    private SwigDelegateOdDgECSchemaInfoClassInstance_2 swigDelegate2;
    private SwigDelegateOdDgECSchemaInfoClassInstance_3 swigDelegate3;
    private SwigDelegateOdDgECSchemaInfoClassInstance_4 swigDelegate4;
    private SwigDelegateOdDgECSchemaInfoClassInstance_5 swigDelegate5;
    private SwigDelegateOdDgECSchemaInfoClassInstance_6 swigDelegate6;
    private SwigDelegateOdDgECSchemaInfoClassInstance_7 swigDelegate7;
    private SwigDelegateOdDgECSchemaInfoClassInstance_8 swigDelegate8;
    private SwigDelegateOdDgECSchemaInfoClassInstance_9 swigDelegate9;
    private SwigDelegateOdDgECSchemaInfoClassInstance_10 swigDelegate10;
    private SwigDelegateOdDgECSchemaInfoClassInstance_11 swigDelegate11;
    private SwigDelegateOdDgECSchemaInfoClassInstance_12 swigDelegate12;
    private SwigDelegateOdDgECSchemaInfoClassInstance_13 swigDelegate13;
    private SwigDelegateOdDgECSchemaInfoClassInstance_14 swigDelegate14;
    private SwigDelegateOdDgECSchemaInfoClassInstance_15 swigDelegate15;
    private SwigDelegateOdDgECSchemaInfoClassInstance_16 swigDelegate16;
    private SwigDelegateOdDgECSchemaInfoClassInstance_17 swigDelegate17;
    private SwigDelegateOdDgECSchemaInfoClassInstance_18 swigDelegate18;
    private SwigDelegateOdDgECSchemaInfoClassInstance_19 swigDelegate19;
    private SwigDelegateOdDgECSchemaInfoClassInstance_20 swigDelegate20;
    private SwigDelegateOdDgECSchemaInfoClassInstance_21 swigDelegate21;
    private SwigDelegateOdDgECSchemaInfoClassInstance_22 swigDelegate22;
    private SwigDelegateOdDgECSchemaInfoClassInstance_23 swigDelegate23;
    private SwigDelegateOdDgECSchemaInfoClassInstance_24 swigDelegate24;
    private SwigDelegateOdDgECSchemaInfoClassInstance_25 swigDelegate25;
    private SwigDelegateOdDgECSchemaInfoClassInstance_26 swigDelegate26;
  private object locker = new object();
}

}
