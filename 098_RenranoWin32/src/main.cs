/*
 * Declares managed entry points into native Windows libraries (dwmapi, jsproxy, wininet, urlmon
 * and winhttp), along with the constants, error codes and sequential structs those calls exchange.
 * None of the classes holds state, and each static extern forwards straight to its native export
 * through the runtime's P/Invoke marshaller. A WinHTTP proxy lookup needs a fixed call order:
 * WinHttpOpen yields a session handle, WinHttpGetProxyForUrl takes that handle with filled
 * autoproxy options and a proxy-info struct, and WinHttpCloseHandle then releases it. JSPROXY and
 * WINHTTP each declare that trio with their own nested struct types, so a caller must use the
 * structs from the same class as the function it calls.
 */
using System;

namespace Renrano.Win32
{
  public class DWMAPI
  {
    public static class Constants
    {
      /// <summary>
      /// Window message id sent to a window procedure when desktop composition is switched on or
      /// off; a handler can call DwmIsCompositionEnabled again to read the new state.
      /// </summary>
      public const Int32 WM_DWMCOMPOSITIONCHANGED = 0x031E;
    }

    /// <summary>
    /// With PreserveSig off, the runtime throws an exception for a failing HRESULT, and the native
    /// out BOOL becomes this method's bool result, so callers pass no arguments and see no status
    /// code.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("dwmapi.dll", PreserveSig = false)]
    public static extern bool DwmIsCompositionEnabled();

  }

  public class JSPROXY
  {
    /// <summary>
    /// ExactSpelling stops the runtime from trying an A- or W-suffixed name, so the export must
    /// exist under exactly this name. With best-fit mapping off and ThrowOnUnmappableChar on, a
    /// string holding characters the ANSI code page cannot represent raises an exception instead of
    /// being replaced with a look-alike.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("jsproxy.dll", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, BestFitMapping = false, ThrowOnUnmappableChar = true)]
    public static extern bool InternetInitializeAutoProxyDll(int dwVersion, string lpszDownloadedTempFile, string lpszMime, IntPtr lpAutoProxyCallbacks, IntPtr lpAutoProxyScriptBuffer);

    /// <summary>
    /// Releases what InternetInitializeAutoProxyDll set up; because SetLastError is on, the reason
    /// for a false return is readable through Marshal.GetLastWin32Error.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("jsproxy.dll", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, BestFitMapping = false, ThrowOnUnmappableChar = true)]
    public static extern bool InternetDeInitializeAutoProxyDll(string lpszMime, int dwReserved);

    /// <summary>
    /// Lengths travel separately from the strings, so callers must pass values consistent with
    /// lpszUrl and lpszUrlHostName; the proxy host name and its length come back through the two
    /// out parameters.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("jsproxy.dll", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, BestFitMapping = false, ThrowOnUnmappableChar = true)]
    public static extern bool InternetGetProxyInfo([System.Runtime.InteropServices.In] string lpszUrl, [System.Runtime.InteropServices.In] int dwUrlLength, [System.Runtime.InteropServices.In] string lpszUrlHostName, [System.Runtime.InteropServices.In] int dwUrlHostNameLength, out System.Text.StringBuilder lplpszProxyHostName, out int lpdwProxyHostNameLength);

    /// <summary>
    /// Takes a session handle from this class's WinHttpOpen. Both structs go by ref, so the native
    /// side reads the options and fills the proxy info in place; after a false result,
    /// Marshal.GetLastWin32Error gives a code that can be matched against WINHTTP.WINHTTP_ERRORS.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("winhttp.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern bool WinHttpGetProxyForUrl (IntPtr hSession, string lpcwszUrl, ref WINHTTP_AUTOPROXY_OPTIONS pAutoProxyOptions, ref WINHTTP_PROXY_INFO pProxyInfo);

