/*
 * Takes a LineType for selected objects, returning a CommandResponse or command text.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsLineTypeCommand
    {
        CommandResponse Exucecute(LineType lineType);

        string GetCommandString(LineType lineType);
    }
}
