/*
 * Declares a parameterless Exucecute returning CommandResponse and a parameterless string
 * GetCommandString.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicPrintCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
