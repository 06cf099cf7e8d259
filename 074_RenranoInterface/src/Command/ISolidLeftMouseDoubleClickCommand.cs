/*
 * Takes int x and y, unlike the long coordinates used by the schematic commands.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISolidLeftMouseDoubleClickCommand
    {
        CommandResponse Exucecute(int x, int y);

        string GetCommandString(int x, int y);
    }
}
