/*
 * Both members take a single string attribute with no id; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsAttributeCommand
    {
        CommandResponse Exucecute(string attribute);
        string GetCommandString(string attribute);
    }
}
