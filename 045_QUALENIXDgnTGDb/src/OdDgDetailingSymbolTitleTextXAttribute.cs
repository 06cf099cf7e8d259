/*
 * Wraps a native detailing-symbol title-text extended attribute so .NET code can create, cast,
 * query and dispose it, and lets C# subclasses override its virtual methods. Each call passes
 * swigCPtr to a native entry point and then rethrows any exception the native side left pending.
 * In the default constructor, SwigDirectorConnect checks by reflection which methods a subclass
 * overrides and registers a delegate only for those. The native side then calls back through the
 * SwigDirectorMethod* wrappers, which turn raw pointers into non-owning managed wrappers and turn
 * managed exceptions into native errors.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace QUALENIX.Dgn.TG_Db {
public class OdDgDetailingSymbolTitleTextXAttribute : OdDgXAttribute {
  /// <summary>
  /// Holds the unconverted pointer to this native object, while the base class receives the upcast
  /// pointer; it is set to a zero handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates stay null unless a subclass overrides the matching method; keeping them in
  /// fields keeps them reachable while native code holds them as callbacks.
  /// </summary>
  private SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_0 swigDelegate0;
  private SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_1 swigDelegate1;
  private SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_2 swigDelegate2;
  private SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_3 swigDelegate3;
  private SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_4 swigDelegate4;
  private SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_5 swigDelegate5;
  private SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_6 swigDelegate6;
  private SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_7 swigDelegate7;
  private SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_8 swigDelegate8;
  private SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_9 swigDelegate9;
  private SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_10 swigDelegate10;
  /// <summary>
  /// Declared with new, so it hides the base class constant of the same name instead of replacing
  /// it.
  /// </summary>
  public new const int kType = 1459617801;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgDetailingSymbolTitleTextXAttribute(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolTitleTextXAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDetailingSymbolTitleTextXAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the lock, the native object is deleted only when this wrapper owns it, and ownership is
  /// cleared first so a second Dispose cannot delete it twice. The handle is zeroed whether or not
  /// the object is owned, and base.Dispose always runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDetailingSymbolTitleTextXAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type; a null pObj is sent as a zero handle. The
  /// result is wrapped with ownership, and a pending native exception is rethrown before anything
  /// is returned.
  /// </summary>
  public static OdDgDetailingSymbolTitleTextXAttribute cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgDetailingSymbolTitleTextXAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolTitleTextXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolTitleTextXAttribute_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the wrapped class descriptor without taking ownership of it.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolTitleTextXAttribute_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the explicit native entry is called; it runs the native
  /// implementation directly, so a base.isA() call from the override does not come back to that
  /// override through the callback and recurse without end.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolTitleTextXAttribute_isASwigExplicitOdDgDetailingSymbolTitleTextXAttribute(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolTitleTextXAttribute_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA, with the explicit entry chosen when a subclass declares
  /// queryX(OdRxClass); the returned object is wrapped without ownership.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolTitleTextXAttribute_queryXSwigExplicitOdDgDetailingSymbolTitleTextXAttribute(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolTitleTextXAttribute_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base factory so the result is typed as this class; the new native object is wrapped
  /// as owned.
  /// </summary>
  public new static OdDgDetailingSymbolTitleTextXAttribute createObject() {
    OdDgDetailingSymbolTitleTextXAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolTitleTextXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolTitleTextXAttribute_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new virtual, so it starts a new virtual slot instead of overriding the base method;
  /// the native callback reaches subclass overrides through SwigDirectorMethodgetFlags.
  /// </summary>
  public new virtual byte getFlags() {
    byte ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolTitleTextXAttribute_getFlags(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new virtual void setFlags(byte uFlags) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolTitleTextXAttribute_setFlags(swigCPtr, uFlags);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any managed object
  /// exists for that pointer.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolTitleTextXAttribute_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters: the native object is created and owned first, a pending native error is
  /// thrown before callbacks are registered, and only then are the overridden methods connected and
  /// the instance handed to DelegateHolder.
  /// </summary>
  public OdDgDetailingSymbolTitleTextXAttribute() : this(TG_Db_GlobalsPINVOKE.new_OdDgDetailingSymbolTitleTextXAttribute(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For a plain instance every check fails and all eleven delegates go to the native side as null.
  /// A subclass that overrides only setFlags sends a delegate in slot 10 alone.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getHandlerId", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_3(SwigDirectorMethodgetHandlerId);
    if (SwigDerivedClassHasMethod("getXAttrId", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_4(SwigDirectorMethodgetXAttrId);
    if (SwigDerivedClassHasMethod("setXAttrId", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_5(SwigDirectorMethodsetXAttrId);
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_6(SwigDirectorMethodreadData__SWIG_0);
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_7(SwigDirectorMethodreadData__SWIG_1);
    if (SwigDerivedClassHasMethod("writeData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_8(SwigDirectorMethodwriteData);
    if (SwigDerivedClassHasMethod("getFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_9(SwigDirectorMethodgetFlags);
    if (SwigDerivedClassHasMethod("setFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_10(SwigDirectorMethodsetFlags);
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolTitleTextXAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types and reports whether the
  /// type declaring it derives from this class. For example, when a subclass overrides getFlags,
  /// DeclaringType is that subclass, so the result is true; on this class itself DeclaringType is
  /// this class, which is not its own subclass, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDetailingSymbolTitleTextXAttribute));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming pointer without ownership and calls the virtual queryX; a null result
  /// becomes a zero handle through getCPtr, so the native caller receives a null pointer.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private nint SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Catches exceptions here because they must not unwind into native frames: errors of the Od*
  /// types listed are rethrown natively as errors, and any other exception is passed on as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike the void callbacks, this one and the other value-returning callbacks have no catch
  /// block around the call.
  /// </summary>
  private uint SwigDirectorMethodgetHandlerId() {
    return getHandlerId();
  }

  private uint SwigDirectorMethodgetXAttrId() {
    return getXAttrId();
  }

  /// <summary>
  /// Passes the id through unchanged and translates exceptions the same way as the copyFrom
  /// callback.
  /// </summary>
  private void SwigDirectorMethodsetXAttrId(uint xAttrId) {
    try {
      this.setXAttrId(xAttrId);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both arguments are wrapped without ownership, so disposing of these wrappers does not free the
  /// native buffer or database.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_0(nint data, nint pDb) {
    try {
      this.readData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgDatabase>(pDb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Serves the readData overload with no database, told apart from the two-argument one by
  /// swigMethodTypes7.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_1(nint data) {
    try {
      this.readData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The buffer wrapper does not own the native data, so the override may fill it but its lifetime
  /// remains with the native caller.
  /// </summary>
  private void SwigDirectorMethodwriteData(nint data) {
    try {
      this.writeData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private byte SwigDirectorMethodgetFlags() {
    return getFlags();
  }

  /// <summary>
  /// Runs whichever setFlags override is in effect and translates its exceptions the same way as
  /// the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetFlags(byte uFlags) {
    try {
      this.setFlags(uFlags);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each delegate's number matches its swigMethodTypes entry and its position in the
  /// director_connect call, and its signature uses raw pointers and primitives so it can be
  /// marshalled as a native callback.
  /// </summary>
  public delegate nint SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_0(nint protocolClass);
  public delegate nint SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_1();
  public delegate void SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_2(nint pSource);
  public delegate uint SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_3();
  public delegate uint SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_4();
  public delegate void SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_5(uint xAttrId);
  public delegate void SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_6(nint data, nint pDb);
  public delegate void SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_7(nint data);
  public delegate void SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_8(nint data);
  public delegate byte SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_9();
  public delegate void SwigDelegateOdDgDetailingSymbolTitleTextXAttribute_10(byte uFlags);

  /// <summary>
  /// Each array gives the exact parameter list used to find an override by reflection; the arrays
  /// for the two readData overloads differ only by the OdDgDatabase parameter.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData), typeof(QUALENIX.Dgn.TG_Db.OdDgDatabase) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(byte) };
}

}
