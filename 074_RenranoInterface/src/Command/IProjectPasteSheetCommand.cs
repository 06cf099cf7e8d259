/*
 * Pairs a bool Exucecute with a string GetCommandString, each in a parameterless form and a form
 * taking a needleId string.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectPasteSheetCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string needleId);
        string GetCommandString(string needleId);
    }
}
