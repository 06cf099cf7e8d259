/*
 * Bus rule visibility flag for selected objects, executed or rendered as command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsBusRuleVisibleCommand
    {
        CommandResponse Exucecute(bool visible);

        string GetCommandString(bool visible);
    }
}
