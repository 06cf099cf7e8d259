/*
 * Both members take a single bool is_applying_net_color with no id; Exucecute returns a
 * CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetIsApplyingNetColorCommand
    {
        CommandResponse Exucecute(bool is_applying_net_color);
        string GetCommandString(bool is_applying_net_color);
    }
}
