/*
 * Wraps a native array of gp.XY pairs in OCasToDotNet.dll as a handle-based object whose only
 * managed state is the native pointer in handle. Construction sets the bounds and can fill every
 * slot from one value. After that, callers ask Lower and Upper for the range and use SetValue,
 * Value and ChangeValue with indexes inside it. Array1 and ChangeArray1 return wrappers around the
 * underlying array object. Every member turns SEH and access-violation faults from its native
 * export into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using global::System.Text;
namespace TColgp {
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class HArray1OfXY : OpenCascade.Handle {
    /// <summary>
    /// Wraps a native pointer handed in as it is, without allocating.
    /// </summary>
    internal HArray1OfXY(System.IntPtr h) : base(h) {}
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfXY_Create_0"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr TColgp_HArray1OfXY_Create_0(int Low, int Up);
    /// <summary>
    /// Low and Up reach the native create export unchecked. handle is assigned only after that
    /// export returns, so a failure yields OpenCascade.Exception and no object.
    /// </summary>
    public  HArray1OfXY(int Low, int Up) : base(System.IntPtr.Zero) {try {   handle = TColgp_HArray1OfXY_Create_0(Low, Up); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfXY_Create_1"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr TColgp_HArray1OfXY_Create_1(int Low, int Up, ref gp.XY V);
    /// <summary>
    /// V travels by reference with the bounds, so callers pass a variable rather than an
    /// expression. handle is set as in the other constructor.
    /// </summary>
    public  HArray1OfXY(int Low, int Up, ref gp.XY V) : base(System.IntPtr.Zero) {try {   handle = TColgp_HArray1OfXY_Create_1(Low, Up, ref V); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfXY_Init_2"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private void TColgp_HArray1OfXY_Init_2(System.IntPtr handle, ref gp.XY V);
    /// <summary>
    /// Forwards V by reference with handle; since no elements live in the wrapper, nothing managed
    /// needs refreshing afterwards.
    /// </summary>
    virtual public void Init(ref gp.XY V)
    {try {     TColgp_HArray1OfXY_Init_2(handle, ref V);} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfXY_Length_3"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private int TColgp_HArray1OfXY_Length_3(System.IntPtr handle);
    /// <summary>
    /// Each call crosses into native code and returns the current native count; the wrapper caches
    /// nothing.
    /// </summary>
    virtual public int Length() {try {    int __retres =     TColgp_HArray1OfXY_Length_3(handle);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfXY_Lower_4"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private int TColgp_HArray1OfXY_Lower_4(System.IntPtr handle);
    /// <summary>
    /// Comes from native state. Indexes for the element accessors start here, not necessarily at
    /// zero.
    /// </summary>
    virtual public int Lower() {try {    int __retres =     TColgp_HArray1OfXY_Lower_4(handle);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfXY_Upper_5"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private int TColgp_HArray1OfXY_Upper_5(System.IntPtr handle);
    /// <summary>
    /// A fresh native read each call; the element accessors take indexes between Lower and this
    /// value.
    /// </summary>
    virtual public int Upper() {try {    int __retres =     TColgp_HArray1OfXY_Upper_5(handle);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfXY_SetValue_6"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private void TColgp_HArray1OfXY_SetValue_6(System.IntPtr handle, int Index, ref gp.XY Value);
    /// <summary>
    /// The managed code does no range check on Index. Native faults from a bad index surface as
    /// OpenCascade.Exception only when they arrive as SEH or access-violation exceptions.
    /// </summary>
    virtual public void SetValue(int Index, ref gp.XY Value)
    {try {     TColgp_HArray1OfXY_SetValue_6(handle, Index, ref Value);} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfXY_Value_7"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private gp.XY TColgp_HArray1OfXY_Value_7(System.IntPtr handle, int Index);
    /// <summary>
    /// Returns the gp.XY marshalled back by the native export for Index, with the same unchecked
    /// index as SetValue.
    /// </summary>
    virtual public gp.XY Value(int Index) {try {    gp.XY __retres =     TColgp_HArray1OfXY_Value_7(handle, Index);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfXY_ChangeValue_8"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private gp.XY TColgp_HArray1OfXY_ChangeValue_8(System.IntPtr handle, int Index);
    /// <summary>
    /// Matches Value in signature and return type but calls a separate native export; the result is
    /// a gp.XY value, not a ref.
    /// </summary>
    virtual public gp.XY ChangeValue(int Index) {try {    gp.XY __retres =     TColgp_HArray1OfXY_ChangeValue_8(handle, Index);
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfXY_Array1_9"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr TColgp_HArray1OfXY_Array1_9(System.IntPtr handle);
    /// <summary>
    /// Builds a wrapper from the native pointer with OpenCascade.Handle.Create. The as-cast yields
    /// null unless that wrapper is an Array1OfXY.
    /// </summary>
    virtual public Array1OfXY Array1() {try {    Array1OfXY __retres = OpenCascade.Handle.Create(TColgp_HArray1OfXY_Array1_9(handle)) as Array1OfXY;
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
    [DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfXY_ChangeArray1_10"), System.Security.SuppressUnmanagedCodeSecurity]
    static extern private System.IntPtr TColgp_HArray1OfXY_ChangeArray1_10(System.IntPtr handle);
    /// <summary>
    /// Wraps in the same way as Array1 through a separate native export; a null result signals a
    /// type mismatch from the cast.
    /// </summary>
    virtual public Array1OfXY ChangeArray1() {try {    Array1OfXY __retres = OpenCascade.Handle.Create(TColgp_HArray1OfXY_ChangeArray1_10(handle)) as Array1OfXY;
    return __retres;} catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException ) { throw new OpenCascade.Exception("Access violation in OpenCascade");} }
  }
}
