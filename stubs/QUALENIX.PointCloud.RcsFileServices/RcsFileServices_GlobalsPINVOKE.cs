// Stand-in glue for the native CAD kernel's RcsFileServices module (its native library is the host's): the entry
// points that the stand-in wrapper types of this folder call, in the form of the parts' glue classes.
namespace QUALENIX.PointCloud.RcsFileServices {

partial class RcsFileServices_GlobalsPINVOKE {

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

  [global::System.Runtime.InteropServices.DllImport("OdSwig_RcsFileServices_Mgd", EntryPoint="CSharp_QUALENIX_PointCloud_RcsFileServices_delete_OdPointCloudProjectDatabase")]
  public static extern void delete_OdPointCloudProjectDatabase(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_RcsFileServices_Mgd", EntryPoint="CSharp_QUALENIX_PointCloud_RcsFileServices_delete_OdPointCloudProjectScanStorage")]
  public static extern void delete_OdPointCloudProjectScanStorage(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_RcsFileServices_Mgd", EntryPoint="CSharp_QUALENIX_PointCloud_RcsFileServices_delete_OdPointCloudScanDatabase")]
  public static extern void delete_OdPointCloudScanDatabase(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_RcsFileServices_Mgd", EntryPoint="CSharp_QUALENIX_PointCloud_RcsFileServices_delete_OdRcsDataManager")]
  public static extern void delete_OdRcsDataManager(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_RcsFileServices_Mgd", EntryPoint="CSharp_QUALENIX_PointCloud_RcsFileServices_delete_OdRcsVoxelIterator")]
  public static extern void delete_OdRcsVoxelIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_RcsFileServices_Mgd", EntryPoint="CSharp_QUALENIX_PointCloud_RcsFileServices_delete_OdRxRcsFileServices")]
  public static extern void delete_OdRxRcsFileServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_RcsFileServices_Mgd", EntryPoint="CSharp_QUALENIX_PointCloud_RcsFileServices_OdPointCloudProjectScanStorage_getScanStreamByPath")]
  public static extern global::System.IntPtr OdPointCloudProjectScanStorage_getScanStreamByPath(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_RcsFileServices_Mgd", EntryPoint="CSharp_QUALENIX_PointCloud_RcsFileServices_OdRxRcsFileServices_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxRcsFileServices_SWIGUpcast(global::System.IntPtr jarg1);
}

}
