/*
 * Exposes a parameterless Exucecute returning a CommandResponse and a parameterless
 * GetCommandString.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicCancelCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
