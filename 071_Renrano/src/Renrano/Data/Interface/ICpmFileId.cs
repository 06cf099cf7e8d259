/*
 * Identifies a file by an integer Id together with its CpmFileType.
 */
namespace Renrano.Data.Interface
{
    public interface ICpmFileId
    {
        int Id { get; }
        CpmFileType Type { get; }
    }
}
