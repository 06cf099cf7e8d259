/*
 * Exucecute and GetCommandString have identical parameters: an int padstackId, an int layerNo, a
 * string layerType, and long diameter, offsetX, offsetY and radius.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSquarePadToPadStackCommand
    {
        CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long diameter, long offsetX, long offsetY, long radius);
        string GetCommandString(int padstackId, int layerNo, string layerType, long diameter, long offsetX, long offsetY, long radius);
    }
}
