/*
 * Declares one Exucecute and GetCommandString pair taking a single DimensionArrowAlignType value,
 * an enum-like type from Renrano.Type.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsDimensionArrowAlignTypeCommand
    {
        CommandResponse Exucecute(DimensionArrowAlignType dimensionArrowAlignType);

        string GetCommandString(DimensionArrowAlignType dimensionArrowAlignType);
    }
}
