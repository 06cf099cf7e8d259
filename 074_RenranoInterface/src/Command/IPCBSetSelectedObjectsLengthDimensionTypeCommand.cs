/*
 * Exucecute returns a CommandResponse and GetCommandString returns a string, and both take a
 * Renrano.Type.LengthDimensionType value.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsLengthDimensionTypeCommand
    {
        CommandResponse Exucecute(Renrano.Type.LengthDimensionType lengthDimensionType);
        string GetCommandString(Renrano.Type.LengthDimensionType lengthDimensionType);
    }
}
