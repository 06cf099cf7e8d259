/*
 * Outcome codes for analyzing a file; Success is first, so it is the default value.
 */
namespace Renrano.Data.Interface
{
    public enum AnalyzeResult
    {
        Success,
        CheckSumError,
        UnknownFile,
        InvalidFile
    }
}
