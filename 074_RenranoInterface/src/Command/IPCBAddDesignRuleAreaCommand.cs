/*
 * Takes a string areaName and an int layer, returning a CommandResponse or a string, with an
 * optional leading int targetID.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddDesignRuleAreaCommand
    {
        CommandResponse Exucecute(string areaName, int layer);
        string GetCommandString(string areaName, int layer);
        CommandResponse Exucecute(int targetID, string areaName, int layer);
        string GetCommandString(int targetID, string areaName, int layer);
    }
}
