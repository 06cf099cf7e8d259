/*
 * Exucecute and GetCommandString take the same x and y; the first returns a CommandResponse, the
 * second a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidLeftMouseMoveCommand
    {
        CommandResponse Exucecute(int x, int y);
        string GetCommandString(int x, int y);
    }
}
