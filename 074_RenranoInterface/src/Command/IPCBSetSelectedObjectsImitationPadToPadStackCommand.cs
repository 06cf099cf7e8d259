/*
 * Exucecute and GetCommandString have identical parameters: an int layerNo, a string layerType, a
 * long additionalSize, and long offsetX and offsetY.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsImitationPadToPadStackCommand
    {
        CommandResponse Exucecute(int layerNo, string layerType, long additionalSize, long offsetX, long offsetY);
        string GetCommandString(int layerNo, string layerType, long additionalSize, long offsetX, long offsetY);
    }
}
