/*
 * Both members take an int id and a bool visible; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetBusRuleVisibleCommand
    {
        CommandResponse Exucecute(int id, bool visible);
        string GetCommandString(int id, bool visible);
    }
}
