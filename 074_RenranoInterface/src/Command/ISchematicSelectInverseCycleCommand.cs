/*
 * A parameterless Exucecute returns a CommandResponse, alongside a parameterless GetCommandString
 * returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSelectInverseCycleCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
