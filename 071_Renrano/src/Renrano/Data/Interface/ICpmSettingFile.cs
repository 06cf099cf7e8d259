/*
 * Pairs a setting file's bytes with an ICpmSettingFileInfo record.
 */
namespace Renrano.Data.Interface
{
    public interface ICpmSettingFile
    {
        IFile File { get; }
        ICpmSettingFileInfo Info { get; }
    }
}
