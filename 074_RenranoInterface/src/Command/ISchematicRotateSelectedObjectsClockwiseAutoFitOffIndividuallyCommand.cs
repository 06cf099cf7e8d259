/*
 * Exucecute and GetCommandString take no arguments; they return a CommandResponse and a string
 * respectively.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicRotateSelectedObjectsClockwiseAutoFitOffIndividuallyCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
