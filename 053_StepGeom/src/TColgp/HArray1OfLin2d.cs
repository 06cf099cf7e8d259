/*
 * Wraps OpenCascade's handle-managed array of 2D lines, holding one gp.Lin2d per index between
 * inclusive Low and Up bounds. Construction creates the native array, optionally filled with one
 * line, and Init refills it. SetValue, Value and ChangeValue work on single indices, while Array1
 * and ChangeArray1 return the array as TColgp.Array1OfLin2d. Each member passes the inherited
 * handle, and any converted gp.Lin2d, to OCasToDotNet.dll, and native SEH faults or access
 * violations come back as OpenCascade.Exception.
 */
using System;

namespace TColgp {
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class HArray1OfLin2d : OpenCascade.Handle {
    /// <summary>
    /// There are two create exports: one takes only the bounds, and the other also takes a line
    /// pointer that serves as the fill value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfLin2d_Create_0")]
    extern static System.IntPtr TColgp_HArray1OfLin2d_Create_0(int Low, int Up);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfLin2d_Create_1")]
    extern static System.IntPtr TColgp_HArray1OfLin2d_Create_1(int Low, int Up, System.IntPtr V);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfLin2d_Init_2")]
    extern static void TColgp_HArray1OfLin2d_Init_2(System.IntPtr handle, System.IntPtr V);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfLin2d_Length_3")]
    extern static int TColgp_HArray1OfLin2d_Length_3(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfLin2d_Lower_4")]
    extern static int TColgp_HArray1OfLin2d_Lower_4(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfLin2d_Upper_5")]
    extern static int TColgp_HArray1OfLin2d_Upper_5(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfLin2d_SetValue_6")]
    extern static void TColgp_HArray1OfLin2d_SetValue_6(System.IntPtr handle, int Index, System.IntPtr Value);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfLin2d_Value_7")]
    extern static System.IntPtr TColgp_HArray1OfLin2d_Value_7(System.IntPtr handle, int Index);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfLin2d_ChangeValue_8")]
    extern static System.IntPtr TColgp_HArray1OfLin2d_ChangeValue_8(System.IntPtr handle, int Index);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfLin2d_Array1_9")]
    extern static System.IntPtr TColgp_HArray1OfLin2d_Array1_9(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfLin2d_ChangeArray1_10")]
    extern static System.IntPtr TColgp_HArray1OfLin2d_ChangeArray1_10(System.IntPtr handle);
    
    /// <summary>
    /// Adopts an existing native pointer instead of creating an array.
    /// </summary>
    internal HArray1OfLin2d(System.IntPtr h) : base(h) {}
    
    /// <summary>
    /// Low and Up are inclusive and forwarded unchecked, so Low = 1 and Up = 10 give ten lines, and
    /// Length then reports 10.
    /// </summary>
    public HArray1OfLin2d(int Low, int Up) : base (System.IntPtr.Zero) {
      try {
      handle = TColgp_HArray1OfLin2d_Create_0(Low, Up);
      }
      catch(System.Runtime.InteropServices.SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    
    /// <summary>
    /// V is converted to its native pointer, and every slot from Low to Up starts with the value of
    /// that line.
    /// </summary>
    public HArray1OfLin2d(int Low, int Up, gp.Lin2d V) : base (System.IntPtr.Zero) {
      try {
      handle = TColgp_HArray1OfLin2d_Create_1(Low, Up, (System.IntPtr)V);
      }
      catch(System.Runtime.InteropServices.SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    
    /// <summary>
    /// Assigns V to every element of the existing array; the bounds set at construction stay the
    /// same.
    /// </summary>
    public virtual void Init(gp.Lin2d V)
    {
      try {
      TColgp_HArray1OfLin2d_Init_2(handle, (System.IntPtr)V);
      }
      catch(System.Runtime.InteropServices.SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    
    /// <summary>
    /// Length, Lower and Upper are each answered natively on every call; the wrapper stores nothing
    /// about the bounds.
    /// </summary>
    public virtual int Length()
    {
      try {
      int result = TColgp_HArray1OfLin2d_Length_3(handle);
        return result;
      }
      catch(System.Runtime.InteropServices.SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    
    public virtual int Lower()
    {
      try {
      int result = TColgp_HArray1OfLin2d_Lower_4(handle);
        return result;
      }
      catch(System.Runtime.InteropServices.SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    
    public virtual int Upper()
    {
      try {
      int result = TColgp_HArray1OfLin2d_Upper_5(handle);
        return result;
      }
      catch(System.Runtime.InteropServices.SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    
    /// <summary>
    /// Index is forwarded unchecked and is interpreted against the native Lower and Upper; the
    /// Lin2d is sent as its native pointer.
    /// </summary>
    public virtual void SetValue(int Index, gp.Lin2d Value)
    {
      try {
      TColgp_HArray1OfLin2d_SetValue_6(handle, Index, (System.IntPtr)Value);
      }
      catch(System.Runtime.InteropServices.SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    
    /// <summary>
    /// Value and ChangeValue take the same path and differ only in the native export; each wraps
    /// the returned pointer through Handle.Create.
    /// </summary>
    public virtual gp.Lin2d Value(int Index)
    {
      try {
      // The as cast gives null, not an exception, if Handle.Create builds something other than a
      // gp.Lin2d.
      gp.Lin2d result = OpenCascade.Handle.Create(TColgp_HArray1OfLin2d_Value_7(handle, Index)) as gp.Lin2d;
        return result;
      }
      catch(System.Runtime.InteropServices.SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    
    public virtual gp.Lin2d ChangeValue(int Index)
    {
      try {
      gp.Lin2d result = OpenCascade.Handle.Create(TColgp_HArray1OfLin2d_ChangeValue_8(handle, Index)) as gp.Lin2d;
        return result;
      }
      catch(System.Runtime.InteropServices.SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    
    /// <summary>
    /// Array1 and ChangeArray1 work like Value and ChangeValue but for the whole array, each
    /// wrapping the pointer returned by its own export.
    /// </summary>
    public virtual TColgp.Array1OfLin2d Array1()
    {
      try {
      TColgp.Array1OfLin2d result = OpenCascade.Handle.Create(TColgp_HArray1OfLin2d_Array1_9(handle)) as TColgp.Array1OfLin2d;
        return result;
      }
      catch(System.Runtime.InteropServices.SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    
    public virtual TColgp.Array1OfLin2d ChangeArray1()
    {
      try {
      TColgp.Array1OfLin2d result = OpenCascade.Handle.Create(TColgp_HArray1OfLin2d_ChangeArray1_10(handle)) as TColgp.Array1OfLin2d;
        return result;
      }
      catch(System.Runtime.InteropServices.SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
