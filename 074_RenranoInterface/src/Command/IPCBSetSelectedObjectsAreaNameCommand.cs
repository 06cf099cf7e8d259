/*
 * Declares two overload pairs: one takes a string areaName, and the other takes no argument at
 * all.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsAreaNameCommand
    {
        CommandResponse Exucecute(string areaName);
        string GetCommandString(string areaName);
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
