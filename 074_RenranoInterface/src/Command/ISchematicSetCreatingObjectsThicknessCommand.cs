/*
 * Declares two overload pairs, one taking a long thickness and one parameterless. Each Exucecute
 * returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsThicknessCommand
    {
        CommandResponse Exucecute(long thickness);
        string GetCommandString(long thickness);
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
