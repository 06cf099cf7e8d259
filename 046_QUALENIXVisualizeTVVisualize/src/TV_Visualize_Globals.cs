/*
 * Exposes native global values, callback delegate shapes and free functions to managed code
 * through TV_Visualize_GlobalsPINVOKE. The static readonly fields are filled by native getter
 * calls when the class is initialized, while ODTV_INFINITE_XCLIP_DEPTH is a plain compile-time
 * constant. Every method follows the same path: it converts its arguments (enums to int, wrappers
 * to handles via getCPtr), calls one native entry point, then checks SWIGPendingException and
 * rethrows any pending error as a managed exception before it returns. Database and factory
 * results come back wrapped in new OdTvDatabaseId or OdTvFactoryId objects, and status results are
 * cast back to OdTvResult.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize {

public class TV_Visualize_Globals {
  /// <summary>
  /// These initializers run once, in declaration order, the first time any member of the class is
  /// touched, so even a call to an unrelated method pays for all of these native getter calls; if
  /// one of them throws, the type initializer fails and every later access to the class rethrows
  /// TypeInitializationException.
  /// </summary>
  public static readonly uint UINT_MAX = TV_Visualize_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = TV_Visualize_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = TV_Visualize_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = TV_Visualize_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = TV_Visualize_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = TV_Visualize_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  public static readonly string PERCENT18LONG = TV_Visualize_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = TV_Visualize_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = TV_Visualize_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = TV_Visualize_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = TV_Visualize_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = TV_Visualize_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = TV_Visualize_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
  /// <summary>
  /// Being const rather than static readonly, this value is copied into calling assemblies at build
  /// time, so changing it means rebuilding every caller.
  /// </summary>
  public const double ODTV_INFINITE_XCLIP_DEPTH = 1e300;
  /// <summary>
  /// The Native delegate forms take raw IntPtr arguments and use the C calling convention; a
  /// delegate instance given to native code must stay referenced from managed code for as long as
  /// native code may call it, or the garbage collector can reclaim it.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  public delegate IntPtr OdNwChooseFileCallbackDelegateNative(IntPtr sArg);
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  public delegate void OdTvFeedbackForChooseCallbackDelegateNative(IntPtr __arg0);
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  public delegate void OdTvFeedbackForWarningCallbackDelegateNative(IntPtr __arg1);
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  [return: MarshalAs(UnmanagedType.I1)]
  public delegate bool OdTvRecoverFileCallbackDelegateNative();
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  public delegate void OdTvRecoverFileAuditInfoCallbackDelegateNative(IntPtr recoverFileAuditInfo);
  /// <summary>
  /// Managed counterparts of the Native delegates above, taking typed wrapper objects and managed
  /// strings in place of IntPtr.
  /// </summary>
  public delegate string OdNwChooseFileCallbackDelegate(string sArg);
  public delegate void OdTvFeedbackForChooseCallbackDelegate(OdTvFilerFeedbackForChooseObject __arg0);
  public delegate void OdTvFeedbackForWarningCallbackDelegate(OdTvFilerFeedbackForWarning __arg1);
  public delegate bool OdTvRecoverFileCallbackDelegate();
  public delegate void OdTvRecoverFileAuditInfoCallbackDelegate(OdStringArray recoverFileAuditInfo);

  /// <summary>
  /// Passes the message to native code; any error native code leaves pending is rethrown here as a
  /// managed exception after the call returns.
  /// </summary>
  public static void throw_native_exception_string(string msg) {
    TV_Visualize_GlobalsPINVOKE.throw_native_exception_string(msg);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three throw_native_OdError overloads are chosen at compile time by the static type of the
  /// argument, and each one reaches a different native entry point (__SWIG_0, __SWIG_1, __SWIG_2).
  /// </summary>
  public static void throw_native_OdError(OdEdEmptyInput err) {
    TV_Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_0(OdEdEmptyInput.getCPtr(err));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(OdEdOtherInput err) {
    TV_Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_1(OdEdOtherInput.getCPtr(err));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(OdError err) {
    TV_Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_2(OdError.getCPtr(err));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both unit enums are passed to native code as their int values; the two double arguments are
  /// the user-defined coefficients to meters for the source and target units.
  /// </summary>
  public static double odTvGetUnitsConversionCoef(OdTv_Units unitsFrom, OdTv_Units unitsTo, double userDefCoefToMeters_uFrom, double userDefCoefToMeters_uTo) {
    double ret = TV_Visualize_GlobalsPINVOKE.odTvGetUnitsConversionCoef__SWIG_0((int)unitsFrom, (int)unitsTo, userDefCoefToMeters_uFrom, userDefCoefToMeters_uTo);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shorter overloads call separate native entry points instead of filling in values here, so
  /// any default for an omitted coefficient comes from the native side.
  /// </summary>
  public static double odTvGetUnitsConversionCoef(OdTv_Units unitsFrom, OdTv_Units unitsTo, double userDefCoefToMeters_uFrom) {
    double ret = TV_Visualize_GlobalsPINVOKE.odTvGetUnitsConversionCoef__SWIG_1((int)unitsFrom, (int)unitsTo, userDefCoefToMeters_uFrom);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double odTvGetUnitsConversionCoef(OdTv_Units unitsFrom, OdTv_Units unitsTo) {
    double ret = TV_Visualize_GlobalsPINVOKE.odTvGetUnitsConversionCoef__SWIG_2((int)unitsFrom, (int)unitsTo);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result code is passed as its int value, and the returned string is whatever native code
  /// gives for that code.
  /// </summary>
  public static string odTvGetResultCodeDescription(OdTvResult iCode) {
    string ret = TV_Visualize_GlobalsPINVOKE.odTvGetResultCodeDescription((int)iCode);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The OdTvFactoryId wrapper is built before the pending-exception check, so if native code left
  /// an error, that wrapper is dropped and the exception is thrown instead.
  /// </summary>
  public static OdTvFactoryId odTvInitialize() {
    OdTvFactoryId ret = new OdTvFactoryId(TV_Visualize_GlobalsPINVOKE.odTvInitialize(), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int status is cast back to OdTvResult and returned, so a failure reported only
  /// through this code does not throw; only a pending native exception does.
  /// </summary>
  public static OdTvResult odTvUninitialize() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.odTvUninitialize();
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdTvFactoryId odTvGetFactory() {
    OdTvFactoryId ret = new OdTvFactoryId(TV_Visualize_GlobalsPINVOKE.odTvGetFactory(), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code writes the status into rc through the ref parameter, so callers must read rc as
  /// well as the returned id to learn whether reading succeeded.
  /// </summary>
  public static OdTvDatabaseId OdTvDeprecated_readFile(OdTvFactoryId factoryId, string filename, bool bMtMode, bool bPartialMode, ref OdTvResult rc) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvDeprecated_readFile__SWIG_0(OdTvFactoryId.getCPtr(factoryId), filename, bMtMode, bPartialMode, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload and the shorter ones give no status back; each omitted flag is left to the
  /// matching native entry point.
  /// </summary>
  public static OdTvDatabaseId OdTvDeprecated_readFile(OdTvFactoryId factoryId, string filename, bool bMtMode, bool bPartialMode) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvDeprecated_readFile__SWIG_1(OdTvFactoryId.getCPtr(factoryId), filename, bMtMode, bPartialMode), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdTvDatabaseId OdTvDeprecated_readFile(OdTvFactoryId factoryId, string filename, bool bMtMode) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvDeprecated_readFile__SWIG_2(OdTvFactoryId.getCPtr(factoryId), filename, bMtMode), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdTvDatabaseId OdTvDeprecated_readFile(OdTvFactoryId factoryId, string filename) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvDeprecated_readFile__SWIG_3(OdTvFactoryId.getCPtr(factoryId), filename), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream-based counterparts of the file readers: the data comes from the OdStreamBuf handle
  /// instead of a file name, and the same rc and flag rules apply.
  /// </summary>
  public static OdTvDatabaseId OdTvDeprecated_read(OdTvFactoryId factoryId, OdStreamBuf buff, bool bMtMode, bool bPartialMode, ref OdTvResult rc) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvDeprecated_read__SWIG_0(OdTvFactoryId.getCPtr(factoryId), OdStreamBuf.getCPtr(buff), bMtMode, bPartialMode, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdTvDatabaseId OdTvDeprecated_read(OdTvFactoryId factoryId, OdStreamBuf buff, bool bMtMode, bool bPartialMode) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvDeprecated_read__SWIG_1(OdTvFactoryId.getCPtr(factoryId), OdStreamBuf.getCPtr(buff), bMtMode, bPartialMode), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdTvDatabaseId OdTvDeprecated_read(OdTvFactoryId factoryId, OdStreamBuf buff, bool bMtMode) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvDeprecated_read__SWIG_2(OdTvFactoryId.getCPtr(factoryId), OdStreamBuf.getCPtr(buff), bMtMode), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdTvDatabaseId OdTvDeprecated_read(OdTvFactoryId factoryId, OdStreamBuf buff) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvDeprecated_read__SWIG_3(OdTvFactoryId.getCPtr(factoryId), OdStreamBuf.getCPtr(buff)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This variant also passes a controller object and a closeInput flag; as with the other readers,
  /// the ref rc receives the native status.
  /// </summary>
  public static OdTvDatabaseId OdTvDeprecated_read(OdTvFactoryId factoryId, OdRxObject controller, OdStreamBuf buff, bool closeInput, ref OdTvResult rc) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvDeprecated_read__SWIG_4(OdTvFactoryId.getCPtr(factoryId), OdRxObject.getCPtr(controller), OdStreamBuf.getCPtr(buff), closeInput, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdTvDatabaseId OdTvDeprecated_read(OdTvFactoryId factoryId, OdRxObject controller, OdStreamBuf buff, bool closeInput) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvDeprecated_read__SWIG_5(OdTvFactoryId.getCPtr(factoryId), OdRxObject.getCPtr(controller), OdStreamBuf.getCPtr(buff), closeInput), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdTvDatabaseId OdTvDeprecated_read(OdTvFactoryId factoryId, OdRxObject controller, OdStreamBuf buff) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvDeprecated_read__SWIG_6(OdTvFactoryId.getCPtr(factoryId), OdRxObject.getCPtr(controller), OdStreamBuf.getCPtr(buff)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native status as OdTvResult; pOptions is passed by handle, and the overload
  /// without it calls a separate native entry point.
  /// </summary>
  public static OdTvResult OdTvDeprecated_writeFile(OdTvDatabaseId dbId, string filename, OdTvVSFExportOptions pOptions) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvDeprecated_writeFile__SWIG_0(OdTvDatabaseId.getCPtr(dbId), filename, OdTvVSFExportOptions.getCPtr(pOptions));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdTvResult OdTvDeprecated_writeFile(OdTvDatabaseId dbId, string filename) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvDeprecated_writeFile__SWIG_1(OdTvDatabaseId.getCPtr(dbId), filename);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes to an OdStreamBuf handle instead of a named file, returning the native status in the
  /// same way.
  /// </summary>
  public static OdTvResult OdTvDeprecated_write(OdTvDatabaseId dbId, OdStreamBuf buff, OdTvVSFExportOptions pOptions) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvDeprecated_write__SWIG_0(OdTvDatabaseId.getCPtr(dbId), OdStreamBuf.getCPtr(buff), OdTvVSFExportOptions.getCPtr(pOptions));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdTvResult OdTvDeprecated_write(OdTvDatabaseId dbId, OdStreamBuf buff) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvDeprecated_write__SWIG_1(OdTvDatabaseId.getCPtr(dbId), OdStreamBuf.getCPtr(buff));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
