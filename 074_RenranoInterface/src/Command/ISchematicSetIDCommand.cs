/*
 * Both members take two ints, before_id then after_id. Swapped arguments still compile, so the
 * order matters.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetIDCommand
    {
        CommandResponse Exucecute(int before_id, int after_id);
        string GetCommandString(int before_id, int after_id);
    }
}
