/*
 * Exucecute and GetCommandString have identical parameters: an int layerNo, a string layerType, a
 * long diameter, and long offsetX and offsetY.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsCirclePadToPadStackCommand
    {
        CommandResponse Exucecute(int layerNo, string layerType, long diameter, long offsetX, long offsetY);
        string GetCommandString(int layerNo, string layerType, long diameter, long offsetX, long offsetY);
    }
}
