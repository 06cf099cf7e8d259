/*
 * Bold flag for selected objects; Exucecute returns a CommandResponse, GetCommandString the text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsBoldCommand
    {
        CommandResponse Exucecute(bool bold);

        string GetCommandString(bool bold);
    }
}
