/*
 * Exucecute returns a CommandResponse and GetCommandString returns a string, and both take a
 * Renrano.Type.DimensionArrowAlignType value.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsDimensionArrowAlignCommand
    {
        CommandResponse Exucecute(Renrano.Type.DimensionArrowAlignType dimensionArrowAlignType);
        string GetCommandString(Renrano.Type.DimensionArrowAlignType dimensionArrowAlignType);
    }
}
