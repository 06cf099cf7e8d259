/*
 * Export file as settable bytes plus its path and type info.
 */
namespace Renrano.Soap.Interface
{
    public interface IForceExportFile
    {
        byte[] Body { get; set; }
        IForceExportFileInfo Info { get; set; }
    }
}