    /// <summary>
    /// Sequential layout keeps the fields in declaration order to match the native struct, and the
    /// Unicode CharSet marshals lpszAutoConfigUrl as a wide-character pointer. U4 marshals each
    /// Int32 as an unsigned 32-bit value, so flag bits such as 0x00010000 pass through unchanged.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public struct WINHTTP_AUTOPROXY_OPTIONS
    {
      [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U4)]
      public Int32 dwFlags;
      [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U4)]
      public Int32 dwAutoDetectFlags;
      public string lpszAutoConfigUrl;
      public IntPtr lpvReserved;
      [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U4)]
      public Int32 dwReserved;
      /// <summary>
      /// A plain bool field marshals as a four-byte Win32 BOOL, which keeps the struct's native
      /// size and alignment.
      /// </summary>
      public bool fAutoLoginIfChallenged;
    }

    /// <summary>
    /// Filled by WinHttpGetProxyForUrl through its ref parameter; after a true return, dwAccessType
    /// can be compared with WINHTTP's WINHTTP_ACCESS_TYPE_* constants.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public struct WINHTTP_PROXY_INFO
    {
      [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U4)]
      public Int32 dwAccessType;
      public string lpszProxy;
      public string lpszProxyBypass;
    }

    /// <summary>
    /// Returns a session handle, or IntPtr.Zero on failure. The proxy name and bypass are IntPtr
    /// rather than string so that callers can pass IntPtr.Zero to mean none.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("winhttp.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern System.IntPtr WinHttpOpen (
      [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] System.String pwszUserAgent,
      [System.Runtime.InteropServices.In] System.Int32 dwAccessType,
      [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] System.IntPtr pwszProxyName,
      [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] System.IntPtr pwszProxyBypass,
      [System.Runtime.InteropServices.In] System.Int32 dwFlags
    );

    /// <summary>
    /// Each non-zero handle from WinHttpOpen should come here once, after the last
    /// WinHttpGetProxyForUrl call that uses it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("winhttp.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern bool WinHttpCloseHandle ([System.Runtime.InteropServices.In] System.IntPtr hInternet);
  }

  public class WININET
  {
    /// <summary>
    /// Only best-fit mapping and the throw-on-unmappable setting keep their defaults here, so ANSI
    /// conversion of url does not reject characters outside the code page the way the stricter
    /// imports do.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("wininet.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
    public static extern void DeleteUrlCacheEntry(string url);

    /// <summary>
    /// Internal, so only this assembly can call it. The StringBuilder needs a capacity of at least
    /// autoProxyUrlLength characters, because native code writes the discovered URL into that
    /// buffer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("wininet.dll", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, BestFitMapping = false, ThrowOnUnmappableChar = true)]
    static internal extern bool DetectAutoProxyUrl([System.Runtime.InteropServices.Out] System.Text.StringBuilder autoProxyUrl, [System.Runtime.InteropServices.In] int autoProxyUrlLength, [System.Runtime.InteropServices.In] int detectFlags);
  }

  public class URLMON
  {
    /// <summary>
    /// EntryPoint names the wide export directly, matching the Unicode CharSet and the LPWStr
    /// strings. PreserveSig keeps its default, so the HRESULT comes back as the int result with no
    /// exception: 0 means success and negative values mean failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("urlmon.dll", EntryPoint = "URLDownloadToFileW", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
    public static extern int URLDownloadToFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pCaller, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string szURL, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string szFileName, int dwReserved, System.IntPtr lpfnCB);
  }

  public class WINHTTP
  {
    /// <summary>
    /// Passed as WinHttpOpen's dwAccessType and compared with WINHTTP_PROXY_INFO.dwAccessType after
    /// a lookup.
    /// </summary>
    public const int WINHTTP_ACCESS_TYPE_DEFAULT_PROXY = 0;
    public const int WINHTTP_ACCESS_TYPE_NO_PROXY = 1;
    public const int WINHTTP_ACCESS_TYPE_NAMED_PROXY = 3;

    /// <summary>
    /// Bit flags for WINHTTP_AUTOPROXY_OPTIONS.dwFlags that combine with |; for example,
    /// AUTO_DETECT | CONFIG_URL gives 0x00000003, and adding RUN_INPROCESS gives 0x00010003.
    /// </summary>
    public const int WINHTTP_AUTOPROXY_AUTO_DETECT = 0x00000001;
    public const int WINHTTP_AUTOPROXY_CONFIG_URL = 0x00000002;
    public const int WINHTTP_AUTOPROXY_RUN_INPROCESS = 0x00010000;
    public const int WINHTTP_AUTOPROXY_RUN_OUTPROCESS_ONLY = 0x00020000;

    /// <summary>
    /// Bits for dwAutoDetectFlags, used when AUTO_DETECT is set in dwFlags; DHCP | DNS_A is
    /// 0x00000003 and asks for both discovery methods.
    /// </summary>
    public const int WINHTTP_AUTO_DETECT_TYPE_DHCP = 0x00000001;
    public const int WINHTTP_AUTO_DETECT_TYPE_DNS_A = 0x00000002;

    /// <summary>
    /// Each code is an offset from 12000, so ERROR_WINHTTP_TIMEOUT is 12002 and
    /// ERROR_WINHTTP_AUTODETECTION_FAILED is 12180. Casting Marshal.GetLastWin32Error() to this
    /// enum names a listed code, while an unlisted one prints as its number.
    /// </summary>
    public enum WINHTTP_ERRORS
    {
      WINHTTP_ERROR_BASE = 12000,

      ERROR_WINHTTP_OUT_OF_HANDLES = WINHTTP_ERROR_BASE + 1,
      ERROR_WINHTTP_TIMEOUT = WINHTTP_ERROR_BASE + 2,
      ERROR_WINHTTP_INTERNAL_ERROR = WINHTTP_ERROR_BASE + 4,
      ERROR_WINHTTP_INVALID_URL = WINHTTP_ERROR_BASE + 5,
      ERROR_WINHTTP_UNRECOGNIZED_SCHEME = WINHTTP_ERROR_BASE + 6,
      ERROR_WINHTTP_NAME_NOT_RESOLVED = WINHTTP_ERROR_BASE + 7,
      ERROR_WINHTTP_INVALID_OPTION = WINHTTP_ERROR_BASE + 9,
      ERROR_WINHTTP_OPTION_NOT_SETTABLE = WINHTTP_ERROR_BASE + 11,
      ERROR_WINHTTP_SHUTDOWN = WINHTTP_ERROR_BASE + 12,
      ERROR_WINHTTP_LOGIN_FAILURE = WINHTTP_ERROR_BASE + 15,
      ERROR_WINHTTP_OPERATION_CANCELLED = WINHTTP_ERROR_BASE + 17,
      ERROR_WINHTTP_INCORRECT_HANDLE_TYPE = WINHTTP_ERROR_BASE + 18,
      ERROR_WINHTTP_INCORRECT_HANDLE_STATE = WINHTTP_ERROR_BASE + 19,
      ERROR_WINHTTP_CANNOT_CONNECT = WINHTTP_ERROR_BASE + 29,
      ERROR_WINHTTP_CONNECTION_ERROR = WINHTTP_ERROR_BASE + 30,
      ERROR_WINHTTP_RESEND_REQUEST = WINHTTP_ERROR_BASE + 32,
      ERROR_WINHTTP_SECURE_CERT_DATE_INVALID = WINHTTP_ERROR_BASE + 37,
      ERROR_WINHTTP_SECURE_CERT_CN_INVALID = WINHTTP_ERROR_BASE + 38,
      ERROR_WINHTTP_CLIENT_AUTH_CERT_NEEDED = WINHTTP_ERROR_BASE + 44,
      ERROR_WINHTTP_SECURE_INVALID_CA = WINHTTP_ERROR_BASE + 45,
      ERROR_WINHTTP_SECURE_CERT_REV_FAILED = WINHTTP_ERROR_BASE + 57,
      ERROR_WINHTTP_CANNOT_CALL_BEFORE_OPEN = WINHTTP_ERROR_BASE + 100,
      ERROR_WINHTTP_CANNOT_CALL_BEFORE_SEND = WINHTTP_ERROR_BASE + 101,
      ERROR_WINHTTP_CANNOT_CALL_AFTER_SEND = WINHTTP_ERROR_BASE + 102,
      ERROR_WINHTTP_CANNOT_CALL_AFTER_OPEN = WINHTTP_ERROR_BASE + 103,
      ERROR_WINHTTP_HEADER_NOT_FOUND = WINHTTP_ERROR_BASE + 150,
      ERROR_WINHTTP_INVALID_SERVER_RESPONSE = WINHTTP_ERROR_BASE + 152,
      ERROR_WINHTTP_INVALID_HEADER = WINHTTP_ERROR_BASE + 153,
      ERROR_WINHTTP_INVALID_QUERY_REQUEST = WINHTTP_ERROR_BASE + 154,
      ERROR_WINHTTP_HEADER_ALREADY_EXISTS = WINHTTP_ERROR_BASE + 155,
      ERROR_WINHTTP_REDIRECT_FAILED = WINHTTP_ERROR_BASE + 156,
      ERROR_WINHTTP_SECURE_CHANNEL_ERROR = WINHTTP_ERROR_BASE + 157,
      ERROR_WINHTTP_BAD_AUTO_PROXY_SCRIPT = WINHTTP_ERROR_BASE + 166,
      ERROR_WINHTTP_UNABLE_TO_DOWNLOAD_SCRIPT = WINHTTP_ERROR_BASE + 167,
      ERROR_WINHTTP_SECURE_INVALID_CERT = WINHTTP_ERROR_BASE + 169,
      ERROR_WINHTTP_SECURE_CERT_REVOKED = WINHTTP_ERROR_BASE + 170,
      ERROR_WINHTTP_NOT_INITIALIZED = WINHTTP_ERROR_BASE + 172,
      ERROR_WINHTTP_SECURE_FAILURE = WINHTTP_ERROR_BASE + 175,
      ERROR_WINHTTP_AUTO_PROXY_SERVICE_ERROR = WINHTTP_ERROR_BASE + 178,
      ERROR_WINHTTP_SECURE_CERT_WRONG_USAGE = WINHTTP_ERROR_BASE + 179,
      ERROR_WINHTTP_AUTODETECTION_FAILED = WINHTTP_ERROR_BASE + 180,
      ERROR_WINHTTP_HEADER_COUNT_EXCEEDED = WINHTTP_ERROR_BASE + 181,
      ERROR_WINHTTP_HEADER_SIZE_OVERFLOW = WINHTTP_ERROR_BASE + 182,
      ERROR_WINHTTP_CHUNKED_ENCODING_HEADER_SIZE_OVERFLOW = WINHTTP_ERROR_BASE + 183,
      ERROR_WINHTTP_RESPONSE_DRAIN_OVERFLOW = WINHTTP_ERROR_BASE + 184,
      ERROR_WINHTTP_CLIENT_CERT_NO_PRIVATE_KEY = WINHTTP_ERROR_BASE + 185,
      ERROR_WINHTTP_CLIENT_CERT_NO_ACCESS_PRIVATE_KEY = WINHTTP_ERROR_BASE + 186,
      /// <summary>
      /// Shares 12186 with ERROR_WINHTTP_CLIENT_CERT_NO_ACCESS_PRIVATE_KEY, so ToString on that
      /// value may return either name. A code x lies in range when 12000 &lt; x ≤ 12186, but being
      /// in range does not make it a listed member.
      /// </summary>
      WINHTTP_ERROR_LAST = WINHTTP_ERROR_BASE + 186,
    }


    /// <summary>
    /// Has the same shape as JSPROXY.WINHTTP_AUTOPROXY_OPTIONS but is a separate type. A default
    /// instance leaves lpvReserved as IntPtr.Zero and dwReserved as 0, so callers set only dwFlags,
    /// dwAutoDetectFlags and, where used, lpszAutoConfigUrl.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public struct WINHTTP_AUTOPROXY_OPTIONS
    {
      [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U4)]
      public Int32 dwFlags;

      [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U4)]
      public Int32 dwAutoDetectFlags;
      public string lpszAutoConfigUrl;
      public IntPtr lpvReserved;

      [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U4)]
      public Int32 dwReserved;
      public bool fAutoLoginIfChallenged;
    }

    /// <summary>
    /// Filled in place by WinHttpGetProxyForUrl below; the marshaller builds lpszProxy and
    /// lpszProxyBypass as managed strings from the native wide-character pointers.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public struct WINHTTP_PROXY_INFO
    {
      [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U4)]
      public Int32 dwAccessType;
      public string lpszProxy;
      public string lpszProxyBypass;
    }

    /// <summary>
    /// Bound to this class's struct types. Pass the handle from WinHttpOpen below; on false, cast
    /// Marshal.GetLastWin32Error() to WINHTTP_ERRORS, for example 12180 for
    /// ERROR_WINHTTP_AUTODETECTION_FAILED.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("winhttp.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern bool WinHttpGetProxyForUrl (IntPtr hSession, string lpcwszUrl, ref WINHTTP_AUTOPROXY_OPTIONS pAutoProxyOptions, ref WINHTTP_PROXY_INFO pProxyInfo);

    /// <summary>
    /// dwAccessType takes one of the WINHTTP_ACCESS_TYPE_* values. A zero result means no session
    /// was created, so that value must not be passed to WinHttpGetProxyForUrl.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("winhttp.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern System.IntPtr WinHttpOpen (
      [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] System.String pwszUserAgent,
      [System.Runtime.InteropServices.In] System.Int32 dwAccessType,
      [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] System.IntPtr pwszProxyName,
      [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] System.IntPtr pwszProxyBypass,
      [System.Runtime.InteropServices.In] System.Int32 dwFlags
    );

    /// <summary>
    /// Call once for each successful WinHttpOpen, after the last proxy lookup on that handle; a
    /// false return leaves its reason in Marshal.GetLastWin32Error.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("winhttp.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern bool WinHttpCloseHandle ([System.Runtime.InteropServices.In] System.IntPtr hInternet);
  }

}
