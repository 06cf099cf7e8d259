/*
 * Environment the host supplies to this library. It gives cache directories per data source,
 * temporary paths, the culture and the outgoing request headers. It also supplies ChipOne
 * connection values and locale settings per distributor. Each locale setting has a Set method
 * taking four strings and a Get method returning the same four as out parameters, and both return
 * a bool.
 */
using System.Collections.Generic;

namespace Renrano.Soap.Interface
{
    public interface IRenranoApplication
    {
        /*
         * API側ではキャッシュは静的にディレクトリを確認していましたが、
         * WindowsとLinuxでディレクトリのパスが異なるなど、依存関係が生まれてしまうのを受けてインターフェース化した。
         */
        string GetDigikeyCachedDirectory();
        string GetRSCachedDirectory();
        string GetChipOneCachedDirectory();
        string GetMouserCachedDirectory();
        string GetCoreStaffCachedDirectory();
        string GetCcmCachedDirectory();
        string GetCbmCachedDirectory();
        string GetCpmCachedDirectory();
        string GetAccountCachedDirectory();
        string GetProcessTemporaryDicrectory();
        /// <summary>
        /// Returns a sequence of paths, unlike the single process temporary directory above.
        /// </summary>
        IEnumerable<string> GetAllTemporaryPath();
        string GetULCachedDirectory();
        string GetApplicationCulture();

        /// <summary>
        /// Headers come as name and value pairs rather than a dictionary, so one name may appear
        /// more than once.
        /// </summary>
        IEnumerable<KeyValuePair<string, string>> GetRequestHeaders();
        /// <summary>
        /// Looks up one ChipOne connection value by key.
        /// </summary>
        string GetChipOneConnectInfo(string key);

        bool SetDigikeyLocal(string language, string country, string currency, string tag);
        bool GetDigikeyLocal(out string language, out string country, out string currency, out string tag);
        bool SetChipOneLocal(string language, string country, string currency, string tag);
        bool GetChipOneLocal(out string language, out string country, out string currency, out string tag);
        /// <summary>
        /// RS and Mouser take a code where Digikey, ChipOne and CoreStaff take a language; the
        /// other three fields match.
        /// </summary>
        bool SetRSLocal(string country, string code, string currency, string tag);
        bool GetRSLocal(out string country, out string code, out string currency, out string tag);
        bool SetMouserLocal(string country, string code, string currency, string tag);
        bool GetMouserLocal(out string country, out string code, out string currency, out string tag);
        bool SetCoreStaffLocal(string language, string country, string currency, string tag);
        bool GetCoreStaffLocal(out string language, out string country, out string currency, out string tag);
    }
}
