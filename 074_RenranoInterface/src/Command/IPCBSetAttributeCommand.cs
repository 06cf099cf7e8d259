/*
 * Declares one Exucecute and GetCommandString pair taking an int id and an attribute string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetAttributeCommand
    {
        CommandResponse Exucecute(int id, string attribute);

        string GetCommandString(int id, string attribute);
    }
}
