/*
 * Wraps a native extended attribute that stores one unsigned detailing symbol style ID, and lets
 * managed subclasses override its virtual methods. Each public method forwards the native pointer
 * in swigCPtr to a P/Invoke entry, then rethrows any exception the native call left pending. The
 * public parameterless constructor creates the native object and then runs SwigDirectorConnect.
 * That step uses reflection to find which virtual methods a subclass overrides and registers a
 * delegate for each, so native code can call back into managed code. Disposal frees the native
 * object only while this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
///<para lang="en">X-attribute interface class for OdDgDetailingSymbolStyle.<br/>
///The DetailingSymbolStyle  x-attribute stores the ID of the
///        detailing symbol style it is associated with. A detailing symbol style x-attribute
///        is created automatically whenever a detailing symbol is created.<br/>
///Corresponding C++ library: TG_Db<br/>
///<br/>
///<br/>
///Library: TG_Db<br/>
///<br/>
///Library: TG_Db</para>
/// </summary>
public class  OdDgDetailingSymbolStyleXAttribute : OdDgXAttribute {
  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer upcast to its own type,
  /// while this class keeps the original pointer for its own native calls. cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgDetailingSymbolStyleXAttribute(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolStyleXAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the native handle for passing to P/Invoke calls. A null wrapper yields a zero handle
  /// instead of throwing, so native code receives a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDetailingSymbolStyleXAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so two Dispose calls cannot both delete the native object.
  /// The ownership flag is cleared before the delete, and the handle is then zeroed. A second call
  /// therefore skips straight to base.Dispose, which runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper that does not own its pointer only drops the handle. The native object is left
        // for its owner to free.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDetailingSymbolStyleXAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// <para lang="en">STATIC OPERATORS</para>
  /// </summary>
  public static new OdDgDetailingSymbolStyleXAttribute cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgDetailingSymbolStyleXAttribute ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolStyleXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolStyleXAttribute_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw across the P/Invoke boundary, so it records the error and this
    // check raises it after the call returns.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type. Unlike cast and createObject, it passes
  /// false as the first flag to GetRXObject.
  /// </summary>
  public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolStyleXAttribute_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this calls the explicit native entry point for this class
  /// rather than the virtual one. A plain virtual call would route back through the registered
  /// delegate to the override, and an override calling base.isA would then loop. The same choice is
  /// made in queryX.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolStyleXAttribute_isASwigExplicitOdDgDetailingSymbolStyleXAttribute(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolStyleXAttribute_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension object for protocolClass on the native side and wraps the
  /// result. The explicit native entry point is chosen when a subclass overrides queryX, as in isA.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolStyleXAttribute_queryXSwigExplicitOdDgDetailingSymbolStyleXAttribute(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolStyleXAttribute_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new instance through the native class factory rather than through a constructor. No
  /// directors are connected on this path.
  /// </summary>
  public static OdDgDetailingSymbolStyleXAttribute createObject() {
    OdDgDetailingSymbolStyleXAttribute ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolStyleXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolStyleXAttribute_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para lang="en">Returns the ID of the detailing symbol style.</para>
  /// </summary>
  public virtual uint getDetailingSymbolStyleId() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolStyleXAttribute_getDetailingSymbolStyleId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para lang="en">Sets the detailing symbol style id.</para>
  /// </summary>
  public virtual void setDetailingSymbolStyleId(uint uId) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolStyleXAttribute_setDetailingSymbolStyleId(swigCPtr, uId);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para lang="en">INTERNAL METHODS. Returns the real class name of the object</para>
  /// </summary>
  protected static new string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolStyleXAttribute_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Creates a native object owned by this wrapper, then connects the director delegates. It
  /// connects even when the instance is of this exact class, in which case every delegate is left
  /// null.
  /// </summary>
  public OdDgDetailingSymbolStyleXAttribute() : this(TG_Db_GlobalsPINVOKE.new_OdDgDetailingSymbolStyleXAttribute(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    _ = (typeof(OdDgDetailingSymbolStyleXAttribute) != GetType());
    // Must run after the native object exists, because it passes swigCPtr to native code along
    // with the delegates.
    SwigDirectorConnect();
    // The delegates are also held in instance fields. Native code keeps raw function pointers to
    // them, and a delegate collected by the garbage collector would leave those pointers invalid.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Native pointer for this class's own view of the object. It can differ from the base class's
  /// upcast pointer, and it is set to zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback signatures that native code uses to reach managed overrides. Native objects arrive as
  /// IntPtr, and numbers pass unchanged as uint.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgDetailingSymbolStyleXAttribute_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgDetailingSymbolStyleXAttribute_1();
  public delegate void SwigDelegateOdDgDetailingSymbolStyleXAttribute_2(global::System.IntPtr pSource);
  public delegate uint SwigDelegateOdDgDetailingSymbolStyleXAttribute_3();
  public delegate uint SwigDelegateOdDgDetailingSymbolStyleXAttribute_4();
  public delegate void SwigDelegateOdDgDetailingSymbolStyleXAttribute_5(uint xAttrId);
  public delegate void SwigDelegateOdDgDetailingSymbolStyleXAttribute_6(global::System.IntPtr data, IntPtr pDb);
  public delegate void SwigDelegateOdDgDetailingSymbolStyleXAttribute_7(global::System.IntPtr data);
  public delegate void SwigDelegateOdDgDetailingSymbolStyleXAttribute_8(global::System.IntPtr data);
  public delegate uint SwigDelegateOdDgDetailingSymbolStyleXAttribute_9();
  public delegate void SwigDelegateOdDgDetailingSymbolStyleXAttribute_10(uint uId);

  /// <summary>
  /// Each field keeps one callback alive for the life of this wrapper. It stays null when the
  /// matching method is not overridden.
  /// </summary>
  private SwigDelegateOdDgDetailingSymbolStyleXAttribute_0 swigDelegate0;
  private SwigDelegateOdDgDetailingSymbolStyleXAttribute_1 swigDelegate1;
  private SwigDelegateOdDgDetailingSymbolStyleXAttribute_2 swigDelegate2;
  private SwigDelegateOdDgDetailingSymbolStyleXAttribute_3 swigDelegate3;
  private SwigDelegateOdDgDetailingSymbolStyleXAttribute_4 swigDelegate4;
  private SwigDelegateOdDgDetailingSymbolStyleXAttribute_5 swigDelegate5;
  private SwigDelegateOdDgDetailingSymbolStyleXAttribute_6 swigDelegate6;
  private SwigDelegateOdDgDetailingSymbolStyleXAttribute_7 swigDelegate7;
  private SwigDelegateOdDgDetailingSymbolStyleXAttribute_8 swigDelegate8;
  private SwigDelegateOdDgDetailingSymbolStyleXAttribute_9 swigDelegate9;
  private SwigDelegateOdDgDetailingSymbolStyleXAttribute_10 swigDelegate10;

  /// <summary>
  /// For each virtual method, creates a delegate only if the runtime type declares an override,
  /// then registers all eleven delegates with the native object in a fixed order. The order must
  /// match the native connect signature, with index 0 for queryX through index 10 for
  /// setDetailingSymbolStyleId.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDetailingSymbolStyleXAttribute_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDetailingSymbolStyleXAttribute_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDetailingSymbolStyleXAttribute_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getHandlerId", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDetailingSymbolStyleXAttribute_3(SwigDirectorMethodgetHandlerId);
    if (SwigDerivedClassHasMethod("getXAttrId", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDetailingSymbolStyleXAttribute_4(SwigDirectorMethodgetXAttrId);
    if (SwigDerivedClassHasMethod("setXAttrId", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDetailingSymbolStyleXAttribute_5(SwigDirectorMethodsetXAttrId);
    // readData has two overloads, told apart by swigMethodTypes6 (data plus database) and
    // swigMethodTypes7 (data only), so each overload gets its own delegate.
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDetailingSymbolStyleXAttribute_6(SwigDirectorMethodreadData__SWIG_0);
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDetailingSymbolStyleXAttribute_7(SwigDirectorMethodreadData__SWIG_1);
    if (SwigDerivedClassHasMethod("writeData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDetailingSymbolStyleXAttribute_8(SwigDirectorMethodwriteData);
    if (SwigDerivedClassHasMethod("getDetailingSymbolStyleId", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDetailingSymbolStyleXAttribute_9(SwigDirectorMethodgetDetailingSymbolStyleId);
    if (SwigDerivedClassHasMethod("setDetailingSymbolStyleId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDetailingSymbolStyleXAttribute_10(SwigDirectorMethodsetDetailingSymbolStyleId);
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolStyleXAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Finds the most-derived instance method with this exact name and parameter list, public or not.
  /// It reports true only when that method is declared in a subclass of this class. For a plain
  /// instance of this class the declaring type is this class or a base class, so every check is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDetailingSymbolStyleXAttribute));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the possibly overridden queryX, and returns the
  /// raw pointer of the result. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom. Wraps the source pointer, calls the managed override, and hands any
  /// exception to native code instead of letting it cross the boundary. OdError types, including
  /// the two OdEd input types caught first, are passed as error objects. Any other exception is
  /// passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::System.Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
  
  }

  /// <summary>
  /// Forwards straight to the managed override and returns its value, with no exception handling.
  /// </summary>
  private uint SwigDirectorMethodgetHandlerId() {
    return getHandlerId();
  }

  private uint SwigDirectorMethodgetXAttrId() {
    return getXAttrId();
  }

  /// <summary>
  /// Passes the new ID to the managed override and converts its exceptions for native code, as in
  /// the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetXAttrId(uint xAttrId) {
    try {
      setXAttrId(xAttrId);
    }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::System.Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
  
  }

  /// <summary>
  /// Wraps the native data buffer without taking ownership, so disposing the wrapper does not free
  /// the buffer. Also wraps the database pointer before calling the two-argument readData override.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_0(global::System.IntPtr data, IntPtr pDb) {
    try {
      readData(new global::QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDatabase>(pDb, false, false));
    }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::System.Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
  
  }

  /// <summary>
  /// Single-argument readData callback. The buffer wrapper again does not own the native data.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_1(global::System.IntPtr data) {
    try {
      readData(new global::QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false));
    }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::System.Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
  
  }

  /// <summary>
  /// Gives the managed writeData override a non-owning view of the native buffer to fill.
  /// </summary>
  private void SwigDirectorMethodwriteData(global::System.IntPtr data) {
    try {
      writeData(new global::QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false));
    }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::System.Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
  
  }

  /// <summary>
  /// Returns the style ID from the managed override. This is what native callers see when a
  /// subclass overrides the getter.
  /// </summary>
  private uint SwigDirectorMethodgetDetailingSymbolStyleId() {
    return getDetailingSymbolStyleId();
  }

  /// <summary>
  /// Passes uId to the managed setter override and converts any exception for native code, as in
  /// the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetDetailingSymbolStyleId(uint uId) {
    try {
      setDetailingSymbolStyleId(uId);
    }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
  }
  catch (global::System.Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
  
  }

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod uses to match the exact overload of each
  /// virtual method. The index matches the delegate of the same number.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData), typeof(OdDgDatabase) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(uint) };
  private object locker = new object();
  public const int kType = 1480262144;

}

}
