/*
 * Exucecute returns a CommandResponse and GetCommandString returns a string, and both take a
 * Renrano.Type.CircleDimensionType value.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsCircleDimensionTypeCommand
    {
        CommandResponse Exucecute(Renrano.Type.CircleDimensionType circleDimensionType);
        string GetCommandString(Renrano.Type.CircleDimensionType circleDimensionType);
    }
}
