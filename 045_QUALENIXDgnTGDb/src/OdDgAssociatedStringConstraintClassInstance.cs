/*
 * Wraps a native associated-string constraint class instance in a managed object, so .NET code can
 * create one, cast to it, read and write its associated string, and override its virtual methods.
 * Most public methods pass the stored native handle to a static P/Invoke entry point on
 * TG_Db_GlobalsPINVOKE, then rethrow any exception the native side left pending. For the reverse
 * direction, SwigDirectorConnect uses reflection to find which virtual methods a subclass
 * overrides and registers one delegate per overridden method with the native object. Dispose
 * releases the native object only when this wrapper owns it, and then zeroes the handle.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Each numbered delegate type, delegate field and swigMethodTypes array shares one index, from 0
/// (queryX) to 22 (setAssociatedStringProperty), and SwigDirectorConnect pairs them by that index.
/// </summary>
public class OdDgAssociatedStringConstraintClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer to this exact class, kept apart from the upcast pointer handed to the base
  /// constructor; it becomes IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates registered with native code are held in fields so they stay reachable for
  /// as long as this wrapper lives; an entry stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgAssociatedStringConstraintClassInstance_22 swigDelegate22;

  private object locker=new object(); 
  /// <summary>
  /// Takes an existing native pointer: the base class gets the pointer converted by the upcast
  /// entry point, while this class keeps the raw one. cMemoryOwn tells Dispose whether to delete
  /// the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgAssociatedStringConstraintClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgAssociatedStringConstraintClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgAssociatedStringConstraintClassInstance obj) {
    // A null wrapper maps to a zero handle, so static callers can pass null through to native
    // calls without a check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so two concurrent Dispose calls cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already released, so a second Dispose skips the delete
      // and only calls the base class.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so even a re-entrant call cannot free
          // the same native object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgAssociatedStringConstraintClassInstance(swigCPtr);
        }
        // Zeroing the handle makes any later getCPtr on this wrapper yield IntPtr.Zero instead of
        // a freed pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including repeat calls, so the base class always gets its own chance
      // to clean up.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this class and wraps the result; a null pObj is sent as a
  /// zero pointer through OdRxObject.getCPtr.
  /// </summary>
  public static OdDgAssociatedStringConstraintClassInstance cast(OdRxObject pObj) {
    OdDgAssociatedStringConstraintClassInstance ret = Helpers.GetRXObject<OdDgAssociatedStringConstraintClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAssociatedStringConstraintClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw across the P/Invoke boundary, so it records an exception as
    // pending; this check rethrows it here, after the call returns. The same pattern follows every
    // native call in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor, fetched from native code without an instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgAssociatedStringConstraintClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The same reflection test as the director hookup picks the entry point. If a subclass overrides
  /// isA, the SwigExplicit entry is called; otherwise the plain virtual one is.
  /// </summary>
  public override OdRxClass isA() {
    // Example: for an object whose runtime type is exactly this class, SwigDerivedClassHasMethod
    // returns false and the plain native isA is called.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgAssociatedStringConstraintClassInstance_isASwigExplicitOdDgAssociatedStringConstraintClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgAssociatedStringConstraintClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks its native entry point the same way as isA, using swigMethodTypes0 so only an override
  /// taking one OdRxClass counts.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgAssociatedStringConstraintClassInstance_queryXSwigExplicitOdDgAssociatedStringConstraintClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgAssociatedStringConstraintClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it with the same flags as cast.
  /// </summary>
  public static OdDgAssociatedStringConstraintClassInstance createObject() {
    OdDgAssociatedStringConstraintClassInstance ret = Helpers.GetRXObject<OdDgAssociatedStringConstraintClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAssociatedStringConstraintClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so a subclass can override it; native code reaches such an override through delegate
  /// 21.
  /// </summary>
  public virtual string getAssociatedStringProperty() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAssociatedStringConstraintClassInstance_getAssociatedStringProperty(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// strValue is passed straight to native code, with no check for null or empty in managed code.
  /// </summary>
  public virtual void setAssociatedStringProperty(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAssociatedStringConstraintClassInstance_setAssociatedStringProperty(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native pointer in a new OdDgECClassReference, passing true in the position
  /// this class's constructor uses for memory ownership.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgAssociatedStringConstraintClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called before any managed object exists
  /// for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAssociatedStringConstraintClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual method a subclass overrides, then hands all 23 slots
  /// to native code in index order; null slots are left to the native implementation.
  /// </summary>
  private void SwigDirectorConnect() {
    // The Type array narrows the lookup to one overload, which matters for the paired
    // getPropertyInstance, setPropertyInstance and deletePropertyInstance entries.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getAssociatedStringProperty", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_21(SwigDirectorMethodgetAssociatedStringProperty);
    if (SwigDerivedClassHasMethod("setAssociatedStringProperty", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgAssociatedStringConstraintClassInstance_22(SwigDirectorMethodsetAssociatedStringProperty);
    // Argument order must match the delegate indices 0 to 22, because native code tells the
    // callbacks apart by position.
    TG_Db_GlobalsPINVOKE.OdDgAssociatedStringConstraintClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Looks up an instance method, public or not, with exactly the given parameter types on the
  /// runtime type, and reports whether it is declared in a class derived from this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so a method declared here or in a base class
    // gives false. Example: a subclass overriding isA() yields a DeclaringType of that subclass,
    // which gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgAssociatedStringConstraintClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when it needs queryX; it wraps the raw class pointer, calls the virtual
  /// (possibly overridden) queryX, and returns the raw handle of the result, which is zero for
  /// null.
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
  /// A void callback reports failure by forwarding the exception to native code: OdEdEmptyInput and
  /// OdEdOtherInput are tried first, then OdError, and anything else goes as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) { 
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Strings cross the boundary as wide, null-terminated strings, and the delegate types declare
  /// the same marshalling.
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
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) { 
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The value-returning callback runs inside a Func lambda so that each catch can forward the
  /// error to native code and then rethrow.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    IntPtr __ret = (new Func<IntPtr>(() => {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        // The rethrow after forwarding gives this catch path an exit, which a lambda that must
        // return an IntPtr needs in order to compile.
        throw e;
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
    return __ret;
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native pointer is wrapped with false in the ownership position, so the managed wrapper
  /// built here does not become the owner that deletes it.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Overload taking a uint index; delegate 14 and swigMethodTypes14 select it apart from the
  /// string-name overload at index 15.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    IntPtr __ret = (new Func<IntPtr>(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
    return __ret;
  }

  /// <summary>
  /// Overload selected by property name; the name arrives as a wide string and goes to the virtual
  /// getPropertyInstance(string).
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    IntPtr __ret = (new Func<IntPtr>(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
    return __ret;
  }

  /// <summary>
  /// Single-argument setPropertyInstance; the pointer is wrapped without ownership, as in
  /// addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Two-argument form, matched by swigMethodTypes17 (uint, OdDgECPropertyInstance); the index
  /// passes through unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Compares against another custom class instance handed over by native code.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Unlike the other wrapper conversions in the callbacks, this one passes true as the first
    // flag to GetRXObject.
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetAssociatedStringProperty() {
    return getAssociatedStringProperty();
  }

  /// <summary>
  /// Native-side writes of the associated string reach a managed override here; failures are
  /// forwarded the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetAssociatedStringProperty([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setAssociatedStringProperty(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) { 
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter signatures given to GetMethod in SwigDerivedClassHasMethod; an override whose
  /// parameters differ from its array is not detected and is not registered with native code.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdRxObject) };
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
  /// <summary>
  /// Indices 14 and 15 differ only by parameter type, uint versus string, which is how the two
  /// getPropertyInstance overloads are told apart; 18 and 19 do the same for
  /// deletePropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// The order of the types must match the parameter order of the override, since GetMethod matches
  /// types by position.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  /// <summary>
  /// Callback signatures as native code sees them: wrapper objects cross as IntPtr, and strings as
  /// wide strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgAssociatedStringConstraintClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgAssociatedStringConstraintClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgAssociatedStringConstraintClassInstance_2();
  public delegate void SwigDelegateOdDgAssociatedStringConstraintClassInstance_3(IntPtr pSource);
  /// <summary>
  /// The return marshalling here must match the attribute on SwigDirectorMethodgetName, or the
  /// string returned to native code would be read in the wrong encoding.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAssociatedStringConstraintClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAssociatedStringConstraintClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAssociatedStringConstraintClassInstance_6();
  public delegate int SwigDelegateOdDgAssociatedStringConstraintClassInstance_7();
  public delegate void SwigDelegateOdDgAssociatedStringConstraintClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgAssociatedStringConstraintClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgAssociatedStringConstraintClassInstance_10();
  public delegate ulong SwigDelegateOdDgAssociatedStringConstraintClassInstance_11();
  public delegate uint SwigDelegateOdDgAssociatedStringConstraintClassInstance_12();
  public delegate bool SwigDelegateOdDgAssociatedStringConstraintClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgAssociatedStringConstraintClassInstance_14(uint uIndex);
  /// <summary>
  /// The string-name overload of getPropertyInstance; its uint counterpart is delegate 14.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgAssociatedStringConstraintClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgAssociatedStringConstraintClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgAssociatedStringConstraintClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgAssociatedStringConstraintClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgAssociatedStringConstraintClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgAssociatedStringConstraintClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAssociatedStringConstraintClassInstance_21();
  /// <summary>
  /// The last slot, index 22, matching swigMethodTypes22 and the final argument to
  /// director_connect.
  /// </summary>
  public delegate void SwigDelegateOdDgAssociatedStringConstraintClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);

}

}
