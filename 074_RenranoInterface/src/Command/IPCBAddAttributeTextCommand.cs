/*
 * Takes an attribute name with its content, a font, visibility, position, size, angle, thickness,
 * mirror and italic flags, a TextType, a pitch, an Align value, a layer, a layerType and a
 * reversal flag. It returns a CommandResponse or a string, each with or without a leading int
 * targetID.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddAttributeTextCommand
    {
        /// <summary>
        /// attribute, content and fontName are three strings in a row, and pointX through thickness
        /// are six longs in a row. Arguments placed in the wrong order within either run still
        /// compile.
        /// </summary>
        CommandResponse Exucecute(string attribute, string content, string fontName, bool visible,
            long pointX, long pointY, long textSizeX, long textSizeY, long angle, long thickness,
            bool mirror, bool italic, TextType textType, long textPitch, Align align, int layer, string layerType, bool isReversal);

        /// <summary>
        /// Same parameter list as the Exucecute above, returning the string form.
        /// </summary>
        string GetCommandString(string attribute, string content, string fontName, bool visible,
            long pointX, long pointY, long textSizeX, long textSizeY, long angle, long thickness,
            bool mirror, bool italic, TextType textType, long textPitch, Align align, int layer, string layerType, bool isReversal);

        /// <summary>
        /// The leading int targetID is followed by the string attribute, so the first argument's
        /// type keeps this overload distinct.
        /// </summary>
        CommandResponse Exucecute(int targetID, string attribute, string content, string fontName, bool visible,
            long pointX, long pointY, long textSizeX, long textSizeY, long angle, long thickness,
            bool mirror, bool italic, TextType textType, long textPitch, Align align, int layer, string layerType, bool isReversal);

        string GetCommandString(int targetID, string attribute, string content, string fontName, bool visible,
            long pointX, long pointY, long textSizeX, long textSizeY, long angle, long thickness,
            bool mirror, bool italic, TextType textType, long textPitch, Align align, int layer, string layerType, bool isReversal);
    }
}
