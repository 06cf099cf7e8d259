/*
 * Both methods take the same x and y in that order; Exucecute returns a CommandResponse, while
 * GetCommandString returns a string.
 */
using Renrano.Data;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidSetDetailCommandModeCommand
    {
        CommandResponse Exucecute(int x, int y);
        string GetCommandString(int x, int y);
    }

}
