/*
 * Declares two overload pairs, one parameterless and one taking a long thickness. Every Exucecute
 * returns a CommandResponse and every GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsLineThicknessCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(long thickness);
        string GetCommandString(long thickness);
    }
}
