/*
 * Italic flag for selected objects, returned as a CommandResponse or command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsItalicCommand
    {
        CommandResponse Exucecute(bool italic);

        string GetCommandString(bool italic);
    }
}
