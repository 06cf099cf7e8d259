/*
 * Declares two overload pairs, one taking a uint color and one with no argument. Each Exucecute
 * returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsTextColorCommand
    {
        CommandResponse Exucecute(uint color);
        string GetCommandString(uint color);
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
