/*
 * Both members take a single long angle with no id; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsAngleCommand
    {
        CommandResponse Exucecute(long angle);
        string GetCommandString(long angle);
    }
}
