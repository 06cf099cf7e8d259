/*
 * Both members take a single long pitch; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetParallelPitchCommand
    {
        CommandResponse Exucecute(long pitch);
        string GetCommandString(long pitch);
    }
}
