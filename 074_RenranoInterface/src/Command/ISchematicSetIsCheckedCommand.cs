/*
 * Both members take an int id and a bool is_checked; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetIsCheckedCommand
    {
        CommandResponse Exucecute(int id, bool is_checked);
        string GetCommandString(int id, bool is_checked);
    }
}
