/*
 * Exposes a parameterless Exucecute returning a CommandResponse and a parameterless
 * GetCommandString.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicClearPlacedMarkCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
