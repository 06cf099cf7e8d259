/*
 * Takes a FilledType for selected objects, returning a CommandResponse or its command text.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsFilledTypeCommand
    {
        CommandResponse Exucecute(FilledType filledType);

        string GetCommandString(FilledType filledType);
    }
}
