/*
 * Both members take an int id and a FilledType from Renrano.Type; Exucecute returns a
 * CommandResponse.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetFilledTypeCommand
    {
        CommandResponse Exucecute(int id, FilledType filledType);
        string GetCommandString(int id, FilledType filledType);
    }
}
