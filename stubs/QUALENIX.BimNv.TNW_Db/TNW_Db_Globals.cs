// Stand-in for a wrapper type of the native CAD kernel's module that this program's files call but do not
// hold (its native library is the host's): written from its callers, with only the members they call.
namespace QUALENIX.BimNv.TNW_Db {

using System;
using System.Runtime.InteropServices;

public class TNW_Db_Globals {
  /// <summary>
  /// Resolves a referenced file: receives the reference name, may replace it, and may supply a stream.
  /// </summary>
  public delegate bool std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate(ref string value, ref QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf OdStreamBufPtrOut);

  /// <summary>
  /// The native form of the same callback: a native string and a pointer to the stream pointer.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  public delegate bool std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative(IntPtr value, ref IntPtr OdStreamBufPtrOut);
}

}
