/*
 * Wraps a native, handle-managed two-dimensional array of gp.Dir directions whose row and column
 * bounds are fixed at creation. The constructors either allocate the array empty or filled with
 * one direction, or take an existing pointer. Init refills the cells, and the bound, length and
 * element members forward the stored handle and indices to native functions. Array2 and
 * ChangeArray2 return the underlying array as an Array2OfDir wrapper built by Handle.Create.
 * Native SEH faults and access violations are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

//----------------------------------------------------------------------
// Name: TColgp_HArray2OfDir.cs
// Type: class
//----------------------------------------------------------------------


namespace TColgp
{
[System.Security.SuppressUnmanagedCodeSecurity]
public class HArray2OfDir : OpenCascade.Handle
{
    /// <summary>
    /// The bounds are forwarded without any managed validation, so bad bounds are reported, if at
    /// all, only by native code.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    static extern IntPtr TColgp_HArray2OfDir_Create_0(Int32 R1, Int32 R2, Int32 C1, Int32 C2);
    /// <summary>
    /// Here the fill direction V comes after the four bounds. That is the reverse of
    /// Array2OfDir2d's filling constructor, so keep the argument order when editing either one.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    static extern IntPtr TColgp_HArray2OfDir_Create_1(Int32 R1, Int32 R2, Int32 C1, Int32 C2, ref gp.Dir V);
    /// <summary>
    /// The handle starts as IntPtr.Zero and is assigned only once the native create returns, so a
    /// create that throws leaves no native pointer on this object.
    /// </summary>
    public HArray2OfDir(Int32 R1, Int32 R2, Int32 C1, Int32 C2) : base(IntPtr.Zero)
    {
        try
        {
            handle = TColgp_HArray2OfDir_Create_0(R1, R2, C1, C2);
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    /// <summary>
    /// Creates the array and sets its contents from V in one native call, instead of constructing
    /// it first and then calling Init.
    /// </summary>
    public HArray2OfDir(Int32 R1, Int32 R2, Int32 C1, Int32 C2, ref gp.Dir V) : base(IntPtr.Zero)
    {
        try
        {
            handle = TColgp_HArray2OfDir_Create_1(R1, R2, C1, C2, ref V);
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    /// <summary>
    /// Takes an existing native pointer as it is, without allocating or filling.
    /// </summary>
    internal HArray2OfDir(IntPtr h) : base(h)
    {
    }
    [DllImport("OCasToDotNet.dll")]
    static extern void TColgp_HArray2OfDir_Init_2(IntPtr handle, ref gp.Dir V);
    /// <summary>
    /// Overwrites every cell with V and keeps the current bounds.
    /// </summary>
    public virtual void Init(ref gp.Dir V)
    {
        try
        {
            TColgp_HArray2OfDir_Init_2(handle, ref V);
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern Int32 TColgp_HArray2OfDir_ColLength_3(IntPtr handle);
    /// <summary>
    /// Returns the number of rows, UpperRow - LowerRow + 1. For example, with R1 = 0 and R2 = 4 it
    /// returns 5, whatever the column bounds are.
    /// </summary>
    public virtual Int32 ColLength()
    {
        Int32 __ret;
        try
        {
            __ret = TColgp_HArray2OfDir_ColLength_3(handle);
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern Int32 TColgp_HArray2OfDir_RowLength_4(IntPtr handle);
    /// <summary>
    /// Returns the number of columns, UpperCol - LowerCol + 1. For example, with C1 = 2 and C2 = 3
    /// it returns 2.
    /// </summary>
    public virtual Int32 RowLength()
    {
        Int32 __ret;
        try
        {
            __ret = TColgp_HArray2OfDir_RowLength_4(handle);
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern Int32 TColgp_HArray2OfDir_LowerCol_5(IntPtr handle);
    /// <summary>
    /// Bounds are inclusive and equal the values given at creation: LowerCol is C1, LowerRow is R1,
    /// and the upper bounds are C2 and R2.
    /// </summary>
    public virtual Int32 LowerCol()
    {
        Int32 __ret;
        try
        {
            __ret = TColgp_HArray2OfDir_LowerCol_5(handle);
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern Int32 TColgp_HArray2OfDir_LowerRow_6(IntPtr handle);
    public virtual Int32 LowerRow()
    {
        Int32 __ret;
        try
        {
            __ret = TColgp_HArray2OfDir_LowerRow_6(handle);
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern Int32 TColgp_HArray2OfDir_UpperCol_7(IntPtr handle);
    public virtual Int32 UpperCol()
    {
        Int32 __ret;
        try
        {
            __ret = TColgp_HArray2OfDir_UpperCol_7(handle);
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern Int32 TColgp_HArray2OfDir_UpperRow_8(IntPtr handle);
    public virtual Int32 UpperRow()
    {
        Int32 __ret;
        try
        {
            __ret = TColgp_HArray2OfDir_UpperRow_8(handle);
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern void TColgp_HArray2OfDir_SetValue_9(IntPtr handle, Int32 Row, Int32 Col, ref gp.Dir Value);
    /// <summary>
    /// Indices are absolute within the bounds, not zero-based. For example, with rows 0..4 and
    /// columns 2..3 the first cell is (0, 2) and the last is (4, 3). No managed range check is made
    /// before the native call.
    /// </summary>
    public virtual void SetValue(Int32 Row, Int32 Col, ref gp.Dir Value)
    {
        try
        {
            TColgp_HArray2OfDir_SetValue_9(handle, Row, Col, ref Value);
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern gp.Dir TColgp_HArray2OfDir_Value_10(IntPtr handle, Int32 Row, Int32 Col);
    /// <summary>
    /// Reads one cell by absolute row and column. In this wrapper, SetValue and Init are the only
    /// members that write cells.
    /// </summary>
    public virtual gp.Dir Value(Int32 Row, Int32 Col)
    {
        gp.Dir __ret;
        try
        {
            __ret = TColgp_HArray2OfDir_Value_10(handle, Row, Col);
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern gp.Dir TColgp_HArray2OfDir_ChangeValue_11(IntPtr handle, Int32 Row, Int32 Col);
    /// <summary>
    /// Calls a separate native entry from Value but has the same signature and return type.
    /// </summary>
    public virtual gp.Dir ChangeValue(Int32 Row, Int32 Col)
    {
        gp.Dir __ret;
        try
        {
            __ret = TColgp_HArray2OfDir_ChangeValue_11(handle, Row, Col);
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern IntPtr TColgp_HArray2OfDir_Array2_12(IntPtr handle);
    /// <summary>
    /// Handle.Create wraps the returned pointer in a managed object. The as-cast yields null
    /// instead of throwing if that object is not an Array2OfDir.
    /// </summary>
    public virtual Array2OfDir Array2()
    {
        Array2OfDir __ret;
        try
        {
            __ret = OpenCascade.Handle.Create(TColgp_HArray2OfDir_Array2_12(handle)) as Array2OfDir;
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern IntPtr TColgp_HArray2OfDir_ChangeArray2_13(IntPtr handle);
    /// <summary>
    /// Calls a different native entry from Array2 but returns the same wrapper type, and also gives
    /// null on a type mismatch.
    /// </summary>
    public virtual Array2OfDir ChangeArray2()
    {
        Array2OfDir __ret;
        try
        {
            __ret = OpenCascade.Handle.Create(TColgp_HArray2OfDir_ChangeArray2_13(handle)) as Array2OfDir;
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
};
}
