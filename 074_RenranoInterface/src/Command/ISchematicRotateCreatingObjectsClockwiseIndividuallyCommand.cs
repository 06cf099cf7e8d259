/*
 * Exucecute and GetCommandString both take no arguments; one returns a CommandResponse and the
 * other a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicRotateCreatingObjectsClockwiseIndividuallyCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
