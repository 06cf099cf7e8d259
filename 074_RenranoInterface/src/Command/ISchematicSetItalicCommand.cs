/*
 * Both members take an int id and a bool italic; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetItalicCommand
    {
        CommandResponse Exucecute(int id, bool italic);
        string GetCommandString(int id, bool italic);
    }
}
