/*
 * Both members take a single bool isToBottom; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetBusLipperDirectionCommand
    {
        CommandResponse Exucecute(bool isToBottom);
        string GetCommandString(bool isToBottom);
    }
}
