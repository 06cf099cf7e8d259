/*
 * Both members take an int id and a bool isNoneCheckConnection; Exucecute returns a
 * CommandResponse and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetIsNoneCheckConnectionCommand
    {
        CommandResponse Exucecute(int id, bool isNoneCheckConnection);
        string GetCommandString(int id, bool isNoneCheckConnection);
    }
}
