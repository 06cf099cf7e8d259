/*
 * Exucecute and GetCommandString have identical parameters: an int layerNo, a string layerType,
 * and long width, height, chamferLength, offsetX and offsetY.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsOctagonPadToPadStackCommand
    {
        CommandResponse Exucecute(int layerNo, string layerType, long width, long height, long chamferLength, long offsetX, long offsetY);
        string GetCommandString(int layerNo, string layerType, long width, long height, long chamferLength, long offsetX, long offsetY);
    }
}
