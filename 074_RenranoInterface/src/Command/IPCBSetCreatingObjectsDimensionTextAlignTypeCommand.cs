/*
 * Declares one Exucecute and GetCommandString pair taking a single DimensionTextAlignType value,
 * which is imported from Renrano.Type.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsDimensionTextAlignTypeCommand
    {
        CommandResponse Exucecute(DimensionTextAlignType dimensionTextAlignType);

        string GetCommandString(DimensionTextAlignType dimensionTextAlignType);
    }
}
