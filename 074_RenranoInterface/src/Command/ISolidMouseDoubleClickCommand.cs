/*
 * Both methods take the same x and y; Exucecute returns a CommandResponse, while GetCommandString
 * returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidMouseDoubleClickCommand
    {
        CommandResponse Exucecute(int x, int y);
        string GetCommandString(int x, int y);
    }
}
