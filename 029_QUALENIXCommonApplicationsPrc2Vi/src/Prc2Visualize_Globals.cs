/*
 * Wraps calls into native code through Prc2Visualize_GlobalsPINVOKE, and after each call checks
 * whether the native side left a pending exception, rethrowing it as a managed exception.
 * performDirectImport hands a PRC file and a Visualize database to native code, which fills the
 * caller's model array and view map and reports a time value. The static readonly fields read
 * native constants once, when the class is first initialized.
 */
namespace QUALENIX.CommonApplications.Prc2Visualize
{
  public class Prc2Visualize_Globals
  {
    /// <summary>
    /// Passes the message to native code; if that call left a pending exception, it is thrown here,
    /// so the caller gets a managed exception.
    /// </summary>
    public static void throw_native_exception_string(string msg)
    {
      Prc2Visualize_GlobalsPINVOKE.throw_native_exception_string(msg);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Each overload of throw_native_OdError calls its own native entry point, chosen by the static
    /// type of err, and passes the native pointer taken from getCPtr.
    /// </summary>
    public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err)
    {
      Prc2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err)
    {
      Prc2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err)
    {
      Prc2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// outModels and outViews are containers the caller supplies for native code to fill, and
    /// tvTime is written by native code. The native result is cast to OdTvResult and returned.
    /// </summary>
    public static QUALENIX.Visualize.TV_Visualize.OdTvResult performDirectImport(QUALENIX.Prc.OdPrcModule.OdPrcFile pDb, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId tvDbId, bool bNeedClearEmpty, double facetResForBrep, bool bImportBrepAsBrep, QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator outModels, prcViewNodeToTvViewMap outViews, out double tvTime)
    {
      // For outModels the raw Handle is passed, while the other objects are passed as the
      // reference that getCPtr returns.
      QUALENIX.Visualize.TV_Visualize.OdTvResult ret = (QUALENIX.Visualize.TV_Visualize.OdTvResult)Prc2Visualize_GlobalsPINVOKE.performDirectImport(QUALENIX.Prc.OdPrcModule.OdPrcFile.getCPtr(pDb), QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDbId), bNeedClearEmpty, facetResForBrep, bImportBrepAsBrep, QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator.getCPtr(outModels).Handle, prcViewNodeToTvViewMap.getCPtr(outViews), out tvTime);
      // The pending check runs before the return, so a failure recorded on the native side becomes
      // an exception rather than a returned result.
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
	/// <summary>
	/// Each value comes from a native getter when the class is initialized, giving native sizes,
	/// limits and format strings.
	/// </summary>
	public static readonly uint UINT_MAX = Prc2Visualize_GlobalsPINVOKE.UINT_MAX_get();
	public static readonly uint ULONG_MAX = Prc2Visualize_GlobalsPINVOKE.ULONG_MAX_get();
	public static readonly int _MSC_VER = Prc2Visualize_GlobalsPINVOKE._MSC_VER_get();
	public static readonly int ODCHAR_IS_INT16LE = Prc2Visualize_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
	public static readonly int OD_SIZEOF_INT = Prc2Visualize_GlobalsPINVOKE.OD_SIZEOF_INT_get();
	public static readonly int OD_SIZEOF_LONG = Prc2Visualize_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
	public static readonly string PERCENT18LONG = Prc2Visualize_GlobalsPINVOKE.PERCENT18LONG_get();
	public static readonly string HANDLEFORMAT = Prc2Visualize_GlobalsPINVOKE.HANDLEFORMAT_get();
	public static readonly string PRId64 = Prc2Visualize_GlobalsPINVOKE.PRId64_get();
	public static readonly string PRIu64 = Prc2Visualize_GlobalsPINVOKE.PRIu64_get();
	public static readonly string PRIx64 = Prc2Visualize_GlobalsPINVOKE.PRIx64_get();
	public static readonly string PRIX64 = Prc2Visualize_GlobalsPINVOKE.PRIX64_get();
	public static readonly int OD_SIZEOF_PTR = Prc2Visualize_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
  }

}
