/*
 * A parameterless Exucecute returns a CommandResponse, alongside a parameterless GetCommandString
 * returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicRuleCheckCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
