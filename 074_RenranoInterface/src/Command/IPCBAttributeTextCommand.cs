/*
 * Declares a parameterless Exucecute/GetCommandString pair and a pair with 15 text arguments.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAttributeTextCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute();

        string GetCommandString();

        /// <summary>
        /// Follows IPCBAddTextCommand's text arguments, but leads with an attribute string and has
        /// no pointX, pointY or isTextLocked. The remaining order is content, fontName, size,
        /// angle, thickness, mirror, italic, TextType, pitch, Align, layer, layerType and
        /// isReversal.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(string attribute, string content, string fontName, long textSizeX,
            long textSizeY, long angle, long thickness,bool mirror, bool italic, TextType textType, long textPitch,
            Align align, int layer, string layerType, bool isReversal);

        string GetCommandString(string attribute,string content, string fontName, long textSizeX,
            long textSizeY, long angle,long thickness,bool mirror, bool italic, TextType textType, long textPitch,
            Align align, int layer, string layerType, bool isReversal);
    }
}
