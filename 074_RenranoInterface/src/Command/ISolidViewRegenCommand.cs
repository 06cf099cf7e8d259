/*
 * A parameterless pair: Exucecute returns a CommandResponse, and GetCommandString returns a
 * string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidViewRegenCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
