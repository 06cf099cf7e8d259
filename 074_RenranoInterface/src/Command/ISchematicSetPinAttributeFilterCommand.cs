/*
 * Both members take a single bool enable; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetPinAttributeFilterCommand
    {
        CommandResponse Exucecute(bool enable);
        string GetCommandString(bool enable);
    }
}
