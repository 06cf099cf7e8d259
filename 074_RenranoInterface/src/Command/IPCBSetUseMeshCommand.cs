/*
 * Exucecute and GetCommandString both take an int id and a bool useMesh.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetUseMeshCommand
    {
        CommandResponse Exucecute(int id, bool useMesh);
        string GetCommandString(int id, bool useMesh);
    }
}
