/*
 * Wraps a native two-dimensional array of gp.Dir2d directions, indexed by row and column ranges
 * fixed at construction. One public constructor allocates the array with the given bounds, and the
 * other also fills it with a given direction. The internal constructor takes an existing native
 * pointer instead. The bound and length queries, SetValue, Value and ChangeValue each forward the
 * stored handle plus any indices to a native function. Destroy releases the native storage, so it
 * must come after every other call on the object. Native faults are rethrown as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

//----------------------------------------------------------------------
// Name: TColgp_Array2OfDir2d.cs
// Type: class
//----------------------------------------------------------------------


namespace TColgp
{
[System.Security.SuppressUnmanagedCodeSecurity]
public class Array2OfDir2d : OpenCascade.Handle
{
    /// <summary>
    /// The four bounds go to native code exactly as given. The managed side makes no range or
    /// ordering check, so any problem with them is reported only by native code.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    static extern IntPtr TColgp_Array2OfDir2d_Create_0(Int32 R1, Int32 R2, Int32 C1, Int32 C2);
    /// <summary>
    /// Here the fill value comes first, before the four bounds. HArray2OfDir's filling constructor
    /// takes it last, so keep the argument order when editing either one.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    static extern IntPtr TColgp_Array2OfDir2d_Create_2(ref gp.Dir2d Item, Int32 R1, Int32 R2, Int32 C1, Int32 C2);
    public Array2OfDir2d(Int32 R1, Int32 R2, Int32 C1, Int32 C2) : base(IntPtr.Zero)
    {
        try
        {
            handle = TColgp_Array2OfDir2d_Create_0(R1, R2, C1, C2);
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
    /// Creates the array and sets its contents in one native call, using Item; the base first gets
    /// IntPtr.Zero and the handle is assigned once the call returns.
    /// </summary>
    public Array2OfDir2d(ref gp.Dir2d Item, Int32 R1, Int32 R2, Int32 C1, Int32 C2) : base(IntPtr.Zero)
    {
        try
        {
            handle = TColgp_Array2OfDir2d_Create_2(ref Item, R1, R2, C1, C2);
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
    /// Takes an existing native array pointer without allocating a new one.
    /// </summary>
    internal Array2OfDir2d(IntPtr h) : base(h)
    {
    }
    [DllImport("OCasToDotNet.dll")]
    static extern void TColgp_Array2OfDir2d_Init_3(IntPtr handle, ref gp.Dir2d V);
    /// <summary>
    /// Writes V into every cell within the current bounds; the bounds themselves stay as
    /// constructed.
    /// </summary>
    public virtual void Init(ref gp.Dir2d V)
    {
        try
        {
            TColgp_Array2OfDir2d_Init_3(handle, ref V);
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
    static extern void TColgp_Array2OfDir2d_Destroy_4(IntPtr handle);
    /// <summary>
    /// Frees the native storage through the stored handle. The handle field is not changed here,
    /// and every other member still passes it to native code, so none of them may be called
    /// afterwards.
    /// </summary>
    public virtual void Destroy()
    {
        try
        {
            TColgp_Array2OfDir2d_Destroy_4(handle);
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
    static extern Int32 TColgp_Array2OfDir2d_ColLength_6(IntPtr handle);
    /// <summary>
    /// Returns the number of rows, UpperRow - LowerRow + 1. For example, with rows 1..3 and columns
    /// 0..1, ColLength returns 3 and RowLength returns 2.
    /// </summary>
    public virtual Int32 ColLength()
    {
        Int32 __ret;
        try
        {
            __ret = TColgp_Array2OfDir2d_ColLength_6(handle);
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
    static extern Int32 TColgp_Array2OfDir2d_RowLength_7(IntPtr handle);
    /// <summary>
    /// Returns the number of columns, UpperCol - LowerCol + 1, independent of the row bounds.
    /// </summary>
    public virtual Int32 RowLength()
    {
        Int32 __ret;
        try
        {
            __ret = TColgp_Array2OfDir2d_RowLength_7(handle);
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
    static extern Int32 TColgp_Array2OfDir2d_LowerCol_8(IntPtr handle);
    /// <summary>
    /// Bounds are inclusive and match the values given at construction, so LowerCol is C1 and
    /// UpperCol is C2.
    /// </summary>
    public virtual Int32 LowerCol()
    {
        Int32 __ret;
        try
        {
            __ret = TColgp_Array2OfDir2d_LowerCol_8(handle);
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
    static extern Int32 TColgp_Array2OfDir2d_LowerRow_9(IntPtr handle);
    public virtual Int32 LowerRow()
    {
        Int32 __ret;
        try
        {
            __ret = TColgp_Array2OfDir2d_LowerRow_9(handle);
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
    static extern Int32 TColgp_Array2OfDir2d_UpperCol_10(IntPtr handle);
    public virtual Int32 UpperCol()
    {
        Int32 __ret;
        try
        {
            __ret = TColgp_Array2OfDir2d_UpperCol_10(handle);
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
    static extern Int32 TColgp_Array2OfDir2d_UpperRow_11(IntPtr handle);
    public virtual Int32 UpperRow()
    {
        Int32 __ret;
        try
        {
            __ret = TColgp_Array2OfDir2d_UpperRow_11(handle);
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
    static extern void TColgp_Array2OfDir2d_SetValue_12(IntPtr handle, Int32 Row, Int32 Col, ref gp.Dir2d Value);
    /// <summary>
    /// Row and Col are absolute indices within the bounds, not zero-based offsets: with rows 1..3
    /// the first row is 1, not 0. No managed range check happens, and any native fault comes back
    /// as OpenCascade.Exception.
    /// </summary>
    public virtual void SetValue(Int32 Row, Int32 Col, ref gp.Dir2d Value)
    {
        try
        {
            TColgp_Array2OfDir2d_SetValue_12(handle, Row, Col, ref Value);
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
    static extern gp.Dir2d TColgp_Array2OfDir2d_Value_13(IntPtr handle, Int32 Row, Int32 Col);
    /// <summary>
    /// Reads one cell by absolute indices. Apart from Init, SetValue is the only member of this
    /// wrapper that writes a cell.
    /// </summary>
    public virtual gp.Dir2d Value(Int32 Row, Int32 Col)
    {
        gp.Dir2d __ret;
        try
        {
            __ret = TColgp_Array2OfDir2d_Value_13(handle, Row, Col);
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
    static extern gp.Dir2d TColgp_Array2OfDir2d_ChangeValue_14(IntPtr handle, Int32 Row, Int32 Col);
    /// <summary>
    /// Calls a separate native entry from Value but has the same signature and return type.
    /// </summary>
    public virtual gp.Dir2d ChangeValue(Int32 Row, Int32 Col)
    {
        gp.Dir2d __ret;
        try
        {
            __ret = TColgp_Array2OfDir2d_ChangeValue_14(handle, Row, Col);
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
