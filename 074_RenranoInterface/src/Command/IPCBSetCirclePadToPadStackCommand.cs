/*
 * Declares one pair taking padstackId, layerNo, a layerType string, then long diameter, offsetX
 * and offsetY. The long values are positional, so keep this order in callers.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCirclePadToPadStackCommand
    {
        CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long diameter, long offsetX, long offsetY);

        string GetCommandString(int padstackId, int layerNo, string layerType, long diameter, long offsetX, long offsetY);
    }
}
