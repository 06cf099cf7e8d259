/*
 * Takes the isNoneCheckConnection flag for selected objects, returning a response or command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsIsNoneCheckConnectionCommand
    {
        CommandResponse Exucecute(bool isNoneCheckConnection);

        string GetCommandString(bool isNoneCheckConnection);
    }
}
