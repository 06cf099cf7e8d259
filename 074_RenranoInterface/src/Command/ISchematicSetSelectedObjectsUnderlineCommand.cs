/*
 * Underline flag for selected objects, returned as a CommandResponse or command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsUnderlineCommand
    {
        CommandResponse Exucecute(bool underline);

        string GetCommandString(bool underline);
    }
}
