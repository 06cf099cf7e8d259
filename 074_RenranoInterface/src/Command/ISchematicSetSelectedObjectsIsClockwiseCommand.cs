/*
 * Clockwise flag for selected objects, returned as a CommandResponse or command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsIsClockwiseCommand
    {
        CommandResponse Exucecute(bool isClockwise);

        string GetCommandString(bool isClockwise);
    }
}
