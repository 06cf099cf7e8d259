// Stand-in glue for the native CAD kernel's TNW_Db module (its native library is the host's): the entry
// points that the stand-in wrapper types of this folder call, in the form of the parts' glue classes.
namespace QUALENIX.BimNv.TNW_Db {

partial class TNW_Db_GlobalsPINVOKE {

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

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TNW_Db_Mgd", EntryPoint="CSharp_QUALENIX_BimNv_TNW_Db_delete_OdNwAbstractDBExternalGeometryPE")]
  public static extern void delete_OdNwAbstractDBExternalGeometryPE(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TNW_Db_Mgd", EntryPoint="CSharp_QUALENIX_BimNv_TNW_Db_delete_OdNwAbstractExternalGeometryPE")]
  public static extern void delete_OdNwAbstractExternalGeometryPE(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TNW_Db_Mgd", EntryPoint="CSharp_QUALENIX_BimNv_TNW_Db_delete_OdNwColor")]
  public static extern void delete_OdNwColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TNW_Db_Mgd", EntryPoint="CSharp_QUALENIX_BimNv_TNW_Db_delete_OdNwDatabase")]
  public static extern void delete_OdNwDatabase(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TNW_Db_Mgd", EntryPoint="CSharp_QUALENIX_BimNv_TNW_Db_delete_OdNwGeometryExternal")]
  public static extern void delete_OdNwGeometryExternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TNW_Db_Mgd", EntryPoint="CSharp_QUALENIX_BimNv_TNW_Db_delete_OdNwGraphicMaterialAttribute")]
  public static extern void delete_OdNwGraphicMaterialAttribute(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TNW_Db_Mgd", EntryPoint="CSharp_QUALENIX_BimNv_TNW_Db_delete_OdNwMaterialAttribute")]
  public static extern void delete_OdNwMaterialAttribute(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TNW_Db_Mgd", EntryPoint="CSharp_QUALENIX_BimNv_TNW_Db_delete_OdNwObjectId")]
  public static extern void delete_OdNwObjectId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TNW_Db_Mgd", EntryPoint="CSharp_QUALENIX_BimNv_TNW_Db_delete_OdNwPointCloudData")]
  public static extern void delete_OdNwPointCloudData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TNW_Db_Mgd", EntryPoint="CSharp_QUALENIX_BimNv_TNW_Db_delete_StringToStreamType")]
  public static extern void delete_StringToStreamType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TNW_Db_Mgd", EntryPoint="CSharp_QUALENIX_BimNv_TNW_Db_OdNwAbstractDBExternalGeometryPE_SWIGUpcast")]
  public static extern global::System.IntPtr OdNwAbstractDBExternalGeometryPE_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TNW_Db_Mgd", EntryPoint="CSharp_QUALENIX_BimNv_TNW_Db_OdNwAbstractExternalGeometryPE_SWIGUpcast")]
  public static extern global::System.IntPtr OdNwAbstractExternalGeometryPE_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TNW_Db_Mgd", EntryPoint="CSharp_QUALENIX_BimNv_TNW_Db_OdNwGeometryExternal_SWIGUpcast")]
  public static extern global::System.IntPtr OdNwGeometryExternal_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TNW_Db_Mgd", EntryPoint="CSharp_QUALENIX_BimNv_TNW_Db_OdNwGraphicMaterialAttribute_SWIGUpcast")]
  public static extern global::System.IntPtr OdNwGraphicMaterialAttribute_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TNW_Db_Mgd", EntryPoint="CSharp_QUALENIX_BimNv_TNW_Db_OdNwMaterialAttribute_SWIGUpcast")]
  public static extern global::System.IntPtr OdNwMaterialAttribute_SWIGUpcast(global::System.IntPtr jarg1);
}

}
