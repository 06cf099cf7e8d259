/*
 * Export file described by path, name and type, along with its bytes.
 */
namespace Renrano.Soap.Interface
{
    public interface IExportFileInfoProvider
    {
        string AbsolutePath { get; }
        string FileName { get; }
        string Type { get; }
        byte[] Body { get; }
    }
}
