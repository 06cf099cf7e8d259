/*
 * Exucecute and GetCommandString both take a single string path.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsImagePathCommand
    {
        CommandResponse Exucecute(string path);
        string GetCommandString(string path);
    }
}
