/*
 * Exucecute and GetCommandString both take a Renrano.Type.PlaneGridType; Exucecute returns a
 * CommandResponse.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsPlaneGridTypeCommand
    {
        CommandResponse Exucecute(Renrano.Type.PlaneGridType type);
        string GetCommandString(Renrano.Type.PlaneGridType type);
    }
}
