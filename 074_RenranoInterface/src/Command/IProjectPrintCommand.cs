/*
 * Pairs a parameterless Exucecute that returns bool with a parameterless GetCommandString that
 * returns a string.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectPrintCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
}
