/*
 * Both members take int coordinates x and y. Exucecute returns a CommandResponse and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicRightMouseDownCommand
    {
        CommandResponse Exucecute(int x, int y);
        string GetCommandString(int x, int y);
    }
}
