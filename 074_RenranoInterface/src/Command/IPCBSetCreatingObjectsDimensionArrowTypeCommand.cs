/*
 * Declares one Exucecute and GetCommandString pair taking a single DimensionArrowType value from
 * Renrano.Type.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsDimensionArrowTypeCommand
    {
        CommandResponse Exucecute(DimensionArrowType dimensionArrowType);

        string GetCommandString(DimensionArrowType dimensionArrowType);
    }
}
