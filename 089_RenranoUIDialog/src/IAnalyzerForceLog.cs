/*
 * A read-only string view of one logged request and response as shown in the analyzer list;
 * CacheLogEntry fills it with preformatted values.
 */
namespace Renrano.UI.Dialog
{
    public interface IAnalyzerForceLog
    {
        string URL { get; }
        string UpdateAt { get; }
        string RequestTime { get; }
        string ResponseTime { get; }
        string Type { get; }
        string Status { get; }
        string Method { get; }
        string FormatReqLog { get; }
        string FormatResLog { get; }
        string CachePath { get; }
    }

}
