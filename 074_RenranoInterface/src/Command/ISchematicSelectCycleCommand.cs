/*
 * Both members are parameterless; Exucecute returns a CommandResponse and GetCommandString returns
 * a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSelectCycleCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
