/*
 * Both members take int x and y. Exucecute returns a CommandResponse and GetCommandString returns
 * a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicRightMouseUpCommand
    {
        CommandResponse Exucecute(int x, int y);
        string GetCommandString(int x, int y);
    }
}
