/*
 * Height for selected objects as a long, returned as a response or command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsHeightCommand
    {
        CommandResponse Exucecute(long height);

        string GetCommandString(long height);
    }
}
