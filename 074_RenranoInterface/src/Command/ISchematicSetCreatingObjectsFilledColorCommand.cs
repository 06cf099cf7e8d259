/*
 * Declares two overload pairs, one taking a uint filledColor and one taking no argument. Each
 * Exucecute returns a CommandResponse and each GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsFilledColorCommand
    {
        CommandResponse Exucecute(uint filledColor);
        string GetCommandString(uint filledColor);
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
