/*
 * Gives managed code a one-dimensional array of gp.Vec held in native memory in OCasToDotNet.dll,
 * reached only through the pointer kept in handle. Each member forwards handle and its arguments
 * to one native export and returns the result unchanged or wrapped. The wrapper stores no bounds
 * or elements. Build the array with bounds, read the valid range with Lower and Upper, then read
 * or write vectors by index. Any SEH or access-violation fault from a native call becomes
 * OpenCascade.Exception, and the original exception is dropped.
 */
using System;
using System.Runtime.InteropServices;
using global::System.Text;
namespace TColgp {
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class HArray1OfVec : OpenCascade.Handle {
    /// <summary>
    /// Adopts a pointer that already exists on the native side; no native create export is called.
    /// </summary>
    internal HArray1OfVec(System.IntPtr h) : base(h) {}
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfVec_Create_0"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr TColgp_HArray1OfVec_Create_0(int Low, int Up);
    /// <summary>
    /// The bounds are forwarded unvalidated to the native create export. The base sees a zero
    /// pointer until that export returns and handle is assigned.
    /// </summary>
    public  HArray1OfVec(int Low, int Up) : base(System.IntPtr.Zero) {try {   handle = TColgp_HArray1OfVec_Create_0(Low, Up); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfVec_Create_1"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr TColgp_HArray1OfVec_Create_1(int Low, int Up, ref gp.Vec V);
    /// <summary>
    /// Like the bounds-only constructor, but it also passes V by reference, so the argument must be
    /// a variable. The native export receives its address.
    /// </summary>
    public  HArray1OfVec(int Low, int Up, ref gp.Vec V) : base(System.IntPtr.Zero) {try {   handle = TColgp_HArray1OfVec_Create_1(Low, Up, ref V); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfVec_Init_2"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private void TColgp_HArray1OfVec_Init_2(System.IntPtr handle, ref gp.Vec V);
    /// <summary>
    /// Sends one vector by reference to native code for the whole array; the managed side holds no
    /// element copies to update.
    /// </summary>
    virtual public void Init(ref gp.Vec V)
    {try {     TColgp_HArray1OfVec_Init_2(handle, ref V);} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfVec_Length_3"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private int TColgp_HArray1OfVec_Length_3(System.IntPtr handle);
    /// <summary>
    /// Queries native state on every call, so repeated calls cost a transition into unmanaged code
    /// each time.
    /// </summary>
    virtual public int Length() {try {    int __retres =     TColgp_HArray1OfVec_Length_3(handle);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfVec_Lower_4"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private int TColgp_HArray1OfVec_Lower_4(System.IntPtr handle);
    /// <summary>
    /// Bounds are read back from native state. Take loop limits from this method and from Upper
    /// rather than assuming a zero start.
    /// </summary>
    virtual public int Lower() {try {    int __retres =     TColgp_HArray1OfVec_Lower_4(handle);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfVec_Upper_5"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private int TColgp_HArray1OfVec_Upper_5(System.IntPtr handle);
    /// <summary>
    /// Read fresh from native code; pair it with Lower to get the indexes accepted by the element
    /// accessors.
    /// </summary>
    virtual public int Upper() {try {    int __retres =     TColgp_HArray1OfVec_Upper_5(handle);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfVec_SetValue_6"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private void TColgp_HArray1OfVec_SetValue_6(System.IntPtr handle, int Index, ref gp.Vec Value);
    /// <summary>
    /// Index and Value go to native code without a managed range check. Only SEH and
    /// access-violation faults from a bad index are turned into OpenCascade.Exception.
    /// </summary>
    virtual public void SetValue(int Index, ref gp.Vec Value)
    {try {     TColgp_HArray1OfVec_SetValue_6(handle, Index, ref Value);} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfVec_Value_7"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private gp.Vec TColgp_HArray1OfVec_Value_7(System.IntPtr handle, int Index);
    /// <summary>
    /// Returns the gp.Vec marshalled back from the native export for Index; it shares SetValue's
    /// range rules.
    /// </summary>
    virtual public gp.Vec Value(int Index) {try {    gp.Vec __retres =     TColgp_HArray1OfVec_Value_7(handle, Index);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfVec_ChangeValue_8"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private gp.Vec TColgp_HArray1OfVec_ChangeValue_8(System.IntPtr handle, int Index);
    /// <summary>
    /// Has the same signature and return type as Value but uses a separate native export; its
    /// result is a gp.Vec value, not a ref.
    /// </summary>
    virtual public gp.Vec ChangeValue(int Index) {try {    gp.Vec __retres =     TColgp_HArray1OfVec_ChangeValue_8(handle, Index);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfVec_Array1_9"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr TColgp_HArray1OfVec_Array1_9(System.IntPtr handle);
    /// <summary>
    /// Turns the native pointer into a wrapper with OpenCascade.Handle.Create. The as-cast leaves
    /// null if that wrapper is not an Array1OfVec.
    /// </summary>
    virtual public Array1OfVec Array1() {try {    Array1OfVec __retres = OpenCascade.Handle.Create(TColgp_HArray1OfVec_Array1_9(handle)) as Array1OfVec;
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfVec_ChangeArray1_10"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr TColgp_HArray1OfVec_ChangeArray1_10(System.IntPtr handle);
    /// <summary>
    /// Uses the same wrapping steps as Array1 through its own export, so a type mismatch again
    /// gives null.
    /// </summary>
    virtual public Array1OfVec ChangeArray1() {try {    Array1OfVec __retres = OpenCascade.Handle.Create(TColgp_HArray1OfVec_ChangeArray1_10(handle)) as Array1OfVec;
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
  }
}
