/*
 * Exucecute returns a CommandResponse and GetCommandString returns a string, and both take a
 * Renrano.Type.DimensionArrowType value.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsDimensionArrowTypeCommand
    {
        CommandResponse Exucecute(Renrano.Type.DimensionArrowType dimensionArrowType);
        string GetCommandString(Renrano.Type.DimensionArrowType dimensionArrowType);
    }
}
