/*
 * Both methods take the same message string; Exucecute returns a CommandResponse, while
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidShowMessageCommand
    {
        CommandResponse Exucecute(string message);
        string GetCommandString(string message);
    }
}
