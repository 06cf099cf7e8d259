/*
 * Exucecute returns bool and GetCommandString returns string, each either without arguments or
 * with an is_silent flag.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectUpdateConditionalAttributeCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(bool is_silent);
        string GetCommandString(bool is_silent);
    }
}
