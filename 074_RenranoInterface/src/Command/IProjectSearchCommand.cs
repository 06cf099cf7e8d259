/*
 * Exucecute returns bool and GetCommandString returns string, each either without arguments or
 * with an isSearchDirectory flag.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectSearchCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(bool isSearchDirectory);
        string GetCommandString(bool isSearchDirectory);
    }
}
