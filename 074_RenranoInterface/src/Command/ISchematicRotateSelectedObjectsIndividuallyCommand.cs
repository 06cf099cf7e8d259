/*
 * Declares a parameterless Exucecute returning a CommandResponse and a parameterless
 * GetCommandString returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicRotateSelectedObjectsIndividuallyCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
