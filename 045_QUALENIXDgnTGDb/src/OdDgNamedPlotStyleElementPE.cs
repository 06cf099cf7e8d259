/*
 * Managed face of a native protocol-extension object that reads and writes a named plot style on a
 * DGN element, optionally by database and handle id. It works as a director, so a C# subclass can
 * override its virtual methods. On construction, SwigDirectorConnect uses reflection to find which
 * methods a subclass overrides, builds a delegate only for those, and hands all seven slots to
 * native code, which calls back through the SwigDirectorMethod handlers. Those handlers wrap
 * incoming IntPtrs as managed objects and call the virtual methods. Going the other way, each
 * virtual method picks the explicit native base entry when a subclass overrides it, so a call
 * reaching the base method runs native base code instead of dispatching back into the override.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {

using System.ComponentModel;
using System.Reflection;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDgNamedPlotStyleElementPE : OdRxObject {
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields keep each callback reachable while native code holds its function pointer;
  /// a slot stays null when the subclass does not override that method.
  /// </summary>
  private SwigDelegateOdDgNamedPlotStyleElementPE_0 swigDelegate0;
  private SwigDelegateOdDgNamedPlotStyleElementPE_1 swigDelegate1;
  private SwigDelegateOdDgNamedPlotStyleElementPE_2 swigDelegate2;
  private SwigDelegateOdDgNamedPlotStyleElementPE_3 swigDelegate3;
  private SwigDelegateOdDgNamedPlotStyleElementPE_4 swigDelegate4;
  private SwigDelegateOdDgNamedPlotStyleElementPE_5 swigDelegate5;
  private SwigDelegateOdDgNamedPlotStyleElementPE_6 swigDelegate6;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer after it is upcast to the native base type, while this
  /// class keeps the original pointer for its own calls.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgNamedPlotStyleElementPE(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgNamedPlotStyleElementPE obj) {
    // Casting to object forces a reference null check, so no overloaded equality operator runs.
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The first three delegate types are marked new to hide delegates of the same name in
  /// OdRxObject; they carry queryX, isA and copyFrom.
  /// </summary>
  public new delegate IntPtr SwigDelegateOdDgNamedPlotStyleElementPE_0(IntPtr protocolClass);
  public new delegate IntPtr SwigDelegateOdDgNamedPlotStyleElementPE_1();
  public new delegate void SwigDelegateOdDgNamedPlotStyleElementPE_2(IntPtr pSource);
  /// <summary>
  /// Returned strings are marshalled as LPWStr, so native code receives a UTF-16 pointer.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgNamedPlotStyleElementPE_3(IntPtr obj, IntPtr pDb);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgNamedPlotStyleElementPE_4(IntPtr obj);
  public delegate int SwigDelegateOdDgNamedPlotStyleElementPE_5(IntPtr obj, IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string strPlotStyleName, ulong uDwgHandleId);
  public delegate int SwigDelegateOdDgNamedPlotStyleElementPE_6(IntPtr obj, IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string strPlotStyleName);

  /// <summary>
  /// Releases this class's native pointer first and then lets the base class release its own
  /// handle, all under one lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgNamedPlotStyleElementPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDgNamedPlotStyleElementPE cast(OdRxObject pObj) {
  // Asks native code to cast pObj to this protocol and wraps the result.
  OdDgNamedPlotStyleElementPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgNamedPlotStyleElementPE>(TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
  OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
  // The reflection check runs on every call; when a subclass overrides isA, the explicit entry
  // calls the native base version directly.
  OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_isASwigExplicitOdDgNamedPlotStyleElementPE(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
  OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_queryXSwigExplicitOdDgNamedPlotStyleElementPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads and writes a field stored in the native object, not in this wrapper, so its value is
  /// shared with native code.
  /// </summary>
  public int m_references {
    set {
      TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_m_references_set(swigCPtr, value);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_m_references_get(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native object; the director is connected only after the
  /// pending-exception check passes.
  /// </summary>
  public OdDgNamedPlotStyleElementPE() : this(TG_Db_GlobalsPINVOKE.new_OdDgNamedPlotStyleElementPE(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public virtual string getNamedPlotStyle(OdDgElement obj, OdDgDatabase pDb) {
    // The overload is chosen by exact parameter types (swigMethodTypes3), so an override with the
    // one-argument signature does not affect this path.
    string ret = ((SwigDerivedClassHasMethod("getNamedPlotStyle", swigMethodTypes3)) ? TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_getNamedPlotStyleSwigExplicitOdDgNamedPlotStyleElementPE__SWIG_0(swigCPtr, OdDgElement.getCPtr(obj), OdDgDatabase.getCPtr(pDb)) : TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_getNamedPlotStyle__SWIG_0(swigCPtr, OdDgElement.getCPtr(obj), OdDgDatabase.getCPtr(pDb)));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getNamedPlotStyle(OdDgElement obj) {
    string ret = ((SwigDerivedClassHasMethod("getNamedPlotStyle", swigMethodTypes4)) ? TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_getNamedPlotStyleSwigExplicitOdDgNamedPlotStyleElementPE__SWIG_1(swigCPtr, OdDgElement.getCPtr(obj)) : TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_getNamedPlotStyle__SWIG_1(swigCPtr, OdDgElement.getCPtr(obj)));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int result is cast to OdResult without any check.
  /// </summary>
  public virtual OdResult setNamedPlotStyle(OdDgElement obj, OdDgDatabase pDb, string strPlotStyleName, ulong uDwgHandleId) {
    int ret = ((SwigDerivedClassHasMethod("setNamedPlotStyle", swigMethodTypes5)) ? TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_setNamedPlotStyleSwigExplicitOdDgNamedPlotStyleElementPE__SWIG_0(swigCPtr, OdDgElement.getCPtr(obj), OdDgDatabase.getCPtr(pDb), strPlotStyleName, uDwgHandleId) : TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_setNamedPlotStyle__SWIG_0(swigCPtr, OdDgElement.getCPtr(obj), OdDgDatabase.getCPtr(pDb), strPlotStyleName, uDwgHandleId));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual OdResult setNamedPlotStyle(OdDgElement obj, OdDgDatabase pDb, string strPlotStyleName) {
    int ret = ((SwigDerivedClassHasMethod("setNamedPlotStyle", swigMethodTypes6)) ? TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_setNamedPlotStyleSwigExplicitOdDgNamedPlotStyleElementPE__SWIG_1(swigCPtr, OdDgElement.getCPtr(obj), OdDgDatabase.getCPtr(pDb), strPlotStyleName) : TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_setNamedPlotStyle__SWIG_1(swigCPtr, OdDgElement.getCPtr(obj), OdDgDatabase.getCPtr(pDb), strPlotStyleName));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Static lookup of the native object's class name from a raw pointer, with no wrapper needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the object through the native factory instead of the managed constructor, so no managed
  /// subclass or director is involved.
  /// </summary>
  public static OdDgNamedPlotStyleElementPE createObject() {
    OdDgNamedPlotStyleElementPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgNamedPlotStyleElementPE>(TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Slot numbers 0 to 6 match the order of the delegate types, the swigMethodTypes arrays and the
  /// arguments of director_connect; reordering any one of them breaks the pairing.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDgNamedPlotStyleElementPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDgNamedPlotStyleElementPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDgNamedPlotStyleElementPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getNamedPlotStyle", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDgNamedPlotStyleElementPE_3(SwigDirectorMethodgetNamedPlotStyle__SWIG_0);
    if (SwigDerivedClassHasMethod("getNamedPlotStyle", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDgNamedPlotStyleElementPE_4(SwigDirectorMethodgetNamedPlotStyle__SWIG_1);
    if (SwigDerivedClassHasMethod("setNamedPlotStyle", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDgNamedPlotStyleElementPE_5(SwigDirectorMethodsetNamedPlotStyle__SWIG_0);
    if (SwigDerivedClassHasMethod("setNamedPlotStyle", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDgNamedPlotStyleElementPE_6(SwigDirectorMethodsetNamedPlotStyle__SWIG_1);
    TG_Db_GlobalsPINVOKE.OdDgNamedPlotStyleElementPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type. For example, if a
  /// subclass overrides getNamedPlotStyle(OdDgElement), the declaring type is that subclass and the
  /// result is true; on a plain instance the declaring type is this class, which is not a subclass
  /// of itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgNamedPlotStyleElementPE));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX: wraps the class pointer without taking ownership, calls the
  /// override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not cross back into native code, so each kind is turned into a native error.
  /// The catches run from most specific to most general, with any other exception passed on as its
  /// string form.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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
  /// Native callback for the two-argument getNamedPlotStyle; both pointers are wrapped without
  /// ownership, so the native caller keeps ownership of them.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetNamedPlotStyle__SWIG_0(IntPtr obj, IntPtr pDb) {
    return getNamedPlotStyle(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(obj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDatabase>(pDb, false, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetNamedPlotStyle__SWIG_1(IntPtr obj) {
    return getNamedPlotStyle(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(obj, false, false));
  }

  /// <summary>
  /// Native callback for the four-argument setter; the OdResult from the override is returned to
  /// native code as a plain int.
  /// </summary>
  private int SwigDirectorMethodsetNamedPlotStyle__SWIG_0(IntPtr obj, IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string strPlotStyleName, ulong uDwgHandleId) {
    return (int)setNamedPlotStyle(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(obj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDatabase>(pDb, false, false), strPlotStyleName, uDwgHandleId);
  }

  private int SwigDirectorMethodsetNamedPlotStyle__SWIG_1(IntPtr obj, IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string strPlotStyleName) {
    return (int)setNamedPlotStyle(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(obj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDatabase>(pDb, false, false), strPlotStyleName);
  }

  /// <summary>
  /// Exact parameter lists used for reflection lookups, indexed to match the delegate slots; the
  /// empty array matches the parameterless isA.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Dgn.TG_Db.OdDgElement), typeof(QUALENIX.Dgn.TG_Db.OdDgDatabase) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(QUALENIX.Dgn.TG_Db.OdDgElement) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(QUALENIX.Dgn.TG_Db.OdDgElement), typeof(QUALENIX.Dgn.TG_Db.OdDgDatabase), typeof(string), typeof(ulong) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Dgn.TG_Db.OdDgElement), typeof(QUALENIX.Dgn.TG_Db.OdDgDatabase), typeof(string) };
}

}
