/*
 * Wraps a native sorting-options class instance so managed code can read and set its sorting type,
 * direction and property name, and lets a managed subclass override its virtual methods so that
 * native callers reach the override. Each public method passes the stored native pointer to a
 * TG_Db_GlobalsPINVOKE entry point, then rethrows any native error left pending before it returns.
 * Disposal deletes the native object only while this wrapper owns it. For overrides,
 * SwigDirectorConnect uses reflection to find which of 27 virtual methods a subclass declares,
 * wraps only those in delegates, and hands all 27 slots to native code. Native code then calls
 * back through private methods that turn raw pointers into wrappers and managed exceptions into
 * native errors.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {

/// <summary>
/// Holds two views of one native object: the base class is built from the upcast pointer, and
/// swigCPtr keeps the pointer as passed in, which every method of this class hands to its native
/// entry points.
/// </summary>
public class OdDgInstanceSortingOptionsClassInstance : OdDgECClassInstance {
  /// <summary>
  /// This class's own native pointer; it is set to zero once Dispose has run, so getCPtr returns a
  /// zero handle after that.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Takes a raw native pointer and whether this wrapper owns it. The pointer goes through
  /// OdDgInstanceSortingOptionsClassInstance_SWIGUpcast before it reaches the base constructor,
  /// since the base class expects a pointer of its own type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgInstanceSortingOptionsClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable until a native
    // call that receives swigCPtr has returned.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it can accept null: a null wrapper maps to a HandleRef with IntPtr.Zero, which
  /// native entry points receive as a null pointer. Otherwise it returns the stored handle, which
  /// is also zero if the object was disposed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgInstanceSortingOptionsClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so that two concurrent calls cannot both delete. The ownership flag is
  /// cleared before the native delete, and the handle is reset afterwards, so a second Dispose
  /// finds the handle already zero and goes straight to base.Dispose. A non-owning wrapper only
  /// forgets its pointer. base.Dispose runs in every case, so the base class can release its own
  /// view.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgInstanceSortingOptionsClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast any OdRxObject to this type and wraps the result through
  /// Helpers.GetRXObject. A null pObj is passed on as whatever OdRxObject.getCPtr yields for null,
  /// and native code decides the result for an object of another type.
  /// </summary>
  public static OdDgInstanceSortingOptionsClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgInstanceSortingOptionsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgInstanceSortingOptionsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // After each native call the pending-exception slot is checked, so an error raised inside the
    // native call surfaces here as a managed exception and the computed ret is thrown away.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of this type itself and needs no instance, whereas isA below asks
  /// a particular instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between two native entry points. When the runtime type is a subclass that declares its
  /// own isA (looked up with swigMethodTypes1, an empty parameter list), the SwigExplicit variant
  /// is called; otherwise the plain one is called. Either result is wrapped as an OdRxClass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_isASwigExplicitOdDgInstanceSortingOptionsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same two-way choice as isA, keyed on whether a subclass declares queryX(OdRxClass).
  /// protocolClass is passed through OdRxClass.getCPtr, so a null argument is not rejected on the
  /// managed side.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_queryXSwigExplicitOdDgInstanceSortingOptionsClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it through Helpers.GetRXObject, passing the same two
  /// flags that cast passes.
  /// </summary>
  public static OdDgInstanceSortingOptionsClassInstance createObject() {
    OdDgInstanceSortingOptionsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgInstanceSortingOptionsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native value arrives as an int and is cast to the enum. C# enum casts do no range check,
  /// so a native value with no named member comes through as an unnamed enum value rather than as
  /// an error.
  /// </summary>
  public virtual OdDgInstanceSortingOptionsClassInstance_OdDgInstanceSortingOptionsSortingType getSortingType() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_getSortingType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgInstanceSortingOptionsClassInstance_OdDgInstanceSortingOptionsSortingType)ret;
  }

  /// <summary>
  /// The enum is sent as its underlying int with no managed-side check, so a value such as 99 cast
  /// into the enum reaches native code unchanged; native code decides whether it is accepted.
  /// </summary>
  public virtual void setSortingType(OdDgInstanceSortingOptionsClassInstance_OdDgInstanceSortingOptionsSortingType iValue) {
    TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_setSortingType(swigCPtr, (int)iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same unchecked int-to-enum conversion as getSortingType, here for the direction enum.
  /// </summary>
  public virtual OdDgInstanceSortingOptionsClassInstance_OdDgInstanceSortingOptionsSortingDirection getSortingDirection() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_getSortingDirection(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgInstanceSortingOptionsClassInstance_OdDgInstanceSortingOptionsSortingDirection)ret;
  }

  /// <summary>
  /// Sends the direction as its underlying int, unchecked, as setSortingType does.
  /// </summary>
  public virtual void setSortingDirection(OdDgInstanceSortingOptionsClassInstance_OdDgInstanceSortingOptionsSortingDirection iValue) {
    TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_setSortingDirection(swigCPtr, (int)iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the sorting property string from the native object; the conversion to a managed string
  /// is defined by the PINVOKE declaration.
  /// </summary>
  public virtual string getSortingProperty() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_getSortingProperty(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is passed on without a managed check, so native code decides what a null or empty
  /// value means.
  /// </summary>
  public virtual void setSortingProperty(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_setSortingProperty(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static. It wraps the returned pointer in a new OdDgECClassReference with true as the second
  /// argument, the position where this class's own constructor takes cMemoryOwn; the director
  /// callbacks pass false in that position.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a bare IntPtr rather than on a wrapper, so the caller supplies the pointer directly
  /// and nothing here checks it for zero.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each overridable method, this asks SwigDerivedClassHasMethod whether the runtime type
  /// declares its own override, and only then stores a delegate to the matching private callback;
  /// slots for methods that are not overridden stay null. All 27 fields are then passed to
  /// director_connect in index order, so delegate n must line up with slot n. Keeping the delegates
  /// in instance fields keeps them reachable for the garbage collector while this wrapper lives.
  /// Example: a subclass that overrides only getSortingType fills swigDelegate21 and leaves the
  /// other 26 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance overloads are told apart only by their type arrays:
    // swigMethodTypes14 is (uint) and swigMethodTypes15 is (string), so overriding one overload
    // connects only its own slot. setPropertyInstance (16/17) and deletePropertyInstance (18/19)
    // are split the same way.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getSortingType", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_21(SwigDirectorMethodgetSortingType);
    if (SwigDerivedClassHasMethod("setSortingType", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_22(SwigDirectorMethodsetSortingType);
    if (SwigDerivedClassHasMethod("getSortingDirection", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_23(SwigDirectorMethodgetSortingDirection);
    if (SwigDerivedClassHasMethod("setSortingDirection", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_24(SwigDirectorMethodsetSortingDirection);
    if (SwigDerivedClassHasMethod("getSortingProperty", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_25(SwigDirectorMethodgetSortingProperty);
    if (SwigDerivedClassHasMethod("setSortingProperty", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgInstanceSortingOptionsClassInstance_26(SwigDirectorMethodsetSortingProperty);
    TG_Db_GlobalsPINVOKE.OdDgInstanceSortingOptionsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact parameter types, public or non-public,
  /// instance only. GetMethod returns the most derived declaration, so DeclaringType is the class
  /// that last declared or overrode the method. IsSubclassOf is false for this class itself and for
  /// its bases, so the result is true only when a strict subclass declares the method. For example,
  /// it is false on a plain instance of this class, and false for getName when no subclass
  /// overrides it.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgInstanceSortingOptionsClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native queryX calls land here. The raw protocolClass pointer is wrapped as an OdRxClass, the
  /// virtual queryX dispatches to the subclass override, and the result is returned as a raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the descriptor that the overriding isA produced.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the object that the overriding clone produced; no exception
  /// translation happens here.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Managed exceptions from the override are translated instead of being left to cross into native
  /// code. The catches are tried top to bottom: the three Od* types go to throw_native_OdError, and
  /// anything else is reported by its ToString text through throw_native_exception_string. No
  /// rethrow follows, since this callback returns nothing.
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

  /// <summary>
  /// String results go back to native code marshalled as LPWStr, a null-terminated UTF-16 string.
  /// These string callbacks have no try block, so exceptions from getName, getClassName or
  /// getSchemaName overrides are not translated here.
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
  /// Passes the override's int straight through, with no exception translation.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same ordered exception translation as the copyFrom callback, with no rethrow.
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
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's result directly; exceptions are not translated.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Because this callback must return a pointer, each catch rethrows e after reporting the error
  /// to native code, which gives every path an end without a value. On success the raw handle of
  /// the OdDgECClassReference the override produced is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return (System.Runtime.InteropServices.HandleRef.ToIntPtr(OdDgECClassReference.getCPtr(getECClassReference())));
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

  /// <summary>
  /// Passes the 64-bit id from the override straight through.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Passes the unsigned count from the override straight through.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the native pointer in a new OdDgECPropertyInstance with false as its second argument,
  /// the position of cMemoryOwn in this class's own constructor, then returns the override's
  /// result.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Uses the same report-then-rethrow pattern as the getECClassReference callback, for the index
  /// overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return (System.Runtime.InteropServices.HandleRef.ToIntPtr(OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex))));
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

  /// <summary>
  /// The name-based overload: strPropertyName arrives marshalled as LPWStr, and errors are reported
  /// and then rethrown as in the index overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return (System.Runtime.InteropServices.HandleRef.ToIntPtr(OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName))));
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

  /// <summary>
  /// Wraps the incoming pointer the same way as the addPropertyInstance callback before calling the
  /// one-argument override.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Passes the index as received and wraps the pointer as above, matching swigMethodTypes17 (uint,
  /// OdDgECPropertyInstance).
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The name-based delete overload; the string arrives as LPWStr.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// The index-based delete overload; the index is passed unchanged.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The pointer is wrapped as an OdDgECCustomClassInstance, the parameter type recorded in
  /// swigMethodTypes20.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Returns the override's enum as its underlying int for native code.
  /// </summary>
  private int SwigDirectorMethodgetSortingType() {
    return (int)getSortingType();
  }

  /// <summary>
  /// The int from native code is cast to the enum without a range check, then exceptions from the
  /// override are translated as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetSortingType(int iValue) {
    try {
      setSortingType((OdDgInstanceSortingOptionsClassInstance_OdDgInstanceSortingOptionsSortingType)iValue);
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
  /// Returns the override's direction enum as an int.
  /// </summary>
  private int SwigDirectorMethodgetSortingDirection() {
    return (int)getSortingDirection();
  }

  /// <summary>
  /// Casts the native int to the direction enum unchecked and translates exceptions, with no
  /// rethrow.
  /// </summary>
  private void SwigDirectorMethodsetSortingDirection(int iValue) {
    try {
      setSortingDirection((OdDgInstanceSortingOptionsClassInstance_OdDgInstanceSortingOptionsSortingDirection)iValue);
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
  /// Returns the override's string marshalled as LPWStr.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSortingProperty() {
    return getSortingProperty();
  }

  /// <summary>
  /// The incoming LPWStr string is passed to the override, and exceptions are translated without a
  /// rethrow.
  /// </summary>
  private void SwigDirectorMethodsetSortingProperty([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setSortingProperty(strValue);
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
  /// Delegate n matches the parameter list in swigMethodTypes n and the private callback wired to
  /// it in SwigDirectorConnect. Changing one of these means changing the others and the argument
  /// order of director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgInstanceSortingOptionsClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgInstanceSortingOptionsClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgInstanceSortingOptionsClassInstance_2();
  public delegate void SwigDelegateOdDgInstanceSortingOptionsClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgInstanceSortingOptionsClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgInstanceSortingOptionsClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgInstanceSortingOptionsClassInstance_6();
  public delegate int SwigDelegateOdDgInstanceSortingOptionsClassInstance_7();
  public delegate void SwigDelegateOdDgInstanceSortingOptionsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgInstanceSortingOptionsClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgInstanceSortingOptionsClassInstance_10();
  public delegate ulong SwigDelegateOdDgInstanceSortingOptionsClassInstance_11();
  public delegate uint SwigDelegateOdDgInstanceSortingOptionsClassInstance_12();
  public delegate bool SwigDelegateOdDgInstanceSortingOptionsClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgInstanceSortingOptionsClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgInstanceSortingOptionsClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgInstanceSortingOptionsClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgInstanceSortingOptionsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgInstanceSortingOptionsClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgInstanceSortingOptionsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgInstanceSortingOptionsClassInstance_20(IntPtr pObj);
  public delegate int SwigDelegateOdDgInstanceSortingOptionsClassInstance_21();
  public delegate void SwigDelegateOdDgInstanceSortingOptionsClassInstance_22(int iValue);
  public delegate int SwigDelegateOdDgInstanceSortingOptionsClassInstance_23();
  public delegate void SwigDelegateOdDgInstanceSortingOptionsClassInstance_24(int iValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgInstanceSortingOptionsClassInstance_25();
  public delegate void SwigDelegateOdDgInstanceSortingOptionsClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// Each field stays null unless SwigDirectorConnect found an override for its method.
  /// </summary>
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgInstanceSortingOptionsClassInstance_26 swigDelegate26;

  /// <summary>
  /// Static and shared by all instances. Each array lists the exact parameter types used for the
  /// reflection lookup; enum parameters use the enum types rather than int, because the overrides
  /// are declared with the enums.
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
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(OdDgInstanceSortingOptionsClassInstance_OdDgInstanceSortingOptionsSortingType) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(OdDgInstanceSortingOptionsClassInstance_OdDgInstanceSortingOptionsSortingDirection) };
  private static Type[] swigMethodTypes25 = new Type[]{  };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(string) };
  private object locker = new object();
}

}
