/*
 * Wraps a native select value that can be set either as an enumerated curve-element freedom or as
 * an application-defined degree-of-freedom string. CaseNum and CaseMem ask native code to classify
 * a plain entity or a select member, and NewMember obtains a member object from the native side.
 * The enumerated value and the string each have a setter and a getter that forward directly to
 * native entry points. All calls turn native structured exceptions and access violations into
 * OpenCascade.Exception.
 */
namespace StepElement {

using System;
using System.Runtime.InteropServices;

[System.Security.SuppressUnmanagedCodeSecurity]
public class CurveElementFreedom : StepData.SelectType {
[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepElement_CurveElementFreedom_Create_0();

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern int StepElement_CurveElementFreedom_CaseNum_1(System.IntPtr handle, System.IntPtr ent);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern int StepElement_CurveElementFreedom_CaseMem_2(System.IntPtr handle, System.IntPtr ent);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepElement_CurveElementFreedom_NewMember_3(System.IntPtr handle);

/// <summary>
/// MarshalAs I4 sends the enum as a 4-byte integer, so the native side receives its numeric value.
/// </summary>
[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepElement_CurveElementFreedom_SetEnumeratedCurveElementFreedom_4(System.IntPtr handle, [MarshalAs(UnmanagedType.I4)] EnumeratedCurveElementFreedom aVal);

/// <summary>
/// The returned enum is marshalled from its underlying integer type. A number outside the declared
/// members still arrives unchanged as that value, because C# enums accept any value of their
/// underlying type.
/// </summary>
[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern EnumeratedCurveElementFreedom StepElement_CurveElementFreedom_EnumeratedCurveElementFreedom_5(System.IntPtr handle);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepElement_CurveElementFreedom_SetApplicationDefinedDegreeOfFreedom_6(System.IntPtr handle, System.IntPtr aVal);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepElement_CurveElementFreedom_ApplicationDefinedDegreeOfFreedom_7(System.IntPtr handle);


    internal CurveElementFreedom(System.IntPtr h) : base(h) {}


public CurveElementFreedom() : base(System.IntPtr.Zero) {
  	try {
    handle = StepElement_CurveElementFreedom_Create_0();
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 /// <summary>
 /// Returns the native classification of an arbitrary entity, passing the integer through without
 /// any range check.
 /// </summary>
 public virtual new int CaseNum(Standard.Transient ent) {
  	try {
    int result = StepElement_CurveElementFreedom_CaseNum_1(handle, (System.IntPtr)(OpenCascade.Handle)ent);
  return result;
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 /// <summary>
 /// Works like CaseNum but takes a select member, so members and plain entities are classified by
 /// separate native calls.
 /// </summary>
 public virtual new int CaseMem(StepData.SelectMember ent) {
  	try {
    int result = StepElement_CurveElementFreedom_CaseMem_2(handle, (System.IntPtr)(OpenCascade.Handle)ent);
  return result;
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new StepData.SelectMember NewMember() {
  	try {
    // Wraps whatever member pointer the native side returns. A wrapper of a type other than
    // SelectMember comes back as null because of the as cast.
    StepData.SelectMember result = OpenCascade.Handle.Create(StepElement_CurveElementFreedom_NewMember_3(handle)) as StepData.SelectMember;    return result;
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new void SetEnumeratedCurveElementFreedom(EnumeratedCurveElementFreedom aVal) {
  	try {
    // The enum goes through the I4 marshalling declared on the import, so no conversion is done
    // here.
    StepElement_CurveElementFreedom_SetEnumeratedCurveElementFreedom_4(handle, aVal);
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new EnumeratedCurveElementFreedom EnumeratedCurveElementFreedom() {
  	try {
    // Read directly as an enum with no wrapper object, unlike the string getter below.
    EnumeratedCurveElementFreedom result = StepElement_CurveElementFreedom_EnumeratedCurveElementFreedom_5(handle);
  return result;
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new void SetApplicationDefinedDegreeOfFreedom(TCollection.HAsciiString aVal) {
  	try {
    // Only the HAsciiString's raw handle crosses to native code; this wrapper keeps no managed
    // reference to it.
    StepElement_CurveElementFreedom_SetApplicationDefinedDegreeOfFreedom_6(handle, (System.IntPtr)(OpenCascade.Handle)aVal);
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new TCollection.HAsciiString ApplicationDefinedDegreeOfFreedom() {
  	try {
    // Wrapped and cast with as, so a wrapper of another type arrives as null.
    TCollection.HAsciiString result = OpenCascade.Handle.Create(StepElement_CurveElementFreedom_ApplicationDefinedDegreeOfFreedom_7(handle)) as TCollection.HAsciiString;    return result;
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
}

} // namespace StepElement
