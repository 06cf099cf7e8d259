/*
 * Wraps a native extended attribute that carries two boolean flags, flip direction and preserve
 * up, in a managed class whose methods forward to TG_Db_GlobalsPINVOKE using the native pointer
 * kept in swigCPtr. The cast, query, creation and accessor methods check SWIGPendingException
 * after each native call and rethrow any pending error in managed code. When a managed subclass
 * overrides one of the thirteen virtual methods, the default constructor uses reflection to build
 * a delegate for each such override and hands all thirteen slots to native code. Native code can
 * then call back into the overrides. Dispose deletes the native object only while this wrapper
 * still owns it.
 */
using global::System;
using global::System.Runtime.InteropServices;
using global::System.ComponentModel;

namespace QUALENIX.Dgn.TG_Db {

using Kernel.TD_RootIntegrated;

public class OdDgDetailingSymbolSectionClipExtFlagsXAttribute : OdDgXAttribute {

  /// <summary>
  /// Pointer to the native object as this exact type, while the base class receives the upcast
  /// pointer. Dispose resets it to a zero handle, so later calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgDetailingSymbolSectionClipExtFlagsXAttribute( IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipExtFlagsXAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDetailingSymbolSectionClipExtFlagsXAttribute obj) {
    // A null wrapper yields a zero handle, so a null pointer reaches native code instead of a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is cleared before the delete call, so a second Dispose cannot delete the
    // same native object twice. The handle is zeroed whether or not it was owned, and base.Dispose
    // runs in every case.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDetailingSymbolSectionClipExtFlagsXAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new OdDgDetailingSymbolSectionClipExtFlagsXAttribute cast(OdRxObject pObj) {
    // Forwards the cast to native code and wraps whatever pointer it returns. A native failure
    // surfaces as the rethrown pending exception, not as a return value.
    OdDgDetailingSymbolSectionClipExtFlagsXAttribute ret = Helpers.GetRXObject<OdDgDetailingSymbolSectionClipExtFlagsXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipExtFlagsXAttribute_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdRxClass desc() {
    // Returns the class descriptor for this type from native code, with no instance involved.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipExtFlagsXAttribute_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a managed subclass overrides isA, the explicitly named native entry point is called
    // instead of the virtual one. The virtual path would route back through the director delegate
    // to that same override.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipExtFlagsXAttribute_isASwigExplicitOdDgDetailingSymbolSectionClipExtFlagsXAttribute(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipExtFlagsXAttribute_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Chooses between the two native entry points in the same way as isA, keyed on
    // swigMethodTypes0. protocolClass is passed as its native handle, and a null argument becomes
    // a zero handle.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipExtFlagsXAttribute_queryXSwigExplicitOdDgDetailingSymbolSectionClipExtFlagsXAttribute(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipExtFlagsXAttribute_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDgDetailingSymbolSectionClipExtFlagsXAttribute createObject() {
    // Creates a new native instance through the class factory and wraps it with the same flags
    // that cast uses.
    OdDgDetailingSymbolSectionClipExtFlagsXAttribute ret = Helpers.GetRXObject<OdDgDetailingSymbolSectionClipExtFlagsXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipExtFlagsXAttribute_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public const int kType = 1459617798;

  public virtual bool getFlipDirectionFlag() {
    // Reads the flip-direction flag from native code. When a subclass overrides this method,
    // native callers reach the override through swigDelegate9.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipExtFlagsXAttribute_getFlipDirectionFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setFlipDirectionFlag(bool bSet) {
    // Writes the flip-direction flag. Native callers reach a subclass override through
    // swigDelegate10.
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipExtFlagsXAttribute_setFlipDirectionFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getPreserveUpFlag() {
    // Reads the preserve-up flag. Native callers reach a subclass override through swigDelegate11.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipExtFlagsXAttribute_getPreserveUpFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPreserveUpFlag(bool bSet) {
    // Writes the preserve-up flag. Native callers reach a subclass override through
    // swigDelegate12.
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipExtFlagsXAttribute_setPreserveUpFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than an instance, so it can name the native class before any
    // wrapper exists. It hides the base version.
    string ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipExtFlagsXAttribute_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native object, then checks for a native error before wiring any callbacks.
  /// SwigDirectorConnect must run before DelegateHolder receives this object, because the delegate
  /// fields are only filled there.
  /// </summary>
  public OdDgDetailingSymbolSectionClipExtFlagsXAttribute() : this(TG_Db_GlobalsPINVOKE.new_OdDgDetailingSymbolSectionClipExtFlagsXAttribute(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Each slot n pairs the method name with swigMethodTypesn. A slot stays null unless a subclass
  /// overrides that exact signature. For example, a subclass that overrides only getPreserveUpFlag
  /// leaves every slot null except swigDelegate11. All thirteen are passed in a fixed order that
  /// the native side relies on.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getHandlerId", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_3(SwigDirectorMethodgetHandlerId);
    if (SwigDerivedClassHasMethod("getXAttrId", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_4(SwigDirectorMethodgetXAttrId);
    if (SwigDerivedClassHasMethod("setXAttrId", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_5(SwigDirectorMethodsetXAttrId);
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_6(SwigDirectorMethodreadData__SWIG_0);
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_7(SwigDirectorMethodreadData__SWIG_1);
    if (SwigDerivedClassHasMethod("writeData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_8(SwigDirectorMethodwriteData);
    if (SwigDerivedClassHasMethod("getFlipDirectionFlag", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_9(SwigDirectorMethodgetFlipDirectionFlag);
    if (SwigDerivedClassHasMethod("setFlipDirectionFlag", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_10(SwigDirectorMethodsetFlipDirectionFlag);
    if (SwigDerivedClassHasMethod("getPreserveUpFlag", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_11(SwigDirectorMethodgetPreserveUpFlag);
    if (SwigDerivedClassHasMethod("setPreserveUpFlag", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_12(SwigDirectorMethodsetPreserveUpFlag);
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipExtFlagsXAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
  }

  bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up an instance method, public or non-public, by name and exact parameter types,
    // starting from the runtime type.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the declaring type is a strict subclass. On a plain instance of this class,
    // getFlipDirectionFlag is declared here, so IsSubclassOf returns false and no delegate is
    // made.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDetailingSymbolSectionClipExtFlagsXAttribute));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming class pointer without taking ownership, calls the managed queryX, and
    // returns the raw handle of the result to native code.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass,false,false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Hands back only the raw handle of the descriptor returned by the managed override.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions must not cross into native code. OdError variants are passed to
    // throw_native_OdError, and any other exception is reduced to its ToString text for
    // throw_native_exception_string.
    try {
    copyFrom(Helpers.GetRXObject<OdRxObject>(pSource,false,false));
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

  private uint SwigDirectorMethodgetHandlerId() {
    // The value-returning callbacks have no try block, so an exception thrown by the override is
    // not converted here.
    return getHandlerId();
  }

  private uint SwigDirectorMethodgetXAttrId() {
    return getXAttrId();
  }

  private void SwigDirectorMethodsetXAttrId(uint xAttrId) {
    // Converts exceptions in the same way as the copyFrom callback.
    try {
    setXAttrId(xAttrId);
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

  private void SwigDirectorMethodreadData__SWIG_0(IntPtr data, IntPtr pDb) {
    try {
    // Wraps the native buffer and database pointers so that the managed readData(OdBinaryData,
    // OdDgDatabase) override can use them during the call.
    readData(new OdBinaryData(data,false),Helpers.GetRXObject<OdDgDatabase>(pDb,false,false));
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

  private void SwigDirectorMethodreadData__SWIG_1(IntPtr data) {
    try {
    // The single-argument readData overload. It is kept apart from the two-argument one by
    // swigMethodTypes7.
    readData(new OdBinaryData(data,false));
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

  private void SwigDirectorMethodwriteData(IntPtr data) {
    try {
    // Gives the override a wrapper over the native buffer to write into.
    writeData(new OdBinaryData(data,false));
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

  private bool SwigDirectorMethodgetFlipDirectionFlag() {
    return getFlipDirectionFlag();
  }

  private void SwigDirectorMethodsetFlipDirectionFlag(bool bSet) {
    try {
    // Passes the flag through unchanged and converts exceptions as the other void callbacks do.
    setFlipDirectionFlag(bSet);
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

  private bool SwigDirectorMethodgetPreserveUpFlag() {
    return getPreserveUpFlag();
  }

  private void SwigDirectorMethodsetPreserveUpFlag(bool bSet) {
    try {
    // Same conversion pattern as the flip-direction setter.
    setPreserveUpFlag(bSet);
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
  /// Each delegate type matches one native callback signature, with pointers and ids carried as
  /// IntPtr and uint. Its number matches the slot order used in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_1();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_2(IntPtr pSource);
  public delegate uint SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_3();
  public delegate uint SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_4();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_5(uint xAttrId);
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_6(IntPtr data, IntPtr pDb);
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_7(IntPtr data);
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_8(IntPtr data);
  public delegate bool SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_9();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_10(bool bSet);
  public delegate bool SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_11();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_12(bool bSet);

  /// <summary>
  /// Holding the delegates in fields keeps them reachable for as long as this wrapper lives, so the
  /// garbage collector does not reclaim them while native code still holds function pointers to
  /// them.
  /// </summary>
  private SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_0 swigDelegate0;
  private SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_1 swigDelegate1;
  private SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_2 swigDelegate2;
  private SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_3 swigDelegate3;
  private SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_4 swigDelegate4;
  private SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_5 swigDelegate5;
  private SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_6 swigDelegate6;
  private SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_7 swigDelegate7;
  private SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_8 swigDelegate8;
  private SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_9 swigDelegate9;
  private SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_10 swigDelegate10;
  private SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_11 swigDelegate11;
  private SwigDelegateOdDgDetailingSymbolSectionClipExtFlagsXAttribute_12 swigDelegate12;

  /// <summary>
  /// Parameter signatures used for the reflection lookup. Slots 6 and 7 are both readData and
  /// differ only in the database parameter. Empty arrays match parameterless overloads.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdBinaryData), typeof(OdDgDatabase)};
  private static Type[] swigMethodTypes7 = new Type[]{typeof(OdBinaryData)};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdBinaryData)};
  private static Type[] swigMethodTypes9 = new Type[]{};
  private static Type[] swigMethodTypes10 = new Type[]{typeof(bool)};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(bool)};
}

}
