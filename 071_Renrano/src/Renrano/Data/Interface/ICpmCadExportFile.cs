/*
 * Pairs an exported CAD file's bytes with settable info: a file id and a file name.
 */
namespace Renrano.Data.Interface
{
    public interface ICpmCadExportFile
    {
        IFile File { get; }
        ICpmCadExportFileInfo Info { get; }
    }

    public interface ICpmCadExportFileInfo
    {
        ICpmFileId FileId { get; set; }
        string FileName { get; set; }
    }
}
