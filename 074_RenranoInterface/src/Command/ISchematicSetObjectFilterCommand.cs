/*
 * Both members take a ulong objectBit and a bool enable; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetObjectFilterCommand
    {
        CommandResponse Exucecute(ulong objectBit, bool enable);
        string GetCommandString(ulong objectBit, bool enable);
    }
}
