/*
 * Exucecute returns a CommandResponse and GetCommandString returns a string, and both take a
 * Renrano.Type.PlaneFilledType.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsPlaneFilledTypeCommand
    {
        CommandResponse Exucecute(Renrano.Type.PlaneFilledType type);
        string GetCommandString(Renrano.Type.PlaneFilledType type);
    }
}
