/*
 * Declares one Exucecute and GetCommandString pair taking a DimensionZeroSuppressionType argument
 * named zeroSuppression, from Renrano.Type.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsDimensionZeroSuppressionCommand
    {
        CommandResponse Exucecute(DimensionZeroSuppressionType zeroSuppression);

        string GetCommandString(DimensionZeroSuppressionType zeroSuppression);
    }
}
