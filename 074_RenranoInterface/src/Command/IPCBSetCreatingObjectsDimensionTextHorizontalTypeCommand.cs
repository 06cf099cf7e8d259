/*
 * Declares one Exucecute and GetCommandString pair taking a single DimensionTextHorizontalType
 * value, a type that comes from Renrano.Type.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsDimensionTextHorizontalTypeCommand
    {
        CommandResponse Exucecute(DimensionTextHorizontalType dimensionTextHorizontalType);

        string GetCommandString(DimensionTextHorizontalType dimensionTextHorizontalType);
    }
}
