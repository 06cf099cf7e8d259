/*
 * Exucecute returns a CommandResponse and GetCommandString returns a string, and both take a
 * Renrano.Type.PlanePatternType.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsPlanePatternTypeCommand
    {
        CommandResponse Exucecute(Renrano.Type.PlanePatternType type);
        string GetCommandString(Renrano.Type.PlanePatternType type);
    }
}
