/*
 * Exucecute and GetCommandString both take a single bool mirror.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsMirrorCommand
    {
        CommandResponse Exucecute(bool mirror);
        string GetCommandString(bool mirror);
    }
}
