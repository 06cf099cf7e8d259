/*
 * Text-drawing contract in two forms: a parameterless one, and one that takes the whole text
 * specification, including content, font, X/Y size, angle, thickness, mirror and italic flags,
 * TextType, pitch, Align, layer number and type, and reversal and lock flags. Each Exucecute has a
 * GetCommandString with the same parameters.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB図形描画-文字
    /// </summary>
    public interface IPCBTextCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(string content, string fontName, long textSizeX, long textSizeY, long angle, long thickness, bool mirror, bool italic, TextType textType, long textPitch, Align align, int layer, string layerType, bool isReversal, bool isTextLocked);
        string GetCommandString(string content, string fontName, long textSizeX, long textSizeY, long angle, long thickness, bool mirror, bool italic, TextType textType, long textPitch, Align align, int layer, string layerType, bool isReversal, bool isTextLocked);
    }
}
