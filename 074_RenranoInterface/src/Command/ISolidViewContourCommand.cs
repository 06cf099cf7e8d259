/*
 * Parameterless contract: Exucecute returns a CommandResponse, and GetCommandString returns a
 * string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidViewContourCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
}
