/*
 * Both members take a single bool italic; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsItalicCommand
    {
        CommandResponse Exucecute(bool italic);
        string GetCommandString(bool italic);
    }
}
