/*
 * Exucecute and GetCommandString both take a single bool useMesh.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsUseMeshCommand
    {
        CommandResponse Exucecute(bool useMesh);
        string GetCommandString(bool useMesh);
    }
}
