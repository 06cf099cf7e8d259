/*
 * A parameterless pair: Exucecute returns a CommandResponse, and GetCommandString returns a
 * string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidViewAxisCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
