/*
 * Both methods take delta, x and y in that order; Exucecute returns a CommandResponse, while
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidMouseWheelCommand
    {
        CommandResponse Exucecute(int delta, int x, int y);
        string GetCommandString(int delta, int x, int y);
    }
}
