using Renrano.Type;

namespace Renrano.Converter.Sch.Protel
{
    /// <summary>
    /// The text alignments the symbol shapes of the style commands name (horizontal part first).
    /// </summary>
    public enum AlignType
    {
        LeftLower,
        LeftCenter,
        LeftTop,
        CenterLower,
        CenterCenter,
        CenterTop,
        RightLower,
        RightCenter,
        RightTop,
    }

    /// <summary>
    /// The alignment of an AlignType name; an unknown name gives LeftBottom, as the type tags of the file do.
    /// </summary>
    public static class StringFormat
    {
        public static Align ToAlignment(string name)
        {
            switch (name)
            {
                case nameof(AlignType.LeftCenter): return Align.LeftCenter;
                case nameof(AlignType.LeftTop): return Align.LeftTop;
                case nameof(AlignType.CenterLower): return Align.MiddleBottom;
                case nameof(AlignType.CenterCenter): return Align.MiddleCenter;
                case nameof(AlignType.CenterTop): return Align.MiddleTop;
                case nameof(AlignType.RightLower): return Align.RightBottom;
                case nameof(AlignType.RightCenter): return Align.RightCenter;
                case nameof(AlignType.RightTop): return Align.RightTop;
                default: return Align.LeftBottom;
            }
        }
    }

    /// <summary>
    /// The alignment of a one-word side: Left, Right, Top or Center (the middle of that side); anything else gives
    /// LeftBottom.
    /// </summary>
    public static class TextAlign
    {
        public static Align Parse(string side)
        {
            switch (side)
            {
                case "Left": return Align.LeftCenter;
                case "Right": return Align.RightCenter;
                case "Top": return Align.MiddleTop;
                case "Center": return Align.MiddleCenter;
                default: return Align.LeftBottom;
            }
        }
    }
}

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    /// <summary>
    /// The alignment the style table names in two characters, horizontal (左 left, 中 middle, 右 right) then vertical
    /// (上 top, 中 centre, 下 bottom); 下中 (bottom, middle) is read as MiddleBottom. Anything else gives LeftBottom.
    /// </summary>
    public static class Converter
    {
        public static Align AlignConvert(string text)
        {
            switch (text)
            {
                case "左中": return Align.LeftCenter;
                case "左上": return Align.LeftTop;
                case "中下":
                case "下中": return Align.MiddleBottom;
                case "中上": return Align.MiddleTop;
                case "右下": return Align.RightBottom;
                case "右中": return Align.RightCenter;
                case "右上": return Align.RightTop;
                default: return Align.LeftBottom;
            }
        }
    }
}
