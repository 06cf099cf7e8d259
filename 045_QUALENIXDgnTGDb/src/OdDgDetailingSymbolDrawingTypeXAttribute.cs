/*
 * Wraps a native drawing-type extended attribute so managed code can create it, read and set its
 * drawing-type string, and let managed subclasses override its virtual members. Each public call
 * passes swigCPtr to a TG_Db_GlobalsPINVOKE entry point and then rethrows any exception the native
 * side left pending. At construction, reflection finds which of eleven members a subclass
 * redeclares, and those are wrapped in delegates and handed to the native object. The native side
 * then calls back through the SwigDirectorMethod bridges, which turn raw pointers into wrappers on
 * the way in and managed exceptions into native errors on the way out. Dispose clears swigCPtr,
 * after deleting the native object if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {
public class OdDgDetailingSymbolDrawingTypeXAttribute : OdDgXAttribute {
  /// <summary>
  /// Raw handle to this wrapper's native instance. HandleRef keeps the wrapper reachable for the
  /// length of each native call. After Dispose it holds IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// SwigDirectorConnect fills these slots and passes them to native code. Keeping them in fields
  /// stops the garbage collector from reclaiming a delegate that native code can still invoke. A
  /// slot stays null when the subclass does not override that member, and null is what native
  /// receives for it.
  /// </summary>
  private SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_0 swigDelegate0;
  private SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_1 swigDelegate1;
  private SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_2 swigDelegate2;
  private SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_3 swigDelegate3;
  private SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_4 swigDelegate4;
  private SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_5 swigDelegate5;
  private SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_6 swigDelegate6;
  private SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_7 swigDelegate7;
  private SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_8 swigDelegate8;
  private SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_9 swigDelegate9;
  private SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_10 swigDelegate10;
  public const int kType = 1459617809;
  private object locker = new Object();

  /// <summary>
  /// The base class receives the pointer after the upcast call, so it holds the pointer as its own
  /// type, while swigCPtr keeps the pointer exactly as passed. cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDetailingSymbolDrawingTypeXAttribute(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDrawingTypeXAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDetailingSymbolDrawingTypeXAttribute obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of the
    // call throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises disposal. The native delete runs only while the handle is non-zero and
  /// this wrapper owns the memory. The handle is cleared even when it is not owned, so a second
  /// call does nothing, and base.Dispose runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so anything that runs afterward reads
          // it as false, base.Dispose included.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDetailingSymbolDrawingTypeXAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDgDetailingSymbolDrawingTypeXAttribute cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgDetailingSymbolDrawingTypeXAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolDrawingTypeXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDrawingTypeXAttribute_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code records an error rather than throwing across the boundary. This check raises it
    // as a managed exception, and ret is then discarded. Every forwarding method here repeats this
    // step.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the class descriptor for this type itself, as opposed to isA, which reports the
    // runtime class of an instance.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDrawingTypeXAttribute_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry point runs the native class's own
    // implementation. Without it, the native virtual call could route back through delegate1 into
    // the managed override. Without an override, the ordinary virtual entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDrawingTypeXAttribute_isASwigExplicitOdDgDetailingSymbolDrawingTypeXAttribute(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDrawingTypeXAttribute_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same explicit-or-virtual choice as isA, keyed on swigMethodTypes0. protocolClass is
    // passed as its raw handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDrawingTypeXAttribute_queryXSwigExplicitOdDgDetailingSymbolDrawingTypeXAttribute(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDrawingTypeXAttribute_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgDetailingSymbolDrawingTypeXAttribute createObject() {
    // Unlike desc and isA, the result here is wrapped with true as the second argument, which
    // matches cast.
    OdDgDetailingSymbolDrawingTypeXAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolDrawingTypeXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDrawingTypeXAttribute_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A subclass override of this method is reached from native code through delegate9, which
  /// marshals the result as a wide string.
  /// </summary>
  public virtual string getDrawingType() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDrawingTypeXAttribute_getDrawingType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDrawingType(string strDrawingType) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDrawingTypeXAttribute_setDrawingType(swigCPtr, strDrawingType);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native class behind a pointer
  /// before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDrawingTypeXAttribute_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The steps run in this order. The native object is created with ownership, and any native error
  /// is raised before the overrides are connected. The delegates are then handed to DelegateHolder,
  /// and finally GetCurrentTransaction is called and its result discarded.
  /// </summary>
  public OdDgDetailingSymbolDrawingTypeXAttribute() : this(TG_Db_GlobalsPINVOKE.new_OdDgDetailingSymbolDrawingTypeXAttribute(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For example, a subclass that overrides only getDrawingType gets just swigDelegate9 set, and
  /// the native side receives ten nulls plus that one delegate. Argument order must match the
  /// delegate indices 0 to 10.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getHandlerId", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_3(SwigDirectorMethodgetHandlerId);
    if (SwigDerivedClassHasMethod("getXAttrId", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_4(SwigDirectorMethodgetXAttrId);
    if (SwigDerivedClassHasMethod("setXAttrId", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_5(SwigDirectorMethodsetXAttrId);
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_6(SwigDirectorMethodreadData__SWIG_0);
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_7(SwigDirectorMethodreadData__SWIG_1);
    if (SwigDerivedClassHasMethod("writeData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_8(SwigDirectorMethodwriteData);
    if (SwigDerivedClassHasMethod("getDrawingType", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_9(SwigDirectorMethodgetDrawingType);
    if (SwigDerivedClassHasMethod("setDrawingType", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_10(SwigDirectorMethodsetDrawingType);
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDrawingTypeXAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// The lookup matches the exact parameter types across public and non-public instance methods.
  /// The result is true only when the matching method is declared in a type derived from this
  /// class. On a plain instance of this class every check is false, because a type is not a
  /// subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDetailingSymbolDrawingTypeXAttribute));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the native protocol pointer, calls the virtual queryX so any override runs, and returns
  /// the raw handle of whatever it produces.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not cross into native code. The two input-error types and other
  /// OdError instances become native errors, and anything else becomes a native exception carrying
  /// ex.ToString(). The specific catch clauses come first so they are matched before the broader
  /// ones.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private uint SwigDirectorMethodgetHandlerId() {
    return getHandlerId();
  }

  private uint SwigDirectorMethodgetXAttrId() {
    return getXAttrId();
  }

  /// <summary>
  /// Same translation as the copyFrom bridge. The uint id passes through unchanged.
  /// </summary>
  private void SwigDirectorMethodsetXAttrId(uint xAttrId) {
    try {
      setXAttrId(xAttrId);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Serves the two-argument readData overload, keyed on swigMethodTypes6. The buffer pointer is
  /// wrapped in a new OdBinaryData, and the database pointer is wrapped with GetRXObject before the
  /// virtual call.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_0(IntPtr data, IntPtr pDb) {
    try {
      readData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDatabase>(pDb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The one-argument readData overload has its own delegate and type list (index 7), so overriding
  /// one overload does not connect the other.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_1(IntPtr data) {
    try {
      readData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// writeData receives a wrapper over the native buffer, so an override writes into that buffer.
  /// </summary>
  private void SwigDirectorMethodwriteData(IntPtr data) {
    try {
      writeData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The result is marshalled to native as a null-terminated UTF-16 string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDrawingType() {
    return getDrawingType();
  }

  /// <summary>
  /// The incoming wide string is marshalled to a managed string before the override runs. Errors
  /// are translated as in the other void bridges.
  /// </summary>
  private void SwigDirectorMethodsetDrawingType([MarshalAs(UnmanagedType.LPWStr)] string strDrawingType) {
    try {
      setDrawingType(strDrawingType);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Each signature mirrors one native callback slot using raw pointers and primitives. The numeric
  /// suffix matches the swigDelegate field, the swigMethodTypes entry and the position in
  /// director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_1();
  public delegate void SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_2(IntPtr pSource);
  public delegate uint SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_3();
  public delegate uint SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_4();
  public delegate void SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_5(uint xAttrId);
  public delegate void SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_6(IntPtr data, IntPtr pDb);
  public delegate void SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_7(IntPtr data);
  public delegate void SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_8(IntPtr data);
  /// <summary>
  /// The wide-string attributes on delegates 9 and 10 must agree with those on the bridge methods
  /// they wrap.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_9();
  public delegate void SwigDelegateOdDgDetailingSymbolDrawingTypeXAttribute_10([MarshalAs(UnmanagedType.LPWStr)] string strDrawingType);

  /// <summary>
  /// These are the exact managed parameter lists used to find overrides by reflection. Entries 6
  /// and 7 keep the two readData overloads apart, and the empty arrays match parameterless members
  /// such as isA and getDrawingType.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData), typeof(OdDgDatabase) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(string) };
}

}
