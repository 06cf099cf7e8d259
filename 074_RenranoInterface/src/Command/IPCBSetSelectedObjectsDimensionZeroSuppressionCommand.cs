/*
 * Exucecute returns a CommandResponse and GetCommandString returns a string, and both take a
 * Renrano.Type.DimensionZeroSuppressionType value.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsDimensionZeroSuppressionCommand
    {
        CommandResponse Exucecute(Renrano.Type.DimensionZeroSuppressionType zeroSuppression);
        string GetCommandString(Renrano.Type.DimensionZeroSuppressionType zeroSuppression);
    }
}
