/*
 * Exucecute returns a CommandResponse and GetCommandString returns a string, and both take a
 * Renrano.Type.DimensionTextAlignType value.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsDimensionTextAlignCommand
    {
        CommandResponse Exucecute(Renrano.Type.DimensionTextAlignType dimensionTextAlignType);
        string GetCommandString(Renrano.Type.DimensionTextAlignType dimensionTextAlignType);
    }
}
