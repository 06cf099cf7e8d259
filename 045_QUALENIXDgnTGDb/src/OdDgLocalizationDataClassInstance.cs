/*
 * Wraps a native object that holds a key string, a value string and a boolean flag, and exposes it
 * to managed code. Each public method passes the stored native pointer to a matching
 * TG_Db_GlobalsPINVOKE entry point. After every native call it checks for a pending native
 * exception and rethrows it as a managed one. A director path runs the other way: reflection finds
 * virtual methods that a derived managed class overrides, and delegates for only those are
 * registered with the native object so native virtual calls reach the managed overrides. Dispose
 * releases the native object only while this wrapper still owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Dgn.TG_Db;

/// <summary>
/// Native virtual calls reach a managed subclass of this type only through the delegates registered
/// in SwigDirectorConnect; methods that no subclass overrides keep their native behaviour.
/// </summary>
public class OdDgLocalizationDataClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object typed as this class, used for every native call this class makes.
  /// Dispose sets it to IntPtr.Zero, and later calls then pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field keeps its delegate reachable for as long as this wrapper lives, because
  /// native code keeps only a function pointer and the garbage collector must not reclaim a
  /// delegate native code may still call. A field stays null when its method is not overridden, and
  /// null is what gets registered for that slot.
  /// </summary>
  private SwigDelegateOdDgLocalizationDataClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgLocalizationDataClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgLocalizationDataClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgLocalizationDataClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgLocalizationDataClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgLocalizationDataClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgLocalizationDataClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgLocalizationDataClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgLocalizationDataClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgLocalizationDataClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgLocalizationDataClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgLocalizationDataClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgLocalizationDataClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgLocalizationDataClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgLocalizationDataClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgLocalizationDataClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgLocalizationDataClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgLocalizationDataClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgLocalizationDataClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgLocalizationDataClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgLocalizationDataClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgLocalizationDataClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgLocalizationDataClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgLocalizationDataClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgLocalizationDataClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgLocalizationDataClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgLocalizationDataClassInstance_26 swigDelegate26;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer converted by the native upcast function, while swigCPtr
  /// keeps the unconverted pointer, so base and derived native calls each get the pointer typed for
  /// their own class.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgLocalizationDataClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a HandleRef carrying IntPtr.Zero for a null wrapper, so callers can pass null through
  /// to native code as a null pointer instead of failing on a member access.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgLocalizationDataClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so that two threads disposing at once cannot both delete
  /// the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already ran, so repeated calls skip the native
      // delete and only reach base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete, so even a re-entrant Dispose cannot
          // delete the native object a second time. When the wrapper never owned the object, only
          // the pointer is dropped and the native object survives.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgLocalizationDataClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always runs, even when this class had nothing left to release, so the base wrapper can
      // clean up its own pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic object to this type on the native side; the native cast call decides
  /// whether the conversion succeeds. A null pObj is passed on as a zero pointer through
  /// OdRxObject.getCPtr.
  /// </summary>
  public static OdDgLocalizationDataClassInstance cast(OdRxObject pObj) {
    OdDgLocalizationDataClassInstance ret = Helpers.GetRXObject<OdDgLocalizationDataClassInstance>(TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // An exception raised inside the native call is only recorded there; this check turns it into
    // a managed throw and discards the result computed above. The same check follows every native
    // call in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: returns the runtime class description for this type without needing an instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a derived class overrides isA, the explicit native entry point runs the native
    // implementation directly. The virtual entry would dispatch back through the director to the
    // managed override, so an override calling base.isA() would recurse. queryX below follows the
    // same rule.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_isASwigExplicitOdDgLocalizationDataClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass is converted to its native pointer, and a null one becomes a zero pointer,
  /// before either native entry is chosen.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_queryXSwigExplicitOdDgLocalizationDataClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it. Unlike desc, isA and queryX, it passes true as the
  /// second argument to Helpers.GetRXObject, as cast does.
  /// </summary>
  public static OdDgLocalizationDataClassInstance createObject() {
    OdDgLocalizationDataClassInstance ret = Helpers.GetRXObject<OdDgLocalizationDataClassInstance>(TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the key string straight from the native object; the value lives natively and is not
  /// cached in this wrapper.
  /// </summary>
  public virtual string getKey() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_getKey(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the key on the native object. A later getKey call reads it back from there, and a
  /// managed override of getKey changes what native callers see once the director is connected.
  /// </summary>
  public virtual void setKey(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_setKey(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getValue() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_getValue(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setValue(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_setValue(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter and setter for the native boolean flag; like key and value, each call goes to the
  /// native object.
  /// </summary>
  public virtual bool getIsGUIDFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_getIsGUIDFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIsGUIDFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_setIsGUIDFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: every call wraps a fresh native result in a new OdDgECClassReference, so two calls
  /// yield two separate wrappers.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer instead of a wrapper, so it can be called before any wrapper for
  /// that object exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds delegates only for virtual methods a derived class overrides, then registers all 27
  /// slots with the native object in one call. Slot n pairs swigDelegateN with swigMethodTypesN and
  /// SwigDelegateOdDgLocalizationDataClassInstance_N. Example: a subclass overriding only getKey
  /// gives swigDelegate21 a value and leaves the other 26 slots null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)){
      swigDelegate0 = new SwigDelegateOdDgLocalizationDataClassInstance_0(SwigDirectorMethodqueryX);
    }
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)){
      swigDelegate1 = new SwigDelegateOdDgLocalizationDataClassInstance_1(SwigDirectorMethodisA);
    }
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2)){
      swigDelegate2 = new SwigDelegateOdDgLocalizationDataClassInstance_2(SwigDirectorMethodclone);
    }
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3)){
      swigDelegate3 = new SwigDelegateOdDgLocalizationDataClassInstance_3(SwigDirectorMethodcopyFrom);
    }
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4)){
      swigDelegate4 = new SwigDelegateOdDgLocalizationDataClassInstance_4(SwigDirectorMethodgetName);
    }
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5)){
      swigDelegate5 = new SwigDelegateOdDgLocalizationDataClassInstance_5(SwigDirectorMethodgetClassName);
    }
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6)){
      swigDelegate6 = new SwigDelegateOdDgLocalizationDataClassInstance_6(SwigDirectorMethodgetSchemaName);
    }
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7)){
      swigDelegate7 = new SwigDelegateOdDgLocalizationDataClassInstance_7(SwigDirectorMethodgetLocalIndex);
    }
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8)){
      swigDelegate8 = new SwigDelegateOdDgLocalizationDataClassInstance_8(SwigDirectorMethodsetLocalIndex);
    }
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9)){
      swigDelegate9 = new SwigDelegateOdDgLocalizationDataClassInstance_9(SwigDirectorMethodisDefault);
    }
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10)){
      swigDelegate10 = new SwigDelegateOdDgLocalizationDataClassInstance_10(SwigDirectorMethodgetECClassReference);
    }
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11)){
      swigDelegate11 = new SwigDelegateOdDgLocalizationDataClassInstance_11(SwigDirectorMethodgetECSchemaId);
    }
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12)){
      swigDelegate12 = new SwigDelegateOdDgLocalizationDataClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    }
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13)){
      swigDelegate13 = new SwigDelegateOdDgLocalizationDataClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    }
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14)){
      // getPropertyInstance has two overloads. swigMethodTypes14 (uint) and swigMethodTypes15
      // (string) let reflection check each one separately, so overriding only the index form fills
      // slot 14 and leaves slot 15 null. setPropertyInstance and deletePropertyInstance are split
      // the same way below.
      swigDelegate14 = new SwigDelegateOdDgLocalizationDataClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15)){
      swigDelegate15 = new SwigDelegateOdDgLocalizationDataClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16)){
      swigDelegate16 = new SwigDelegateOdDgLocalizationDataClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17)){
      swigDelegate17 = new SwigDelegateOdDgLocalizationDataClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18)){
      swigDelegate18 = new SwigDelegateOdDgLocalizationDataClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19)){
      swigDelegate19 = new SwigDelegateOdDgLocalizationDataClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20)){
      swigDelegate20 = new SwigDelegateOdDgLocalizationDataClassInstance_20(SwigDirectorMethodisEqualTo);
    }
    if (SwigDerivedClassHasMethod("getKey", swigMethodTypes21)){
      swigDelegate21 = new SwigDelegateOdDgLocalizationDataClassInstance_21(SwigDirectorMethodgetKey);
    }
    if (SwigDerivedClassHasMethod("setKey", swigMethodTypes22)){
      swigDelegate22 = new SwigDelegateOdDgLocalizationDataClassInstance_22(SwigDirectorMethodsetKey);
    }
    if (SwigDerivedClassHasMethod("getValue", swigMethodTypes23)){
      swigDelegate23 = new SwigDelegateOdDgLocalizationDataClassInstance_23(SwigDirectorMethodgetValue);
    }
    if (SwigDerivedClassHasMethod("setValue", swigMethodTypes24)){
      swigDelegate24 = new SwigDelegateOdDgLocalizationDataClassInstance_24(SwigDirectorMethodsetValue);
    }
    if (SwigDerivedClassHasMethod("getIsGUIDFlag", swigMethodTypes25)){
      swigDelegate25 = new SwigDelegateOdDgLocalizationDataClassInstance_25(SwigDirectorMethodgetIsGUIDFlag);
    }
    if (SwigDerivedClassHasMethod("setIsGUIDFlag", swigMethodTypes26)){
      swigDelegate26 = new SwigDelegateOdDgLocalizationDataClassInstance_26(SwigDirectorMethodsetIsGUIDFlag);
    }
    // The argument order must match slot numbers 0 to 26 exactly, because the native side tells
    // the callbacks apart only by their position.
    TG_Db_GlobalsPINVOKE.OdDgLocalizationDataClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  /// <summary>
  /// Returns true only when the method with this exact name and parameter list is declared in a
  /// strict subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are searched on the runtime type, with the exact
    // types given, so the overload is chosen by parameters rather than by name alone.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so a method declared here or in a base class
    // counts as not overridden. Example: for a derived class MyData overriding setValue,
    // DeclaringType is MyData and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgLocalizationDataClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code through swigDelegate0: it wraps the incoming pointer, runs the managed
  /// queryX (possibly the override) and hands back the native pointer of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The incoming native class pointer is wrapped for the managed override; a null result from
    // queryX reaches native code as a zero pointer through getCPtr.
    OdRxClass protocolClass_in = Helpers.GetRXObject<OdRxClass>(protocolClass, false, false);
    return OdRxObject.getCPtr(queryX(protocolClass_in)).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void callbacks cannot let a managed exception cross into native code, so each caught exception
  /// is passed to a TG_Db_Globals helper that reports it natively, and the method then returns
  /// normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      OdRxObject pSource_in = Helpers.GetRXObject<OdRxObject>(pSource, false, false);
      copyFrom(pSource_in);
      return;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any other managed exception is reported to native code only as its ToString text, so its
      // type is lost on the native side.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Strings returned to native code are marshalled as null-terminated UTF-16 (LPWStr); this holds
  /// for every string callback and delegate here.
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

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
      return;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Pointer-returning callbacks run inside a lambda. After the error is reported natively the
  /// exception is rethrown, because the lambda must either return a HandleRef or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    System.Func<HandleRef> call = () => {
      try {
        OdDgECClassReference ret = getECClassReference();
        return OdDgECClassReference.getCPtr(ret);
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    };
    // Only the raw handle of the returned wrapper is passed to native code; a null wrapper gives
    // IntPtr.Zero through getCPtr.
    return call().Handle;
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The incoming pointer is wrapped in a new OdDgECPropertyInstance with false as its second
  /// argument, and the managed addPropertyInstance decides the bool returned to native code.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    OdDgECPropertyInstance pAttribute_in = new OdDgECPropertyInstance(pAttribute, false);
    return addPropertyInstance(pAttribute_in);
  }

  /// <summary>
  /// Index form: uIndex comes straight from native code unchanged, and any range check is left to
  /// the managed getPropertyInstance.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    System.Func<HandleRef> call = () => {
      try {
        OdDgECPropertyInstance ret = getPropertyInstance(uIndex);
        return OdDgECPropertyInstance.getCPtr(ret);
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    };
    return call().Handle;
  }

  /// <summary>
  /// Name form: the native wide string arrives as a managed string and selects the string overload
  /// of getPropertyInstance.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    System.Func<HandleRef> call = () => {
      try {
        OdDgECPropertyInstance ret = getPropertyInstance(strPropertyName);
        return OdDgECPropertyInstance.getCPtr(ret);
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    };
    return call().Handle;
  }

  /// <summary>
  /// Both setPropertyInstance callbacks wrap the incoming pointer the same way; they differ only in
  /// whether a uint index comes first.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    OdDgECPropertyInstance pPropertyInstance_in = new OdDgECPropertyInstance(pPropertyInstance, false);
    return setPropertyInstance(pPropertyInstance_in);
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    OdDgECPropertyInstance pPropertyInstance_in = new OdDgECPropertyInstance(pPropertyInstance, false);
    return setPropertyInstance(uIndex, pPropertyInstance_in);
  }

  /// <summary>
  /// deletePropertyInstance callbacks for the name form (slot 18) and the index form (slot 19);
  /// each passes through the bool result.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other pointer callbacks, this one passes true as the second argument to
  /// Helpers.GetRXObject when wrapping the object to compare.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    OdDgECCustomClassInstance pObj_in = Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false);
    return isEqualTo(pObj_in);
  }

  /// <summary>
  /// The key, value and flag callbacks (slots 21 to 26) forward to the virtual accessors, so
  /// overrides of getKey, setKey and the rest take effect for native callers.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetKey() {
    return getKey();
  }

  /// <summary>
  /// setKey and setValue receive a native wide string and report any failure through the same error
  /// path as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetKey([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setKey(strValue);
      return;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetValue() {
    return getValue();
  }

  private void SwigDirectorMethodsetValue([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setValue(strValue);
      return;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flag getter returns the managed bool directly; the flag setter below handles errors like
  /// the other void callbacks.
  /// </summary>
  private bool SwigDirectorMethodgetIsGUIDFlag() {
    return getIsGUIDFlag();
  }

  /// <summary>
  /// Any exception from an overridden setIsGUIDFlag is reported to native code rather than thrown
  /// into it.
  /// </summary>
  private void SwigDirectorMethodsetIsGUIDFlag(bool bValue) {
    try {
      setIsGUIDFlag(bValue);
      return;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// These delegate types fix the native calling signature of each slot. Their parameter and return
  /// types must match the director methods assigned to them in SwigDirectorConnect and what the
  /// native side expects at that position.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgLocalizationDataClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgLocalizationDataClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgLocalizationDataClassInstance_2();
  public delegate void SwigDelegateOdDgLocalizationDataClassInstance_3(IntPtr pSource);
  /// <summary>
  /// The return marshalling attribute makes delegates 4, 5, 6, 21 and 23 hand native code a wide
  /// string rather than a managed reference.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLocalizationDataClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLocalizationDataClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLocalizationDataClassInstance_6();
  public delegate int SwigDelegateOdDgLocalizationDataClassInstance_7();
  public delegate void SwigDelegateOdDgLocalizationDataClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgLocalizationDataClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgLocalizationDataClassInstance_10();
  public delegate ulong SwigDelegateOdDgLocalizationDataClassInstance_11();
  public delegate uint SwigDelegateOdDgLocalizationDataClassInstance_12();
  public delegate bool SwigDelegateOdDgLocalizationDataClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgLocalizationDataClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgLocalizationDataClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgLocalizationDataClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgLocalizationDataClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgLocalizationDataClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgLocalizationDataClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgLocalizationDataClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLocalizationDataClassInstance_21();
  public delegate void SwigDelegateOdDgLocalizationDataClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLocalizationDataClassInstance_23();
  public delegate void SwigDelegateOdDgLocalizationDataClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate bool SwigDelegateOdDgLocalizationDataClassInstance_25();
  public delegate void SwigDelegateOdDgLocalizationDataClassInstance_26(bool bValue);

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod. Index n belongs to slot n, and a
  /// wrong type list would make an override go undetected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload, so isA is not confused with a
  /// same-named method that takes arguments.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdRxObject) };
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
  /// <summary>
  /// Types 14 and 15 keep the two getPropertyInstance overloads apart, as do 16/17 and 18/19 for
  /// the set and delete overloads.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Order matters: (uint, OdDgECPropertyInstance) matches only the index-first setPropertyInstance
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{  };
  /// <summary>
  /// Slot 26 matches setIsGUIDFlag(bool), the last entry passed to director_connect.
  /// </summary>
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(bool) };
}

} // namespace QUALENIX.Dgn.TG_Db
