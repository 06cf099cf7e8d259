/*
 * CAD export file content as bytes, paired with its file id and name.
 */
namespace Renrano.Soap.Interface
{
    public interface IForceCpmCadExportFile
    {
        byte[] Body { get; }
        IForceCpmCadExportFileInfo Info { get; }
    }
}
