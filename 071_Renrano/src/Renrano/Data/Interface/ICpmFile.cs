/*
 * Pairs a file's bytes with its ICpmFileInfo record.
 */
namespace Renrano.Data.Interface
{
    public interface ICpmFile
    {
        IFile File { get; }
        ICpmFileInfo Info { get; }
    }
}
