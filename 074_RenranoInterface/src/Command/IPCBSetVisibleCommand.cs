/*
 * Exucecute and GetCommandString both take an int id and a bool visible.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetVisibleCommand
    {
        CommandResponse Exucecute(int id, bool visible);
        string GetCommandString(int id, bool visible);
    }
}
