/*
 * A parameterless contract in which Exucecute returns a CommandResponse and GetCommandString
 * returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicRotateCreatingObjectsAutoFitOffIndividuallyCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
