/*
 * Wraps a native ordered-relationships constraint class instance for managed callers, and lets
 * managed subclasses override its virtual methods. Each public method passes the stored handle to
 * a P/Invoke entry point, then rethrows any error the native side left pending. In the other
 * direction, SwigDirectorConnect uses reflection to find which virtuals the runtime type
 * overrides. It builds a delegate for each of those and registers all twenty-five slots with
 * native code, so native calls reach the managed overrides through the private SwigDirectorMethod
 * callbacks. Dispose deletes the native object only while this wrapper owns it, and always zeroes
 * the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {

/// <summary>
/// The base receives the pointer converted by the upcast call, while this class keeps the
/// unconverted pointer for its own native entry points.
/// </summary>
public class OdDgOrderedRelationshipsConstraintClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer used by every call below. HandleRef keeps this wrapper reachable until each P/Invoke
  /// call that uses it returns, and Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  
  /// <summary>
  /// Takes a raw native pointer and an ownership flag. The flag goes to the base constructor, and
  /// Dispose below deletes the native object only while swigCMemOwn is true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgOrderedRelationshipsConstraintClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgOrderedRelationshipsConstraintClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer as given rather than the upcast one, because the class-specific native
    // functions take a pointer of this type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
  /// line throwing. The director callbacks rely on this when an override returns null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgOrderedRelationshipsConstraintClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repeated calls do no harm: the first call clears the handle and the ownership flag, so later
  /// calls skip the delete and only reach the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Holding the lock on the wrapper stops two concurrent Dispose calls from both passing the
    // handle check and deleting the same native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so no later pass through this method still
          // treats the wrapper as the owner.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgOrderedRelationshipsConstraintClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a borrowed pointer
        // is dropped without being freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock, and also when the handle was already zero, so the base gets to
      // release its own state on every call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert any RX object to this type. A null pObj is sent as a zero handle
  /// through getCPtr, and the result passes through the helper with the same flags createObject
  /// uses.
  /// </summary>
  public static OdDgOrderedRelationshipsConstraintClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgOrderedRelationshipsConstraintClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    OdDgOrderedRelationshipsConstraintClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgOrderedRelationshipsConstraintClassInstance>(cPtr, true, true);
    // Native code records an error instead of throwing it across the boundary. This check turns a
    // recorded error into a managed exception before the result is returned, and every native call
    // in this class is followed by the same check.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native runtime class description for this type. It passes false as the helper's
  /// second argument, where cast and createObject pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgOrderedRelationshipsConstraintClassInstance_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the SwigExplicit entry runs the native implementation
    // directly. The plain entry would dispatch back through the director to that managed override,
    // which may be the very caller of this base method, and so recurse.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgOrderedRelationshipsConstraintClassInstance_isASwigExplicitOdDgOrderedRelationshipsConstraintClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgOrderedRelationshipsConstraintClassInstance_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridable by managed subclasses. The protocol class is sent as a zero handle when it is
  /// null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Chooses its entry point the same way as isA. Example: a subclass whose queryX override calls
    // base.queryX takes the SwigExplicit path, so the native call does not loop back into that
    // override.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgOrderedRelationshipsConstraintClassInstance_queryXSwigExplicitOdDgOrderedRelationshipsConstraintClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgOrderedRelationshipsConstraintClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it using the same helper flags as cast.
  /// </summary>
  public static OdDgOrderedRelationshipsConstraintClassInstance createObject() {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgOrderedRelationshipsConstraintClassInstance_createObject();
    OdDgOrderedRelationshipsConstraintClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgOrderedRelationshipsConstraintClassInstance>(cPtr, true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a string from the native object. Virtual, so once SwigDirectorConnect has registered a
  /// subclass override, native code calls that override through slot 21.
  /// </summary>
  public virtual string getOrderIdProperty() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgOrderedRelationshipsConstraintClassInstance_getOrderIdProperty(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the string to the native object. The pending-error check surfaces any native failure as
  /// a managed exception.
  /// </summary>
  public virtual void setOrderIdProperty(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgOrderedRelationshipsConstraintClassInstance_setOrderIdProperty(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native value as a plain int, and setOrderIdStorageMode takes the same raw number.
  /// No range check is done on the managed side.
  /// </summary>
  public virtual int getOrderIdStorageMode() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgOrderedRelationshipsConstraintClassInstance_getOrderIdStorageMode(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setOrderIdStorageMode(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgOrderedRelationshipsConstraintClassInstance_setOrderIdStorageMode(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no instance is needed. The returned reference is wrapped with true as its ownership
  /// flag, the same flag this class's own constructor passes on to its base.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgOrderedRelationshipsConstraintClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper and returns the class name that native code reports
  /// for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgOrderedRelationshipsConstraintClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegates handed to native code are kept in fields, because the garbage collector could
  /// otherwise collect them while native code still holds their function pointers. A slot stays
  /// null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_24 swigDelegate24;

  /// <summary>
  /// Creates a delegate only for each virtual that the runtime type overrides. Example: a subclass
  /// overriding only getOrderIdProperty leaves every slot null except swigDelegate21.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance overloads are told apart only by their type arrays, uint for
    // slot 14 and string for slot 15. setPropertyInstance (16, 17) and deletePropertyInstance (18,
    // 19) work the same way.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getOrderIdProperty", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_21(SwigDirectorMethodgetOrderIdProperty);
    if (SwigDerivedClassHasMethod("setOrderIdProperty", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_22(SwigDirectorMethodsetOrderIdProperty);
    if (SwigDerivedClassHasMethod("getOrderIdStorageMode", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_23(SwigDirectorMethodgetOrderIdStorageMode);
    if (SwigDerivedClassHasMethod("setOrderIdStorageMode", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_24(SwigDirectorMethodsetOrderIdStorageMode);
    // All twenty-five slots go across in one call, null ones included. Their argument order must
    // match the delegate indices 0 to 24.
    TG_Db_GlobalsPINVOKE.OdDgOrderedRelationshipsConstraintClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Looks up the method with exactly the given parameter types on the runtime type, public or not,
  /// and reports whether it is declared on a strict subclass. Example: for a plain instance of this
  /// class, isA is declared here or higher up, and IsSubclassOf is false for the type itself, so
  /// the result is false. For a subclass that overrides isA, the declaring type is that subclass,
  /// so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgOrderedRelationshipsConstraintClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer and calls the managed queryX. getCPtr turns a null
  /// result into IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever the managed clone returns, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Every exception is caught and handed to the native-error helpers, so no managed exception
  /// unwinds into native code. The System.Exception catch must come last, because C# rejects a
  /// catch placed after a catch of its base type.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// LPWStr marshals the returned string to native code as a null-terminated UTF-16 string.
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
  /// Returns the managed override's value unchanged.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Translates exceptions the same way as copyFrom, so a failing override reaches native code as a
  /// native error.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the managed result straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The try sits inside a lambda that returns IntPtr, so each catch has to end in a throw after
  /// reporting the error. The compiler requires every path of a value-returning lambda to return or
  /// throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    Func<IntPtr> swigDirectorMethod = ()=>{ try { return OdDgECClassReference.getCPtr(getECClassReference()).Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) {  TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    return swigDirectorMethod();
  }

  /// <summary>
  /// Returns the managed override's 64-bit value unchanged.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Returns the count from the managed override unchanged.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the native property pointer, passing false for the wrapper constructor's ownership flag.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// The uint-index overload uses the same report-then-rethrow pattern as getECClassReference. A
  /// null result becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    Func<IntPtr> swigDirectorMethod = ()=>{ try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) {  TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    return swigDirectorMethod();
  }

  /// <summary>
  /// The name overload receives the name already marshalled from UTF-16 and is otherwise handled
  /// like the index overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    Func<IntPtr> swigDirectorMethod = ()=>{ try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) {  TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    return swigDirectorMethod();
  }

  /// <summary>
  /// Matches the one-argument type array in swigMethodTypes16, and wraps the pointer without
  /// ownership.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Forwards both the index and the property to the two-argument override matched by
  /// swigMethodTypes17.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Name-based delete, matched through the string type array in swigMethodTypes18.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Index-based delete, matched through the uint type array in swigMethodTypes19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Resolves the pointer as OdDgECCustomClassInstance, the parameter type in swigMethodTypes20. It
  /// passes true as the helper's second argument, where the other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Returns the override's string to native code as UTF-16.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetOrderIdProperty() {
    return getOrderIdProperty();
  }

  /// <summary>
  /// Receives the value from native code as UTF-16, and translates exceptions like copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetOrderIdProperty([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setOrderIdProperty(strValue);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's int unchanged.
  /// </summary>
  private int SwigDirectorMethodgetOrderIdStorageMode() {
    return getOrderIdStorageMode();
  }

  /// <summary>
  /// Same exception translation as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetOrderIdStorageMode(int iValue) {
    try {
      setOrderIdStorageMode(iValue);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter lists for the reflection lookup: array N pairs with delegate N and with the method
  /// name checked in SwigDirectorConnect. An empty array matches only a parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// GetMethod matches parameter types in order, so (uint, OdDgECPropertyInstance) finds only the
  /// two-argument setPropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(int) };
  /// <summary>
  /// Signatures that native code calls back through. Native pointers arrive as IntPtr, and the
  /// matching SwigDirectorMethod callback wraps them.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_2();
  public delegate void SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Returned strings are marshalled as UTF-16, matching the return attributes on the getName-style
  /// callbacks.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_6();
  public delegate int SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_7();
  public delegate void SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_10();
  public delegate ulong SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_11();
  public delegate uint SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_12();
  public delegate bool SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_14(uint uIndex);
  /// <summary>
  /// The string argument arrives from native code as UTF-16, matching the attribute on
  /// SwigDirectorMethodgetPropertyInstance__SWIG_1.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_21();
  /// <summary>
  /// Same UTF-16 marshalling for the incoming value as SwigDirectorMethodsetOrderIdProperty
  /// declares.
  /// </summary>
  public delegate void SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate int SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_23();
  /// <summary>
  /// Takes the raw int that native code passes to setOrderIdStorageMode.
  /// </summary>
  public delegate void SwigDelegateOdDgOrderedRelationshipsConstraintClassInstance_24(int iValue);
}

}
