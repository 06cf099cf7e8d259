/*
 * A parameterless Exucecute returns a CommandResponse, paired with a parameterless
 * GetCommandString returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSelectAllSameNetObjectCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
