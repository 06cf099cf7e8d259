/*
 * Declares one Exucecute and GetCommandString pair taking a netName string and a uint color.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetColorToNetCommand
    {
        CommandResponse Exucecute(string netName, uint color);

        string GetCommandString(string netName, uint color);
    }
}
