/*
 * Lets managed code call a native unit converter, and lets native code call back into managed
 * subclasses that override its methods. Each public method uses reflection to check whether a
 * subclass overrides it. If one does, the method calls the native entry whose name contains
 * SwigExplicit; otherwise it calls the plain entry. After every native call, an exception left
 * pending by the native side is rethrown. The parameterless constructor creates and owns the
 * native object. It then connects delegates for the overridden methods only, and those delegates
 * wrap native arguments and forward them to the virtual methods.
 */
namespace QUALENIX.Step.StepCore {

using System;
using System.Runtime.InteropServices;

public class OdStpXUnitConverter : QUALENIX.Sdai.sdai.OdDAI_OdUnitConverter {
  /// <summary>
  /// Pointer to the native object as this class sees it, while the base class holds the upcast
  /// pointer. Dispose sets it to zero, and the zero handle is what stops a second Dispose from
  /// deleting the object again.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Director delegates live in fields so they stay referenced while this wrapper does. A slot
  /// stays null when no subclass overrides the matching method, and null is then what
  /// SwigDirectorConnect passes to native code.
  /// </summary>
  private SwigDelegateOdStpXUnitConverter_0 swigDelegate0;
  private SwigDelegateOdStpXUnitConverter_1 swigDelegate1;
  private SwigDelegateOdStpXUnitConverter_2 swigDelegate2;
  private SwigDelegateOdStpXUnitConverter_3 swigDelegate3;
  private SwigDelegateOdStpXUnitConverter_4 swigDelegate4;
  private SwigDelegateOdStpXUnitConverter_5 swigDelegate5;
  private object locker = new object();

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStpXUnitConverter(IntPtr cPtr, bool cMemoryOwn) : base(StepCore_GlobalsPINVOKE.OdStpXUnitConverter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStpXUnitConverter obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
    // failing with a managed null dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// The native delete happens once and only when this wrapper owns the object. The ownership flag
  /// is cleared before the delete, so a repeated or concurrent Dispose, serialized by the lock on
  /// this instance, skips it. base.Dispose runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          StepCore_GlobalsPINVOKE.delete_OdStpXUnitConverter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override double convertToSIUnit(string unitType, double val) {
    // For a plain OdStpXUnitConverter, the method found by reflection is declared on this class
    // itself and is not a subclass of it, so the plain entry is used. For a subclass overriding
    // convertToSIUnit(string, double), the explicit entry is used instead.
    double ret = (SwigDerivedClassHasMethod("convertToSIUnit", swigMethodTypes0) ? StepCore_GlobalsPINVOKE.OdStpXUnitConverter_convertToSIUnitSwigExplicitOdStpXUnitConverter(swigCPtr, unitType, val) : StepCore_GlobalsPINVOKE.OdStpXUnitConverter_convertToSIUnit(swigCPtr, unitType, val));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void appendUnit(string unitType, QUALENIX.Sdai.sdai.OdDAIObjectId unitId) {
    if (SwigDerivedClassHasMethod("appendUnit", swigMethodTypes1)) StepCore_GlobalsPINVOKE.OdStpXUnitConverter_appendUnitSwigExplicitOdStpXUnitConverter__SWIG_0(swigCPtr, unitType, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(unitId)); else StepCore_GlobalsPINVOKE.OdStpXUnitConverter_appendUnit__SWIG_0(swigCPtr, unitType, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(unitId));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void appendUnit(QUALENIX.Sdai.sdai.OdDAIObjectId unitId) {
    if (SwigDerivedClassHasMethod("appendUnit", swigMethodTypes2)) StepCore_GlobalsPINVOKE.OdStpXUnitConverter_appendUnitSwigExplicitOdStpXUnitConverter__SWIG_1(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(unitId)); else StepCore_GlobalsPINVOKE.OdStpXUnitConverter_appendUnit__SWIG_1(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(unitId));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each ref string is copied into an unmanaged UTF-16 buffer whose pointer native code may
  /// replace. The original pointers are kept so the finally block can tell whether the native side
  /// handed back a different buffer.
  /// </summary>
  public override bool getConversionUnitName(string unitType, ref string unitName, ref string unitPrefix) {
		IntPtr unitNameMarshaling = Marshal.StringToCoTaskMemUni(unitName);
		IntPtr unitNameMarshalingInitialValue = unitNameMarshaling;
		IntPtr unitPrefixMarshaling = Marshal.StringToCoTaskMemUni(unitPrefix);
		IntPtr unitPrefixMarshalingInitialValue = unitPrefixMarshaling;
		try
		{
		  bool ret = (SwigDerivedClassHasMethod("getConversionUnitName", swigMethodTypes3) ? StepCore_GlobalsPINVOKE.OdStpXUnitConverter_getConversionUnitNameSwigExplicitOdStpXUnitConverter(swigCPtr, unitType, ref unitNameMarshaling, ref unitPrefixMarshaling) : StepCore_GlobalsPINVOKE.OdStpXUnitConverter_getConversionUnitName(swigCPtr, unitType, ref unitNameMarshaling, ref unitPrefixMarshaling));
		  if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}
		finally
		{
		  // A caller's string is updated only when its pointer differs from the one passed in, so
		  // an unchanged pointer leaves the caller's value as it was. The finally block also runs
		  // when the pending-exception check throws, so both buffers are freed on that path too.
		  if(unitNameMarshaling != unitNameMarshalingInitialValue)
		    unitName = Marshal.PtrToStringUni(unitNameMarshaling);
		  if(unitPrefixMarshaling != unitPrefixMarshalingInitialValue)
		    unitPrefix = Marshal.PtrToStringUni(unitPrefixMarshaling);
		  Marshal.FreeCoTaskMem(unitNameMarshaling);
		  Marshal.FreeCoTaskMem(unitPrefixMarshaling);
		}
  }

  public override void clearUnits() {
    if (SwigDerivedClassHasMethod("clearUnits", swigMethodTypes4)) StepCore_GlobalsPINVOKE.OdStpXUnitConverter_clearUnitsSwigExplicitOdStpXUnitConverter(swigCPtr); else StepCore_GlobalsPINVOKE.OdStpXUnitConverter_clearUnits(swigCPtr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double convertFromLocalUnit(QUALENIX.Sdai.sdai.OdDAIObjectId localUnitId, double val) {
    double ret = (SwigDerivedClassHasMethod("convertFromLocalUnit", swigMethodTypes5) ? StepCore_GlobalsPINVOKE.OdStpXUnitConverter_convertFromLocalUnitSwigExplicitOdStpXUnitConverter(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(localUnitId), val) : StepCore_GlobalsPINVOKE.OdStpXUnitConverter_convertFromLocalUnit(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(localUnitId), val));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = StepCore_GlobalsPINVOKE.OdStpXUnitConverter_getRealClassName(ptr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Call order matters: the native object must exist before its pending exception is checked, and
  /// swigCPtr must be set by the chained constructor before SwigDirectorConnect passes it to native
  /// code. The instance is then handed to DelegateHolder.OnHoldSwigDirectorDelegates, and the
  /// current transaction is requested from the memory manager.
  /// </summary>
  public OdStpXUnitConverter() : this(StepCore_GlobalsPINVOKE.new_OdStpXUnitConverter(), true) {
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool created = (this.GetType() != typeof(OdStpXUnitConverter));
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdStpXUnitConverter>(this);
    var mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mm.GetCurrentTransaction();
  }

  /// <summary>
  /// All six delegates go to native code in one call, in slot order 0 to 5. That order matches the
  /// delegate types and the swigMethodTypes arrays of the same number, so renumbering one side
  /// without the others mismatches the callbacks.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("convertToSIUnit", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStpXUnitConverter_0(SwigDirectorMethodconvertToSIUnit);
    if (SwigDerivedClassHasMethod("appendUnit", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStpXUnitConverter_1(SwigDirectorMethodappendUnit__SWIG_0);
    if (SwigDerivedClassHasMethod("appendUnit", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStpXUnitConverter_2(SwigDirectorMethodappendUnit__SWIG_1);
    if (SwigDerivedClassHasMethod("getConversionUnitName", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStpXUnitConverter_3(SwigDirectorMethodgetConversionUnitName);
    if (SwigDerivedClassHasMethod("clearUnits", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStpXUnitConverter_4(SwigDirectorMethodclearUnits);
    if (SwigDerivedClassHasMethod("convertFromLocalUnit", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStpXUnitConverter_5(SwigDirectorMethodconvertFromLocalUnit);
    StepCore_GlobalsPINVOKE.OdStpXUnitConverter_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// GetMethod matches the exact parameter types, including non-public instance methods. The answer
  /// is true only when the matching method is declared on a strict subclass; IsSubclassOf is false
  /// for OdStpXUnitConverter itself, so a base instance never uses the explicit path.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStpXUnitConverter));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Forwards straight to the virtual method. Unlike the void callbacks below, it has no catch
  /// blocks, so an exception raised here is not passed to the native error helpers.
  /// </summary>
  private double SwigDirectorMethodconvertToSIUnit([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string unitType, double val) {
    return convertToSIUnit(unitType, val);
  }

  /// <summary>
  /// The native id is wrapped without ownership (false), so the temporary wrapper does not delete
  /// an id that native code still holds. The three Od error types go to throw_native_OdError, and
  /// any other exception goes to the native side as its ToString text.
  /// </summary>
  private void SwigDirectorMethodappendUnit__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string unitType, IntPtr unitId) {
    try {
      appendUnit(unitType, new QUALENIX.Sdai.sdai.OdDAIObjectId(unitId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodappendUnit__SWIG_1(IntPtr unitId) {
    try {
      appendUnit(new QUALENIX.Sdai.sdai.OdDAIObjectId(unitId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// director_UnpackData splits each native argument into a string buffer and a return target. The
  /// override receives copies of the strings, and a new value is written back through
  /// director_callUpdateFunction only when the text changed. For example, an override that turns
  /// "mm" into "metre" triggers an update, while leaving "mm" unchanged triggers none.
  /// </summary>
  private bool SwigDirectorMethodgetConversionUnitName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string unitType, IntPtr unitName, IntPtr unitPrefix) {
	  IntPtr unitName_marshaling;
	  IntPtr unitName_return;
	  QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(unitName, out unitName_marshaling, out unitName_return);
	  string unitName_marshaling_initial = Marshal.PtrToStringUni(unitName_marshaling);
	  string unitName_marshaling_initial_initial = unitName_marshaling_initial;
	  IntPtr unitPrefix_marshaling;
	  IntPtr unitPrefix_return;
	  QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(unitPrefix, out unitPrefix_marshaling, out unitPrefix_return);
	  string unitPrefix_marshaling_initial = Marshal.PtrToStringUni(unitPrefix_marshaling);
	  string unitPrefix_marshaling_initial_initial = unitPrefix_marshaling_initial;
	  try {
	    return getConversionUnitName(unitType, ref unitName_marshaling_initial, ref unitPrefix_marshaling_initial);
	  } finally {
	    if (unitName_marshaling_initial != unitName_marshaling_initial_initial)
	    {
	      // The temporary UTF-16 buffer is freed right after the update call, and
	      // director_freeData runs for both arguments whether or not anything changed or the
	      // override threw.
	      IntPtr tmpPtr = Marshal.StringToCoTaskMemUni(unitName_marshaling_initial);
	      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(unitName_return, tmpPtr);
	      Marshal.FreeCoTaskMem(tmpPtr);
	    }
	    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(unitName);

	    if (unitPrefix_marshaling_initial != unitPrefix_marshaling_initial_initial)
	    {
	      IntPtr tmpPtr = Marshal.StringToCoTaskMemUni(unitPrefix_marshaling_initial);
	      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(unitPrefix_return, tmpPtr);
	      Marshal.FreeCoTaskMem(tmpPtr);
	    }
	    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(unitPrefix);
	  }
  }

  /// <summary>
  /// Same error mapping as the appendUnit callbacks, applied to a call with no arguments.
  /// </summary>
  private void SwigDirectorMethodclearUnits() {
    try {
      clearUnits();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The local unit id is wrapped without ownership, as in appendUnit, and the result is returned
  /// without catching exceptions.
  /// </summary>
  private double SwigDirectorMethodconvertFromLocalUnit(IntPtr localUnitId, double val) {
    return convertFromLocalUnit(new QUALENIX.Sdai.sdai.OdDAIObjectId(localUnitId, false), val);
  }

  /// <summary>
  /// These exact signatures are what reflection matches against. Slot 3 needs MakeByRefType for its
  /// two ref string parameters, or getConversionUnitName would not be found. Slot 4 is empty to
  /// match the parameterless clearUnits.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(string), typeof(double) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(string), typeof(QUALENIX.Sdai.sdai.OdDAIObjectId) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAIObjectId) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(string), typeof(string).MakeByRefType(), typeof(string).MakeByRefType() };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAIObjectId), typeof(double) };
  /// <summary>
  /// These are the callback signatures native code sees. Strings marshal as LPWStr, and object ids
  /// cross as raw pointers that the director methods wrap.
  /// </summary>
  public delegate double SwigDelegateOdStpXUnitConverter_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string unitType, double val);
  public delegate void SwigDelegateOdStpXUnitConverter_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string unitType, IntPtr unitId);
  public delegate void SwigDelegateOdStpXUnitConverter_2(IntPtr unitId);
  public delegate bool SwigDelegateOdStpXUnitConverter_3([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string unitType, IntPtr unitName, IntPtr unitPrefix);
  public delegate void SwigDelegateOdStpXUnitConverter_4();
  public delegate double SwigDelegateOdStpXUnitConverter_5(IntPtr localUnitId, double val);
}

}
