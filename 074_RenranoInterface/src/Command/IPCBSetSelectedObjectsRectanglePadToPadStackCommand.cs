/*
 * Exucecute and GetCommandString have identical parameters: an int layerNo, a string layerType,
 * and long width, height, offsetX, offsetY and radius.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsRectanglePadToPadStackCommand
    {
        CommandResponse Exucecute(int layerNo, string layerType, long width, long height, long offsetX, long offsetY, long radius);
        string GetCommandString(int layerNo, string layerType, long width, long height, long offsetX, long offsetY, long radius);
    }
}
