/*
 * Exposes a handle-based one-dimensional array of gp.Pnt2d that lives in native memory inside
 * OCasToDotNet.dll. The wrapper stores only the native pointer in handle. Every call to read
 * bounds, length or elements goes through a native export, so nothing is cached on the managed
 * side. Create the array with bounds, optionally with one point that fills every slot. Then take
 * the index range from Lower and Upper before calling the element accessors. Native SEH and
 * access-violation faults reach callers as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using global::System.Text;
namespace TColgp {
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class HArray1OfPnt2d : OpenCascade.Handle {
    /// <summary>
    /// Adopts an existing native pointer as it is; no native array is allocated here.
    /// </summary>
    internal HArray1OfPnt2d(System.IntPtr h) : base(h) {}
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Create_0"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr TColgp_HArray1OfPnt2d_Create_0(int Low, int Up);
    /// <summary>
    /// Low and Up go straight to native code with no managed check. handle stays zero until the
    /// native create export returns.
    /// </summary>
    public  HArray1OfPnt2d(int Low, int Up) : base(System.IntPtr.Zero) {try {   handle = TColgp_HArray1OfPnt2d_Create_0(Low, Up); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Create_1"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr TColgp_HArray1OfPnt2d_Create_1(int Low, int Up, ref gp.Pnt2d V);
    /// <summary>
    /// V is passed by reference, so the caller must supply an assignable variable, not a temporary.
    /// handle is set from the native result, as in the two-argument constructor.
    /// </summary>
    public  HArray1OfPnt2d(int Low, int Up, ref gp.Pnt2d V) : base(System.IntPtr.Zero) {try {   handle = TColgp_HArray1OfPnt2d_Create_1(Low, Up, ref V); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Init_2"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private void TColgp_HArray1OfPnt2d_Init_2(System.IntPtr handle, ref gp.Pnt2d V);
    /// <summary>
    /// The point goes to native code by reference together with handle. The wrapper keeps no copy
    /// of the elements, so later reads go back through Value.
    /// </summary>
    virtual public void Init(ref gp.Pnt2d V)
    {try {     TColgp_HArray1OfPnt2d_Init_2(handle, ref V);} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Length_3"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private int TColgp_HArray1OfPnt2d_Length_3(System.IntPtr handle);
    /// <summary>
    /// Makes a fresh native call each time, so the result tracks the native array rather than any
    /// field in this wrapper.
    /// </summary>
    virtual public int Length() {try {    int __retres =     TColgp_HArray1OfPnt2d_Length_3(handle);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Lower_4"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private int TColgp_HArray1OfPnt2d_Lower_4(System.IntPtr handle);
    /// <summary>
    /// The lower bound comes from native state. Take indexes for SetValue and Value from here and
    /// from Upper, rather than assuming they start at zero.
    /// </summary>
    virtual public int Lower() {try {    int __retres =     TColgp_HArray1OfPnt2d_Lower_4(handle);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Upper_5"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private int TColgp_HArray1OfPnt2d_Upper_5(System.IntPtr handle);
    /// <summary>
    /// Read from native state on each call. Together with Lower, it bounds the indexes handed to
    /// the element accessors.
    /// </summary>
    virtual public int Upper() {try {    int __retres =     TColgp_HArray1OfPnt2d_Upper_5(handle);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_SetValue_6"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private void TColgp_HArray1OfPnt2d_SetValue_6(System.IntPtr handle, int Index, ref gp.Pnt2d Value);
    /// <summary>
    /// The wrapper does not check Index. An out-of-range index leads to whatever the native side
    /// does. It reaches the caller as OpenCascade.Exception only if it shows up as an SEH or
    /// access-violation fault.
    /// </summary>
    virtual public void SetValue(int Index, ref gp.Pnt2d Value)
    {try {     TColgp_HArray1OfPnt2d_SetValue_6(handle, Index, ref Value);} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Value_7"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private gp.Pnt2d TColgp_HArray1OfPnt2d_Value_7(System.IntPtr handle, int Index);
    /// <summary>
    /// Returns the element as marshalled back from the native export. Index is unchecked here too.
    /// </summary>
    virtual public gp.Pnt2d Value(int Index) {try {    gp.Pnt2d __retres =     TColgp_HArray1OfPnt2d_Value_7(handle, Index);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_ChangeValue_8"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private gp.Pnt2d TColgp_HArray1OfPnt2d_ChangeValue_8(System.IntPtr handle, int Index);
    /// <summary>
    /// Calls its own native export but has the same signature as Value. It returns a gp.Pnt2d, not
    /// a ref, and the Index rules of SetValue apply.
    /// </summary>
    virtual public gp.Pnt2d ChangeValue(int Index) {try {    gp.Pnt2d __retres =     TColgp_HArray1OfPnt2d_ChangeValue_8(handle, Index);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Array1_9"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr TColgp_HArray1OfPnt2d_Array1_9(System.IntPtr handle);
    /// <summary>
    /// Wraps the native pointer through OpenCascade.Handle.Create. The as-cast yields null when the
    /// created wrapper is not an Array1OfPnt2d.
    /// </summary>
    virtual public Array1OfPnt2d Array1() {try {    Array1OfPnt2d __retres = OpenCascade.Handle.Create(TColgp_HArray1OfPnt2d_Array1_9(handle)) as Array1OfPnt2d;
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_ChangeArray1_10"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr TColgp_HArray1OfPnt2d_ChangeArray1_10(System.IntPtr handle);
    /// <summary>
    /// Wraps in the same way as Array1, through a separate native export. It gives the same null
    /// result when the type does not match.
    /// </summary>
    virtual public Array1OfPnt2d ChangeArray1() {try {    Array1OfPnt2d __retres = OpenCascade.Handle.Create(TColgp_HArray1OfPnt2d_ChangeArray1_10(handle)) as Array1OfPnt2d;
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
  }
}
