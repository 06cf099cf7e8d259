/*
 * Read-only string view of one forced request log: its target, timings, type, formatted request
 * and response text, and cache location.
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

        string FormatReqLog { get; }

        string FormatResLog { get; }

        string CachePath { get; }
    }
}
