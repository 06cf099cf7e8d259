/*
 * Exposes a parameterless Exucecute returning a CommandResponse and a parameterless
 * GetCommandString.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicCcm2AlertsListCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
