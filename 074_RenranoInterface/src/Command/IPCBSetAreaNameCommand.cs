/*
 * Declares one Exucecute and GetCommandString pair taking an int id and an areaName string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetAreaNameCommand
    {
        CommandResponse Exucecute(int id, string areaName);

        string GetCommandString(int id, string areaName);
    }
}
