/*
 * Analyzes a file and returns a result code together with file info.
 */
namespace Renrano.Data.Interface
{
    public interface IFileAnalyzer
    {
        System.ValueTuple<AnalyzeResult, IFileInfo> Analyze(IFile file);
    }
}
