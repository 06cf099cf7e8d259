/*
 * Both methods take key, x and y in that order; Exucecute returns a CommandResponse, while
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidMouseMoveCommand
    {
        CommandResponse Exucecute(int key, int x, int y);
        string GetCommandString(int key, int x, int y);
    }
}
