/*
 * Wraps a native unit converter that changes a double according to a unit type name or a local
 * unit id, takes units through appendUnit and clearUnits, and reports a name and prefix for a unit
 * type. Managed calls go through sdai_GlobalsPINVOKE and rethrow any pending native exception. The
 * public constructor also connects director delegates, so a managed subclass can override the six
 * virtual methods and be called from native code. The ref strings of getConversionUnitName are
 * copied into unmanaged UTF-16 buffers on the way out, and unpacked, compared and written back on
 * the way in. Dispose and the finalizer delete the native object only while swigCMemOwn is set.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_OdUnitConverter : global::System.IDisposable {
  /// <summary>
  /// Native pointer for this object; reset to a zero handle by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. It is cleared by the Dispose call that
  /// performs the delete.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Director delegates, numbered like swigMethodTypes0 to 5. Each stays null unless a subclass
  /// overrides the matching method, and each is held here so native callbacks keep a live target.
  /// </summary>
  SwigDelegateOdDAI_OdUnitConverter_0 swigDelegate0;
  SwigDelegateOdDAI_OdUnitConverter_1 swigDelegate1;
  SwigDelegateOdDAI_OdUnitConverter_2 swigDelegate2;
  SwigDelegateOdDAI_OdUnitConverter_3 swigDelegate3;
  SwigDelegateOdDAI_OdUnitConverter_4 swigDelegate4;
  SwigDelegateOdDAI_OdUnitConverter_5 swigDelegate5;
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether this wrapper will delete it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_OdUnitConverter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_OdUnitConverter obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~OdDAI_OdUnitConverter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock on the instance, deletes the native object only if it is owned. The flag is
  /// cleared and the handle zeroed first, so a second call does nothing. The disposing flag does
  /// not change what happens here.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_OdUnitConverter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes unitType and val to native code and returns its result, after rethrowing any pending
  /// native exception.
  /// </summary>
  public virtual double convertToSIUnit(string unitType, double val) {
    double ret = sdai_GlobalsPINVOKE.OdDAI_OdUnitConverter_convertToSIUnit(swigCPtr, unitType, val);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In these callback types, strings arrive marshalled as UTF-16. Object ids and the two ref
  /// strings of getConversionUnitName arrive as raw IntPtr.
  /// </summary>
  public delegate double SwigDelegateOdDAI_OdUnitConverter_0([MarshalAs(UnmanagedType.LPWStr)] string unitType, double val);
  public delegate void SwigDelegateOdDAI_OdUnitConverter_1([MarshalAs(UnmanagedType.LPWStr)] string unitType, IntPtr unitId);
  public delegate void SwigDelegateOdDAI_OdUnitConverter_2(IntPtr unitId);
  public delegate bool SwigDelegateOdDAI_OdUnitConverter_3([MarshalAs(UnmanagedType.LPWStr)] string unitType, IntPtr unitName, IntPtr unitPrefix);
  public delegate void SwigDelegateOdDAI_OdUnitConverter_4();
  public delegate double SwigDelegateOdDAI_OdUnitConverter_5(IntPtr localUnitId, double val);

  /// <summary>
  /// Parameter list for convertToSIUnit(string, double), used by delegate 0, even though it sits
  /// next to appendUnit.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(string), typeof(double) };
  /// <summary>
  /// The two appendUnit overloads go to separate native entries, __SWIG_0 and __SWIG_1. A null
  /// unitId reaches native code as a null pointer.
  /// </summary>
  public virtual void appendUnit(string unitType, OdDAIObjectId unitId) {
    sdai_GlobalsPINVOKE.OdDAI_OdUnitConverter_appendUnit__SWIG_0(swigCPtr, unitType, OdDAIObjectId.getCPtr(unitId));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matches appendUnit(string, OdDAIObjectId) for delegate 1. swigMethodTypes2 matches the
  /// one-argument overload for delegate 2.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(string), typeof(OdDAIObjectId) };
  public virtual void appendUnit(OdDAIObjectId unitId) {
    sdai_GlobalsPINVOKE.OdDAI_OdUnitConverter_appendUnit__SWIG_1(swigCPtr, OdDAIObjectId.getCPtr(unitId));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdDAIObjectId) };
  /// <summary>
  /// MakeByRefType makes the lookup match the ref string parameters of getConversionUnitName; a
  /// plain string type would not match them.
  /// </summary>
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(string), typeof(string).MakeByRefType(), typeof(string).MakeByRefType() };
  /// <summary>
  /// Each ref string is copied into an unmanaged UTF-16 buffer, and the original pointer is kept
  /// for comparison. Example: unitName "m" goes out in buffer A. If native code leaves A in place,
  /// unitName stays "m". If it returns a new buffer B, unitName is read from B, and B is the buffer
  /// freed.
  /// </summary>
  public virtual bool getConversionUnitName(string unitType, ref string unitName, ref string unitPrefix) {
    IntPtr unitName_str = Marshal.StringToCoTaskMemUni(unitName);
    IntPtr unitName_prev = unitName_str;
    IntPtr unitPrefix_str = Marshal.StringToCoTaskMemUni(unitPrefix);
    IntPtr unitPrefix_prev = unitPrefix_str;
    try {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_OdUnitConverter_getConversionUnitName(swigCPtr, unitType, ref unitName_str
      , ref unitPrefix_str);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally {
      // This runs even when the call throws, so any replacement strings are still read back before
      // the buffers are freed.
      if (unitName_str != unitName_prev)
      {
        unitName = Marshal.PtrToStringUni(unitName_str);
      }
      if (unitPrefix_str != unitPrefix_prev)
      {
        unitPrefix = Marshal.PtrToStringUni(unitPrefix_str);
      }
      // The callee may free a buffer it was given and hand back a new one, so each final pointer
      // is freed, once.
      Marshal.FreeCoTaskMem(unitName_str);
      Marshal.FreeCoTaskMem(unitPrefix_str);
    }
  }

  /// <summary>
  /// Reports true only when a subclass declares a method with this name and exact parameter types.
  /// IsSubclassOf is false for OdDAI_OdUnitConverter itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_OdUnitConverter));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Returns the override's converted value straight to native code.
  /// </summary>
  private double SwigDirectorMethodconvertToSIUnit([MarshalAs(UnmanagedType.LPWStr)] string unitType, double val) {
    return convertToSIUnit(unitType, val);
  }

  /// <summary>
  /// Wraps the incoming id pointer, passing false as the second argument, as in these wrappers'
  /// (pointer, owns-memory) constructors. Exceptions become native errors the same way as in the
  /// other void callbacks.
  /// </summary>
  private void SwigDirectorMethodappendUnit__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string unitType, IntPtr unitId) {
    try {
      appendUnit(unitType, new OdDAIObjectId(unitId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same as the two-argument callback, for the overload that takes only an id.
  /// </summary>
  private void SwigDirectorMethodappendUnit__SWIG_1(IntPtr unitId) {
    try {
      appendUnit(new OdDAIObjectId(unitId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// director_UnpackData splits each incoming pointer into the current string and a handle for
  /// writing a new value back. The text is copied so a later change by the override can be
  /// detected.
  /// </summary>
  private bool SwigDirectorMethodgetConversionUnitName([MarshalAs(UnmanagedType.LPWStr)] string unitType, IntPtr unitName, IntPtr unitPrefix) {
    IntPtr unitName_in, unitName_out;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(unitName, out unitName_in, out unitName_out);
    string unitName_in_str = Marshal.PtrToStringUni(unitName_in);
    string unitName_in_copy = unitName_in_str;
    IntPtr unitPrefix_in, unitPrefix_out;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(unitPrefix, out unitPrefix_in, out unitPrefix_out);
    string unitPrefix_in_str = Marshal.PtrToStringUni(unitPrefix_in);
    string unitPrefix_in_copy = unitPrefix_in_str;
    try {
      return getConversionUnitName(unitType, ref unitName_in_str, ref unitPrefix_in_str);
    } 
    finally {
    // String != compares by value, so a result is written back only when the override changed the
    // text. Example: "m" left as "m" sends nothing. "m" changed to "km" copies "km" into a
    // temporary buffer, passes it through unitName_out, and frees it.
    if(unitName_in_str != unitName_in_copy) {
      IntPtr native_str = Marshal.StringToCoTaskMemUni(unitName_in_str);
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(unitName_out, native_str);
      Marshal.FreeCoTaskMem(native_str);
    }
    // The unpacked data is released whether or not a new value was written.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(unitName);
    if(unitPrefix_in_str != unitPrefix_in_copy) {
      IntPtr native_str = Marshal.StringToCoTaskMemUni(unitPrefix_in_str);
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(unitPrefix_out, native_str);
      Marshal.FreeCoTaskMem(native_str);
    }
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(unitPrefix);
    }
  }

  /// <summary>
  /// OdEdEmptyInput, OdEdOtherInput and OdError go through throw_native_OdError. Any other
  /// exception is passed as its ToString text, so nothing crosses back to native code as a managed
  /// exception.
  /// </summary>
  private void SwigDirectorMethodclearUnits() {
    try {
      clearUnits();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  public virtual void clearUnits() {
    sdai_GlobalsPINVOKE.OdDAI_OdUnitConverter_clearUnits(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// swigMethodTypes4 matches the parameterless clearUnits. swigMethodTypes5 matches
  /// convertFromLocalUnit(OdDAIObjectId, double).
  /// </summary>
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[0];
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdDAIObjectId), typeof(double) };
  /// <summary>
  /// Wraps the native id pointer with false as the second argument and returns the override's
  /// result.
  /// </summary>
  private double SwigDirectorMethodconvertFromLocalUnit(IntPtr localUnitId, double val) {
    return convertFromLocalUnit(new OdDAIObjectId(localUnitId, false), val);
  }

  /// <summary>
  /// Passes the id's native pointer and val to native code. A null id is sent as a null pointer.
  /// </summary>
  public virtual double convertFromLocalUnit(OdDAIObjectId localUnitId, double val) {
    double ret = sdai_GlobalsPINVOKE.OdDAI_OdUnitConverter_convertFromLocalUnit(swigCPtr, OdDAIObjectId.getCPtr(localUnitId), val);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr, rethrowing a pending native
  /// exception first.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_OdUnitConverter_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object this wrapper owns. It checks for a creation failure before connecting
  /// directors, which need the swigCPtr set by the chained constructor. The instance is handed to
  /// DelegateHolder once the delegate fields exist.
  /// </summary>
  public OdDAI_OdUnitConverter() : this(sdai_GlobalsPINVOKE.new_OdDAI_OdUnitConverter(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_OdUnitConverter>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// The two appendUnit overloads are told apart only by their parameter lists, swigMethodTypes1
  /// and swigMethodTypes2. All six delegates, nulls included, go to native code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("convertToSIUnit", swigMethodTypes0)) {
      swigDelegate0 = new SwigDelegateOdDAI_OdUnitConverter_0(SwigDirectorMethodconvertToSIUnit);
    }
    if (SwigDerivedClassHasMethod("appendUnit", swigMethodTypes1)) {
      swigDelegate1 = new SwigDelegateOdDAI_OdUnitConverter_1(SwigDirectorMethodappendUnit__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("appendUnit", swigMethodTypes2)) {
      swigDelegate2 = new SwigDelegateOdDAI_OdUnitConverter_2(SwigDirectorMethodappendUnit__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("getConversionUnitName", swigMethodTypes3)) {
      swigDelegate3 = new SwigDelegateOdDAI_OdUnitConverter_3(SwigDirectorMethodgetConversionUnitName);
    }
    if (SwigDerivedClassHasMethod("clearUnits", swigMethodTypes4)) {
      swigDelegate4 = new SwigDelegateOdDAI_OdUnitConverter_4(SwigDirectorMethodclearUnits);
    }
    if (SwigDerivedClassHasMethod("convertFromLocalUnit", swigMethodTypes5)) {
      swigDelegate5 = new SwigDelegateOdDAI_OdUnitConverter_5(SwigDirectorMethodconvertFromLocalUnit);
    }
    sdai_GlobalsPINVOKE.OdDAI_OdUnitConverter_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

}

}
