/*
 * Wraps a native unit converter for managed code and lets a managed subclass override unit
 * conversion, unit registration and unit name lookup. Public methods forward to
 * StepCore_GlobalsPINVOKE with swigCPtr and rethrow any pending native exception. When a subclass
 * overrides a method, the explicit native entry point is used, so a base call from that override
 * reaches the native implementation. The parameterless constructor connects delegates for
 * overridden methods, and native callers reach those overrides through the SwigDirectorMethod
 * members. getConversionUnitName passes its two ref strings as pointers in both directions and
 * copies back only what changed.
 */
namespace QUALENIX.Step.StepCore {
using QUALENIX.Sdai.sdai;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Reflection;
using QUALENIX.Kernel.TD_RootIntegrated;
public class OdStepUnitConverter : OdDAI_OdUnitConverter {
  private HandleRef swigCPtr;
  private object locker = new object();

   [EditorBrowsable(EditorBrowsableState.Never)]
  public OdStepUnitConverter(IntPtr cPtr, bool cMemoryOwn) : base(StepCore_GlobalsPINVOKE.OdStepUnitConverter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStepUnitConverter obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is cleared before the native delete, so a repeated Dispose cannot delete
    // twice; the handle is zeroed and base.Dispose runs in every case.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          StepCore_GlobalsPINVOKE.delete_OdStepUnitConverter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override double convertToSIUnit(string unitType, double val) {
    double ret = ((SwigDerivedClassHasMethod("convertToSIUnit", swigMethodTypes0)) ? StepCore_GlobalsPINVOKE.OdStepUnitConverter_convertToSIUnitSwigExplicitOdStepUnitConverter(swigCPtr, unitType, val) : StepCore_GlobalsPINVOKE.OdStepUnitConverter_convertToSIUnit(swigCPtr, unitType, val));if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void appendUnit(string unitType, OdDAIObjectId unitId) {
    // Each appendUnit overload has its own type list and native entry points, so overriding one
    // overload does not switch the other to its explicit entry point.
    if (SwigDerivedClassHasMethod("appendUnit", swigMethodTypes1)) StepCore_GlobalsPINVOKE.OdStepUnitConverter_appendUnitSwigExplicitOdStepUnitConverter__SWIG_0(swigCPtr, unitType, OdDAIObjectId.getCPtr(unitId)); else StepCore_GlobalsPINVOKE.OdStepUnitConverter_appendUnit__SWIG_0(swigCPtr, unitType, OdDAIObjectId.getCPtr(unitId));if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void appendUnit(OdDAIObjectId unitId) {
    if (SwigDerivedClassHasMethod("appendUnit", swigMethodTypes2)) StepCore_GlobalsPINVOKE.OdStepUnitConverter_appendUnitSwigExplicitOdStepUnitConverter__SWIG_1(swigCPtr, OdDAIObjectId.getCPtr(unitId)); else StepCore_GlobalsPINVOKE.OdStepUnitConverter_appendUnit__SWIG_1(swigCPtr, OdDAIObjectId.getCPtr(unitId));if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    public override bool getConversionUnitName(string unitType, ref string unitName, ref string unitPrefix) { 
        // Each ref string is copied into a UTF-16 buffer whose address is passed by ref. The
        // original addresses are kept so the finally block can tell whether native code replaced a
        // buffer.
        IntPtr unitNameIntPtr = Marshal.StringToCoTaskMemUni(unitName);
        IntPtr unitName_originalIntPtr = unitNameIntPtr; 
        IntPtr unitPrefixIntPtr = Marshal.StringToCoTaskMemUni(unitPrefix);
        IntPtr unitPrefix_originalIntPtr = unitPrefixIntPtr; 
        try { 
          bool ret = ((SwigDerivedClassHasMethod("getConversionUnitName", swigMethodTypes3)) ? StepCore_GlobalsPINVOKE.OdStepUnitConverter_getConversionUnitNameSwigExplicitOdStepUnitConverter(swigCPtr, unitType, ref unitNameIntPtr, ref unitPrefixIntPtr) : StepCore_GlobalsPINVOKE.OdStepUnitConverter_getConversionUnitName(swigCPtr, unitType, ref unitNameIntPtr, ref unitPrefixIntPtr));if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret; 
        } finally {
            // Only a replaced pointer is read back; an unchanged pointer leaves the ref string as
            // the caller passed it. Example: if only the name pointer changes, unitName gets the
            // text at the new address and unitPrefix stays as it was. Afterwards the pointer each
            // variable currently holds is freed.
            if(unitNameIntPtr != unitName_originalIntPtr) 
                unitName = Marshal.PtrToStringUni(unitNameIntPtr);
            if(unitPrefixIntPtr != unitPrefix_originalIntPtr) 
                unitPrefix = Marshal.PtrToStringUni(unitPrefixIntPtr);
            Marshal.FreeCoTaskMem(unitNameIntPtr);
            Marshal.FreeCoTaskMem(unitPrefixIntPtr);
        }
    }


  public override void clearUnits() {
    if (SwigDerivedClassHasMethod("clearUnits", swigMethodTypes4)) StepCore_GlobalsPINVOKE.OdStepUnitConverter_clearUnitsSwigExplicitOdStepUnitConverter(swigCPtr); else StepCore_GlobalsPINVOKE.OdStepUnitConverter_clearUnits(swigCPtr);if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double convertFromLocalUnit(OdDAIObjectId localUnitId, double val) {
    double ret = ((SwigDerivedClassHasMethod("convertFromLocalUnit", swigMethodTypes5)) ? StepCore_GlobalsPINVOKE.OdStepUnitConverter_convertFromLocalUnitSwigExplicitOdStepUnitConverter(swigCPtr, OdDAIObjectId.getCPtr(localUnitId), val) : StepCore_GlobalsPINVOKE.OdStepUnitConverter_convertFromLocalUnit(swigCPtr, OdDAIObjectId.getCPtr(localUnitId), val));if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = StepCore_GlobalsPINVOKE.OdStepUnitConverter_getRealClassName(ptr);if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object must exist and any pending exception must be thrown before
  /// SwigDirectorConnect hands delegates to it.
  /// </summary>
  public OdStepUnitConverter() : this(StepCore_GlobalsPINVOKE.new_OdStepUnitConverter(), true) {
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
		MemoryManager currentMemoryManager = MemoryManager.GetMemoryManager();
		currentMemoryManager.GetCurrentTransaction();
  }

  public delegate double SwigDelegateOdStepUnitConverter_0([MarshalAs(UnmanagedType.LPWStr)] string unitType, double val);
  public delegate void SwigDelegateOdStepUnitConverter_1([MarshalAs(UnmanagedType.LPWStr)] string unitType, IntPtr unitId);
  public delegate void SwigDelegateOdStepUnitConverter_2(IntPtr unitId);
  /// <summary>
  /// The two string arguments arrive as raw pointers because each carries packed data. The director
  /// method unpacks each into a string pointer and an update function.
  /// </summary>
  public delegate bool SwigDelegateOdStepUnitConverter_3([MarshalAs(UnmanagedType.LPWStr)] string unitType, 
    IntPtr unitName, 
    IntPtr unitPrefix);

  public delegate void SwigDelegateOdStepUnitConverter_4();
  public delegate double SwigDelegateOdStepUnitConverter_5(IntPtr localUnitId, double val);

  private SwigDelegateOdStepUnitConverter_0 swigDelegate0;
  private SwigDelegateOdStepUnitConverter_1 swigDelegate1;
  private SwigDelegateOdStepUnitConverter_2 swigDelegate2;
  private SwigDelegateOdStepUnitConverter_3 swigDelegate3;
  private SwigDelegateOdStepUnitConverter_4 swigDelegate4;
  private SwigDelegateOdStepUnitConverter_5 swigDelegate5;

  /// <summary>
  /// A delegate is created only for a method a subclass declares; the rest are passed as null. The
  /// two appendUnit overloads are told apart by their type lists.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("convertToSIUnit", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStepUnitConverter_0(SwigDirectorMethodconvertToSIUnit);
    if (SwigDerivedClassHasMethod("appendUnit", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStepUnitConverter_1(SwigDirectorMethodappendUnit__SWIG_0);
    if (SwigDerivedClassHasMethod("appendUnit", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStepUnitConverter_2(SwigDirectorMethodappendUnit__SWIG_1);
    if (SwigDerivedClassHasMethod("getConversionUnitName", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStepUnitConverter_3(SwigDirectorMethodgetConversionUnitName);
    if (SwigDerivedClassHasMethod("clearUnits", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStepUnitConverter_4(SwigDirectorMethodclearUnits);
    if (SwigDerivedClassHasMethod("convertFromLocalUnit", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStepUnitConverter_5(SwigDirectorMethodconvertFromLocalUnit);
    StepCore_GlobalsPINVOKE.OdStepUnitConverter_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Finds the method with exactly these parameter types and checks whether a proper subclass
  /// declares it. Example: on a plain OdStepUnitConverter, clearUnits is declared by this class
  /// itself, so the result is false; a subclass overriding only convertToSIUnit gets true for that
  /// method alone.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStepUnitConverter));
    return hasDerivedMethod;
  }

  private double SwigDirectorMethodconvertToSIUnit([MarshalAs(UnmanagedType.LPWStr)] string unitType, double val) {
    return convertToSIUnit(unitType, val);
  }

  private void SwigDirectorMethodappendUnit__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string unitType, IntPtr unitId) {
  try {
      // The id wrapper is created without ownership; managed exceptions are turned into native
      // errors or native exception text instead of leaving this callback.
      this.appendUnit(unitType, new OdDAIObjectId(unitId, false));
  } catch (OdEdEmptyInput e) {
    StepCore_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
    StepCore_Globals.throw_native_OdError(e);
  } catch (OdError e) {
    StepCore_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    StepCore_Globals.throw_native_exception_string(e.ToString());
  }

  }

  private void SwigDirectorMethodappendUnit__SWIG_1(IntPtr unitId) {
  try {
      this.appendUnit(new OdDAIObjectId(unitId, false));
  } catch (OdEdEmptyInput e) {
    StepCore_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
    StepCore_Globals.throw_native_OdError(e);
  } catch (OdError e) {
    StepCore_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    StepCore_Globals.throw_native_exception_string(e.ToString());
  }

  }

  private bool SwigDirectorMethodgetConversionUnitName([MarshalAs(UnmanagedType.LPWStr)] string unitType, IntPtr unitName, IntPtr unitPrefix) {
    IntPtr unitNameIntPtr;
    // director_UnpackData splits the packed argument into the pointer to read the incoming text
    // from and an update pointer for writing a new value back.
    IntPtr unitNameUpdatePtr; OdSwigDirectorHelper.director_UnpackData(unitName, out unitNameIntPtr, out unitNameUpdatePtr); 
    string unitNameStr = Marshal.PtrToStringUni(unitNameIntPtr);
    string unitNameStr_original = unitNameStr;
    IntPtr unitPrefixIntPtr;
    IntPtr unitPrefixUpdatePtr; OdSwigDirectorHelper.director_UnpackData(unitPrefix, out unitPrefixIntPtr, out unitPrefixUpdatePtr); 
    string unitPrefixStr = Marshal.PtrToStringUni(unitPrefixIntPtr);
    string unitPrefixStr_original = unitPrefixStr;
    try {
      // The write-back and freeing sit in finally, so they also happen when the override throws.
      return getConversionUnitName(unitType, ref unitNameStr, ref unitPrefixStr);
    } finally {
      // String inequality compares text, so the update function runs only when the override set
      // different text. Example: a changed name with an untouched prefix triggers only the name
      // update. The temporary buffer is freed right after the update call, and both packed
      // arguments are freed in either case.
      if(unitNameStr != unitNameStr_original) 
      {
        IntPtr unitNameStrSysTempPtr = Marshal.StringToCoTaskMemUni(unitNameStr);
        OdSwigDirectorHelper.director_callUpdateFunction(unitNameUpdatePtr, unitNameStrSysTempPtr);
        Marshal.FreeCoTaskMem(unitNameStrSysTempPtr);
      }
      OdSwigDirectorHelper.director_freeData(unitName);
      if(unitPrefixStr != unitPrefixStr_original) 
      {
        IntPtr unitPrefixStrSysTempPtr = Marshal.StringToCoTaskMemUni(unitPrefixStr);
        OdSwigDirectorHelper.director_callUpdateFunction(unitPrefixUpdatePtr, unitPrefixStrSysTempPtr);
        Marshal.FreeCoTaskMem(unitPrefixStrSysTempPtr);
      }
      OdSwigDirectorHelper.director_freeData(unitPrefix);
    }
  }

  private void SwigDirectorMethodclearUnits() {
  try {
      this.clearUnits();
  } catch (OdEdEmptyInput e) {
    StepCore_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
    StepCore_Globals.throw_native_OdError(e);
  } catch (OdError e) {
    StepCore_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    StepCore_Globals.throw_native_exception_string(e.ToString());
  }

  }

  private double SwigDirectorMethodconvertFromLocalUnit(IntPtr localUnitId, double val) {
    // The id wrapper is created without ownership because the native caller keeps the id.
    return convertFromLocalUnit(new OdDAIObjectId(localUnitId, false), val);
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(string), typeof(double) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string), typeof(OdDAIObjectId) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdDAIObjectId) };
  /// <summary>
  /// The ref parameters are described with MakeByRefType; a plain string type would not match the
  /// ref signature in the GetMethod lookup.
  /// </summary>
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(string).MakeByRefType(), typeof(string).MakeByRefType() };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDAIObjectId), typeof(double) };
}
}
