/*
 * Wraps a native nodal-results object in a managed class and forwards every call through a
 * P/Invoke entry point in OCasToDotNet.dll, always passing the stored handle first. The
 * parameterless constructor asks native code for a new object. Init hands it a note, a subcase
 * number, a time, node identifiers, nodes and a two-dimensional array of reals. The accessors then
 * read values back by index. Each public method catches SEHException and AccessViolationException
 * from the native call and rethrows them as OpenCascade.Exception. Results that are native handles
 * are wrapped through OpenCascade.Handle.Create and cast with as.
 */
namespace IGESAppli {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Skips the runtime's permission stack walk on each unmanaged call, which matters here because
/// every accessor crosses into native code.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class NodalResults : OpenCascade.Handle {
  [DllImport("OCasToDotNet.dll", EntryPoint="IGESAppli_NodalResults_Create_0"), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern IntPtr IGESAppli_NodalResults_Create_0();
  /// <summary>
  /// Every object argument crosses as a raw IntPtr, so the caller's managed wrappers must be
  /// converted before the call.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint="IGESAppli_NodalResults_Init_1"), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void IGESAppli_NodalResults_Init_1(IntPtr handle,IntPtr aNote,Int32 aNumber,Double aTime,IntPtr allNodeIdentifiers,IntPtr allNodes,IntPtr allData);
  [DllImport("OCasToDotNet.dll", EntryPoint="IGESAppli_NodalResults_SetFormNumber_2"), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void IGESAppli_NodalResults_SetFormNumber_2(IntPtr handle,Int32 form);
  [DllImport("OCasToDotNet.dll", EntryPoint="IGESAppli_NodalResults_Note_3"), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern IntPtr IGESAppli_NodalResults_Note_3(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="IGESAppli_NodalResults_SubCaseNumber_4"), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern Int32 IGESAppli_NodalResults_SubCaseNumber_4(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="IGESAppli_NodalResults_Time_5"), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern Double IGESAppli_NodalResults_Time_5(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="IGESAppli_NodalResults_NbData_6"), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern Int32 IGESAppli_NodalResults_NbData_6(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="IGESAppli_NodalResults_NbNodes_7"), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern Int32 IGESAppli_NodalResults_NbNodes_7(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="IGESAppli_NodalResults_NodeIdentifier_8"), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern Int32 IGESAppli_NodalResults_NodeIdentifier_8(IntPtr handle,Int32 Index);
  [DllImport("OCasToDotNet.dll", EntryPoint="IGESAppli_NodalResults_Node_9"), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern IntPtr IGESAppli_NodalResults_Node_9(IntPtr handle,Int32 Index);
  [DllImport("OCasToDotNet.dll", EntryPoint="IGESAppli_NodalResults_Data_10"), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern Double IGESAppli_NodalResults_Data_10(IntPtr handle,Int32 NodeNum,Int32 DataNum);

  /// <summary>
  /// Adopts a native pointer that already exists rather than calling Create_0, so no second native
  /// object is made.
  /// </summary>
  internal NodalResults(IntPtr h) : base(h) {}

  /// <summary>
  /// The base starts at IntPtr.Zero and handle is set only if Create_0 returns, so a failed
  /// creation leaves the wrapper holding zero.
  /// </summary>
  public NodalResults() : base(IntPtr.Zero) {
    try {
      handle = IGESAppli_NodalResults_Create_0();
    } catch(SEHException) {
      // The native SEH details are not carried into the new exception; only its type tells the
      // caller the native side failed.
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  public virtual void Init(IGESDimen.GeneralNote aNote,Int32 aNumber,Double aTime,TColStd.HArray1OfInteger allNodeIdentifiers,HArray1OfNode allNodes,TColStd.HArray2OfReal allData) {
    try {
      // Each wrapper is cast to OpenCascade.Handle first, so its explicit conversion supplies the
      // pointer that Init receives.
      IGESAppli_NodalResults_Init_1(handle, (IntPtr)(OpenCascade.Handle)aNote,aNumber,aTime,(IntPtr)(OpenCascade.Handle)allNodeIdentifiers,(IntPtr)(OpenCascade.Handle)allNodes,(IntPtr)(OpenCascade.Handle)allData);
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// The form number goes to native code unchanged, with no range check on this side.
  /// </summary>
  public virtual void SetFormNumber(Int32 form) {
    try {
      IGESAppli_NodalResults_SetFormNumber_2(handle,form);
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  public virtual IGESDimen.GeneralNote Note() {
    try {
      // Because of the as cast, a returned object that is not a GeneralNote gives null instead of
      // an exception.
      IGESDimen.GeneralNote __ret = OpenCascade.Handle.Create(IGESAppli_NodalResults_Note_3(handle)) as IGESDimen.GeneralNote;
      return __ret;
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  public virtual Int32 SubCaseNumber() {
    try {
      Int32 __ret = IGESAppli_NodalResults_SubCaseNumber_4(handle);
      return __ret;
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  public virtual Double Time() {
    try {
      Double __ret = IGESAppli_NodalResults_Time_5(handle);
      return __ret;
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// Returns whatever count the native object reports; nothing is cached on the managed side, so
  /// each call crosses into native code again.
  /// </summary>
  public virtual Int32 NbData() {
    try {
      Int32 __ret = IGESAppli_NodalResults_NbData_6(handle);
      return __ret;
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  public virtual Int32 NbNodes() {
    try {
      Int32 __ret = IGESAppli_NodalResults_NbNodes_7(handle);
      return __ret;
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// Index is not checked here, so an out-of-range value is handled only by native code and reaches
  /// the caller as OpenCascade.Exception only if it arrives as one of the two caught exceptions.
  /// </summary>
  public virtual Int32 NodeIdentifier(Int32 Index) {
    try {
      Int32 __ret = IGESAppli_NodalResults_NodeIdentifier_8(handle,Index);
      return __ret;
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  public virtual Node Node(Int32 Index) {
    try {
      // As with Note, the as cast turns a wrapper of another type into null.
      Node __ret = OpenCascade.Handle.Create(IGESAppli_NodalResults_Node_9(handle,Index)) as Node;
      return __ret;
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// NodeNum selects the node and DataNum the value within it; both pass unchanged to native code
  /// without a bounds check, so a call such as Data(2, 3) relies wholly on the native side to
  /// validate both.
  /// </summary>
  public virtual Double Data(Int32 NodeNum,Int32 DataNum) {
    try {
      Double __ret = IGESAppli_NodalResults_Data_10(handle,NodeNum,DataNum);
      return __ret;
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
}
}
