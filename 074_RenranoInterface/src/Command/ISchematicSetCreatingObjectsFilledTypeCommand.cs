/*
 * Both members take only a FilledType from Renrano.Type, with no id; Exucecute returns a
 * CommandResponse.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsFilledTypeCommand
    {
        CommandResponse Exucecute(FilledType filledType);
        string GetCommandString(FilledType filledType);
    }
}
