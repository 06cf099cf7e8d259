// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Dgn.TG_Db {

public class TG_Db_Globals {

  public static void throw_native_exception_string(string arg0) {
    TG_Db_GlobalsPINVOKE.throw_native_exception_string(arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput arg0) {
    TG_Db_GlobalsPINVOKE.throw_native_OdError__SWIG_0(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput arg0) {
    TG_Db_GlobalsPINVOKE.throw_native_OdError__SWIG_1(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(global::QUALENIX.Kernel.TD_RootIntegrated.OdError arg0) {
    TG_Db_GlobalsPINVOKE.throw_native_OdError__SWIG_2(global::QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
