/*
 * Exucecute returns a CommandResponse and GetCommandString returns a string, and both take a
 * Renrano.Type.DimensionTextAngleType value.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsDimensionTextAngleCommand
    {
        CommandResponse Exucecute(Renrano.Type.DimensionTextAngleType dimensionTextAngleType);
        string GetCommandString(Renrano.Type.DimensionTextAngleType dimensionTextAngleType);
    }
}
