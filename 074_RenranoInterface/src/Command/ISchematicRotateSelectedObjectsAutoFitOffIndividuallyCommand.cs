/*
 * Exucecute and GetCommandString take no arguments; Exucecute returns a CommandResponse and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicRotateSelectedObjectsAutoFitOffIndividuallyCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
