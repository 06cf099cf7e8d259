namespace QUALENIX.CommonApplications.Dwf2Visualize {
public class Dwf2Visualize_Globals {
  public static void throw_native_exception_string(string msg) {
    Dwf2Visualize_GlobalsPINVOKE.throw_native_exception_string(msg);
    if (Dwf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    Dwf2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (Dwf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    Dwf2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (Dwf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    Dwf2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (Dwf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static readonly uint UINT_MAX = Dwf2Visualize_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = Dwf2Visualize_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = Dwf2Visualize_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = Dwf2Visualize_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = Dwf2Visualize_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = Dwf2Visualize_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  public static readonly string PERCENT18LONG = Dwf2Visualize_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = Dwf2Visualize_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = Dwf2Visualize_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = Dwf2Visualize_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = Dwf2Visualize_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = Dwf2Visualize_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = Dwf2Visualize_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}

}
