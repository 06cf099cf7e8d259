// Stand-in glue for the native CAD kernel's TD_RootIntegrated module (its native library is the host's): the 2D curve
// entry points the DXF reader (078) calls, in the form of the module's glue class.
namespace QUALENIX.Kernel.TD_RootIntegrated {

partial class TD_RootIntegrated_GlobalsPINVOKE {
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeEntity2d_type")]
  public static extern int OdGeEntity2d_type(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeCurve2d_getInterval__SWIG_0")]
  public static extern void OdGeCurve2d_getInterval__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeCurve2d_evalPoint__SWIG_0")]
  public static extern global::System.IntPtr OdGeCurve2d_evalPoint__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);
}

}
