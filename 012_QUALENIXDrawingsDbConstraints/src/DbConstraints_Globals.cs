/*
 * Turns a managed failure into a thrown UnhandledExceptionException. throw_native_OdError passes a
 * non-null OdError's native pointer, throw_native_exception_string passes a non-null message, and
 * a null argument gives the parameterless exception, so every call to either method throws.
 * OdDbAssocActionBody's director handlers call them from their catch blocks.
 */
namespace QUALENIX.Drawings.DbConstraints {
    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Drawings.TD_DbCoreIntegrated;

    public class DbConstraints_Globals {
      [ System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122")]
      public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError value) { 
        if (value != null)
          throw new QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnhandledExceptionException(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(value));
        else throw new QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnhandledExceptionException();
    }
    [ System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122")]
    public static void throw_native_exception_string(string value) { 
      if (value != null)
        throw new QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnhandledExceptionException(value);
      else throw new QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnhandledExceptionException();
    }
  }
}
