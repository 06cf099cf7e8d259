/*
 * Declares one Exucecute and GetCommandString pair taking a single DimensionTextAngleType value,
 * which is imported from Renrano.Type.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsDimensionTextAngleTypeCommand
    {
        CommandResponse Exucecute(DimensionTextAngleType dimensionTextAngleType);

        string GetCommandString(DimensionTextAngleType dimensionTextAngleType);
    }
}
