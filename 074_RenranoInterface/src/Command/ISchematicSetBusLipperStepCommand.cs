/*
 * Both members take a single long step; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetBusLipperStepCommand
    {
        CommandResponse Exucecute(long step);
        string GetCommandString(long step);
    }
}
