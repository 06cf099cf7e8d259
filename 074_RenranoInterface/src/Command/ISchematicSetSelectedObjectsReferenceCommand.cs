/*
 * Reference string for selected objects, executed or formatted as command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsReferenceCommand
    {
        CommandResponse Exucecute(string reference);

        string GetCommandString(string reference);
    }
}
