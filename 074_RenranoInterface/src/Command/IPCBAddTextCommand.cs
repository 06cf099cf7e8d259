/*
 * Declares two Exucecute/GetCommandString pairs for text. The second pair prepends an int targetID
 * to the same 17 arguments. Here the placement pointX and pointY come before textSizeX and
 * textSizeY, while the dimension commands put size first and the point later. Since all four are
 * long, mixing up these orders compiles without error.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddTextCommand
    {
        /// <summary>
        /// Takes the content and fontName, a long point, size, angle and thickness, the mirror and
        /// italic flags, a TextType and long textPitch, an Align, an int layer with layerType, and
        /// the isReversal and isTextLocked flags: 17 in all.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(string content, string fontName, long pointX,
            long pointY, long textSizeX, long textSizeY, long angle, long thickness,bool mirror, bool italic, TextType textType, long textPitch,
            Align align, int layer, string layerType,bool isReversal, bool isTextLocked);

        string GetCommandString(string content, string fontName,long pointX,
            long pointY, long textSizeX, long textSizeY, long angle, long thickness,bool mirror, bool italic, TextType textType, long textPitch,
            Align align, int layer, string layerType, bool isReversal, bool isTextLocked);

        /// <summary>
        /// Takes the same 17 arguments with targetID first, 18 in all.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, string content,string fontName,long pointX,
            long pointY,long textSizeX,long textSizeY, long angle, long thickness, bool mirror, bool italic,TextType textType, long textPitch,
            Align align, int layer, string layerType, bool isReversal, bool isTextLocked);

        string GetCommandString(int targetID, string content, string fontName, long pointX,
            long pointY, long textSizeX, long textSizeY, long angle, long thickness, bool mirror, bool italic, TextType textType, long textPitch,
            Align align, int layer, string layerType, bool isReversal, bool isTextLocked);
    }
}
