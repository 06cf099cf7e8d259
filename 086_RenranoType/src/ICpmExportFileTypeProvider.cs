/*
 * Exposes one string that names a file type for a Cpm export.
 */
namespace Renrano.Type
{
    public interface ICpmExportFileTypeProvider
    {
        string CpmExportFileType { get; }
    }
}
