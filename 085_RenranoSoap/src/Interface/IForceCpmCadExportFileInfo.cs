/*
 * Settable file id and name for a CAD export file.
 */
namespace Renrano.Soap.Interface
{
    public interface IForceCpmCadExportFileInfo
    {
        IForceCpmFileId FileId { get; set; }

        string FileName { get; set; }
    }
}
