/*
 * Declares two PCB command contracts whose Exucecute overloads return CommandResponse, each paired
 * with a same-parameter GetCommandString.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAdd3dBodyCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
    public interface IPCBAddAllowdNetNameCommand
    {
        CommandResponse Exucecute(int id, string netName);
        string GetCommandString(int id, string netName);
    }
}
