/*
 * Exposes the constants and functions of a native DWG-to-Visualize conversion library to C#. Each
 * static field is read once from a native getter on the PINVOKE class when this class is first
 * initialized. Each method converts its managed arguments to native pointers with getCPtr and
 * calls the matching native entry point. It then checks SWIGPendingException and rethrows any
 * exception the native call left pending, so native errors reach the caller as managed exceptions
 * only after the native call has returned.
 */
namespace QUALENIX.CommonApplications.Dwg2Visualize {

public class Dwg2Visualize_Globals {
  /// <summary>
  /// These values come from native getters at type initialization, not from compile-time constants.
  /// If a getter throws, the exception surfaces wrapped in a TypeInitializationException on the
  /// first use of the class.
  /// </summary>
  public static readonly uint UINT_MAX = Dwg2Visualize_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = Dwg2Visualize_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = Dwg2Visualize_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = Dwg2Visualize_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = Dwg2Visualize_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = Dwg2Visualize_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  /// <summary>
  /// These are format specifier strings read from the native side; they are exposed as-is, and
  /// nothing here checks their contents.
  /// </summary>
  public static readonly string PERCENT18LONG = Dwg2Visualize_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = Dwg2Visualize_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = Dwg2Visualize_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = Dwg2Visualize_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = Dwg2Visualize_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = Dwg2Visualize_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = Dwg2Visualize_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
  /// <summary>
  /// Unlike the fields above, these are C# const values, so the compiler copies them into calling
  /// assemblies; changing one means recompiling every consumer.
  /// </summary>
  public const char pathChar = '\\';
  public const char oldPathChar = '/';
  public const char separatorChar = ';';

  /// <summary>
  /// The message is handed to the native side, and the Pending check then rethrows whatever
  /// exception the native code recorded.
  /// </summary>
  public static void throw_native_exception_string(string msg) {
    Dwg2Visualize_GlobalsPINVOKE.throw_native_exception_string(msg);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three overloads differ only in which native entry point (__SWIG_0, _1 or _2) they reach.
  /// C# picks the overload by the argument's static type, so an OdEdEmptyInput held in an OdError
  /// variable goes to the OdError overload.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    Dwg2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    Dwg2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    Dwg2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The native result is kept in ret while the pending check runs; if an exception is pending, it
  /// is thrown and ret is never returned.
  /// </summary>
  public static bool addTvPaperDrawingCustomization(bool bIgnorePrintableArea) {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.addTvPaperDrawingCustomization(bIgnorePrintableArea);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending check follows the call so a native error raised here is not silently dropped.
  /// </summary>
  public static void removeTvPaperDrawingCustomization() {
    Dwg2Visualize_GlobalsPINVOKE.removeTvPaperDrawingCustomization();
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// bAppendMode is passed straight to the native call.
  /// </summary>
  public static void writeNativeDbDataAsUserData(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId dbId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase pNativeDb, DWG2Visualize_OdTvVisualizeDwgFilerProperties pProperties, bool bAppendMode) {
    Dwg2Visualize_GlobalsPINVOKE.writeNativeDbDataAsUserData__SWIG_0(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(dbId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase.getCPtr(pNativeDb), DWG2Visualize_OdTvVisualizeDwgFilerProperties.getCPtr(pProperties), bAppendMode);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload calls its own native entry (__SWIG_1) rather than forwarding to the
  /// four-argument overload with a fixed bAppendMode.
  /// </summary>
  public static void writeNativeDbDataAsUserData(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId dbId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase pNativeDb, DWG2Visualize_OdTvVisualizeDwgFilerProperties pProperties) {
    Dwg2Visualize_GlobalsPINVOKE.writeNativeDbDataAsUserData__SWIG_1(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(dbId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase.getCPtr(pNativeDb), DWG2Visualize_OdTvVisualizeDwgFilerProperties.getCPtr(pProperties));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the two database arguments and has no properties or append flag.
  /// </summary>
  public static void updateNativeDbDataAsUserData(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId dbId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase pNativeDb) {
    Dwg2Visualize_GlobalsPINVOKE.updateNativeDbDataAsUserData(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(dbId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase.getCPtr(pNativeDb));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// prefix is marshalled to the native side as a string.
  /// </summary>
  public static void setupTextStyleHandles(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId tvdbId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase pDb, string prefix) {
    Dwg2Visualize_GlobalsPINVOKE.setupTextStyleHandles__SWIG_0(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvdbId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase.getCPtr(pDb), prefix);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload reaches a separate native entry point rather than calling the three-argument
  /// overload with a chosen prefix.
  /// </summary>
  public static void setupTextStyleHandles(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId tvdbId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase pDb) {
    Dwg2Visualize_GlobalsPINVOKE.setupTextStyleHandles__SWIG_1(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvdbId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase.getCPtr(pDb));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
