/*
 * Declares two overload pairs: one takes a string netName, and the other takes no argument at all.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsNetNameCommand
    {
        CommandResponse Exucecute(string netName);
        string GetCommandString(string netName);
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
