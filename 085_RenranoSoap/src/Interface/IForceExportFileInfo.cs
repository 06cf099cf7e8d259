/*
 * Read-only absolute path and type string for an export file.
 */
namespace Renrano.Soap.Interface
{
    public interface IForceExportFileInfo
    {
        string AbsolutePath { get; }
        string Type { get; }
    }
}
