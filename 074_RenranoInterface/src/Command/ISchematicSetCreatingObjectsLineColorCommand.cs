/*
 * Declares two overload pairs, one taking a uint lineColor and one parameterless. Each Exucecute
 * returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsLineColorCommand
    {
        CommandResponse Exucecute(uint lineColor);
        string GetCommandString(uint lineColor);
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
