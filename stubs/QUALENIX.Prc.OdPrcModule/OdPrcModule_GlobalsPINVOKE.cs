// Stand-in glue for the native CAD kernel's OdPrcModule module (its native library is the host's): the entry
// points that the stand-in wrapper types of this folder call, in the form of the parts' glue classes.
namespace QUALENIX.Prc.OdPrcModule {

partial class OdPrcModule_GlobalsPINVOKE {

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it.
  /// </summary>
  public class SWIGPendingException {
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;

    public static bool Pending {
      get { return pendingException != null; }
    }

    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
    }

    public static global::System.Exception Retrieve() {
      global::System.Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdPrcModule_Mgd", EntryPoint="CSharp_QUALENIX_Prc_OdPrcModule_delete_OdPrcFile")]
  public static extern void delete_OdPrcFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdPrcModule_Mgd", EntryPoint="CSharp_QUALENIX_Prc_OdPrcModule_delete_OdPrcObjectId")]
  public static extern void delete_OdPrcObjectId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdPrcModule_Mgd", EntryPoint="CSharp_QUALENIX_Prc_OdPrcModule_OdPrcFile_SWIGUpcast")]
  public static extern global::System.IntPtr OdPrcFile_SWIGUpcast(global::System.IntPtr jarg1);
}

}
