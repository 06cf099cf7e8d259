/*
 * Exucecute returns a CommandResponse and GetCommandString returns a string, and both take a
 * Renrano.Type.PadDimensionType value.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsPadDimensionTypeCommand
    {
        CommandResponse Exucecute(Renrano.Type.PadDimensionType padDimensionType);
        string GetCommandString(Renrano.Type.PadDimensionType padDimensionType);
    }
}
