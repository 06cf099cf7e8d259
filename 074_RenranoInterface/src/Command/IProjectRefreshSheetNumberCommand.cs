/*
 * A parameterless Exucecute gives a bool, and a parameterless GetCommandString gives a string.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectRefreshSheetNumberCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
}
