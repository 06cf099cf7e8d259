/*
 * Pairs an export file's bytes with its absolute path and type string.
 */
namespace Renrano.Data.Interface
{
    public interface ICpmExportFile
    {
        IFile File { get; }
        ICpmExportFileInfo Info { get; }
    }

    public interface ICpmExportFileInfo
    {
        string AbsolutePath { get; }
        string Type { get; }
    }
}
