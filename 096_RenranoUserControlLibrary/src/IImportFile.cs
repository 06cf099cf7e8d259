/*
 * An import source given by a file path and a target name.
 */
namespace Renrano.UserControlLibrary
{
    public interface IImportFile
    {
        string FilePath { get; }

        string TargetName { get; }
    }
}
