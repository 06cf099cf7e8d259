using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Converter.Sch.Protel.StyleCommand;
using Renrano.Type;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    /// <summary>
    /// The shape and sheet commands of this part, found by their class names and keyed by their Key (the first command of a
    /// key wins): IEEE symbols (IEEE…), off-sheet connectors (Offsheet…), ports (Port…), power and ground symbols
    /// (Power…, Ground…) and sheet sizes (Sheet…).
    /// </summary>
    public static class StyleHelper
    {
        static Dictionary<string, T> Find<T>(string prefix)
        {
            var table = new Dictionary<string, T>();
            foreach (var type in PartTypes.Loadable()
                .Where(t => !t.IsAbstract && typeof(T).IsAssignableFrom(t) && t.Name.StartsWith(prefix, StringComparison.Ordinal)
                            && t.GetConstructor(System.Type.EmptyTypes) != null)
                .OrderBy(t => t.Name, StringComparer.Ordinal))
            {
                var command = (T)Activator.CreateInstance(type);
                var key = command is AbstractStyleCommand style ? style.Key : ((AbstractSheetStyleCommand)(object)command).Key;
                if (key != null && !table.ContainsKey(key)) table.Add(key, command);
            }
            return table;
        }

        public static Dictionary<string, AbstractSheetStyleCommand> SheetStyleCommands { get; } = Find<AbstractSheetStyleCommand>("Sheet");

        public static Dictionary<string, AbstractStyleCommand> IEEEStyleCommands { get; } = Find<AbstractStyleCommand>("IEEE");

        public static Dictionary<string, AbstractStyleCommand> OffSheetConnecterStyleCommands { get; } = Find<AbstractStyleCommand>("Offsheet");

        public static Dictionary<string, AbstractStyleCommand> PortPinStyleCommands { get; } = Find<AbstractStyleCommand>("Port");

        /// <summary>The power and ground symbols (the empty key is the plain one).</summary>
        public static Dictionary<string, AbstractStyleCommand> PowerStyleCommands { get; } =
            Find<AbstractStyleCommand>("Power").Concat(Find<AbstractStyleCommand>("Ground")).GroupBy(p => p.Key).ToDictionary(g => g.Key, g => g.First().Value);

        /// <summary>The keys of the ports that run vertically.</summary>
        public static HashSet<string> VerticalStyles { get; } = new HashSet<string>(Find<AbstractStyleCommand>("PortVertical").Keys);

    }
}

namespace Renrano.Converter.Sch.Protel
{
    /// <summary>
    /// The call form of the shape commands without alignment and attribute, as the IEEE symbols of a pin are drawn.
    /// </summary>
    public static class StyleCommandCalls
    {
        public static List<Renrano.Data.AbstractData> Excecute(this AbstractStyleCommand command, int size, int angle, uint lineColor, uint fillColor)
            => command.Excecute(size, angle, lineColor, fillColor, 0, null);
    }

    /// <summary>The sheet sizes by style name (HeaderData).</summary>
    public static class SheetStyleList
    {
        public static Dictionary<string, AbstractSheetStyleCommand> Dict => StyleHelper.SheetStyleCommands;
    }

    /// <summary>The IEEE symbols by style name (IEEEData).</summary>
    public sealed class IEEEDictionaries
    {
        public static IEEEDictionaries Instance { get; } = new IEEEDictionaries();

        public Dictionary<string, AbstractStyleCommand> IEEEPath => StyleHelper.IEEEStyleCommands;
    }

    /// <summary>The IEEE symbols of a pin by name (PinData); NoBackgroundSymbol lists those drawn at full size.</summary>
    public static class Dictionary
    {
        public static Dictionary<string, AbstractStyleCommand> SymbolDictionary => StyleHelper.IEEEStyleCommands;

        public static HashSet<string> NoBackgroundSymbol { get; } = new HashSet<string>();
    }

    /// <summary>The port and off-sheet connector shapes (PortPinData).</summary>
    public static class StyleCommands
    {
        public static Dictionary<string, AbstractStyleCommand> OffSheetConnecterStyleCommands => StyleHelper.OffSheetConnecterStyleCommands;

        public static Dictionary<string, AbstractStyleCommand> PortPinStyleCommands => StyleHelper.PortPinStyleCommands;

        public static HashSet<string> VertivalStyle => StyleHelper.VerticalStyles;
    }

    /// <summary>The power and ground symbols by style name (PowerPinData).</summary>
    public static class PowerPinShapeTable
    {
        public static Dictionary<string, AbstractStyleCommand> GetShapes() => StyleHelper.PowerStyleCommands;
    }

    /// <summary>
    /// The text justification codes of the file: bottom, centre and top rows of left, centre and right.
    /// </summary>
    public enum ALIGN
    {
        BottomLeft = 0,
        BottomCenter = 1,
        BottomRight = 2,
        CenterLeft = 3,
        CenterCenter = 4,
        CenterRight = 5,
        TopLeft = 6,
        TopCenter = 7,
        TopRight = 8,
    }

    /// <summary>
    /// The alignment of a justification code (ALIGN); a code outside it gives LeftBottom.
    /// </summary>
    public static class AlignTypeHelper
    {
        public static Align ToAlign(long code)
        {
            switch ((ALIGN)code)
            {
                case ALIGN.BottomCenter: return Align.MiddleBottom;
                case ALIGN.BottomRight: return Align.RightBottom;
                case ALIGN.CenterLeft: return Align.LeftCenter;
                case ALIGN.CenterCenter: return Align.MiddleCenter;
                case ALIGN.CenterRight: return Align.RightCenter;
                case ALIGN.TopLeft: return Align.LeftTop;
                case ALIGN.TopCenter: return Align.MiddleTop;
                case ALIGN.TopRight: return Align.RightTop;
                default: return Align.LeftBottom;
            }
        }

        public static Align ToAlign(ALIGN code) => ToAlign((long)code);

        public static Align ToAlignType(string code) => int.TryParse(code, out var value) ? ToAlign(value) : Align.LeftBottom;
    }

    /// <summary>
    /// The electrical type of a pin code of the file; an unknown code gives PassivePin.
    /// </summary>
    public static class TypeHelper
    {
        public static ElectricType GetElectric(string code)
        {
            switch (code)
            {
                case "0": return ElectricType.InputPin;
                case "1": return ElectricType.IOPin;
                case "2": return ElectricType.OutputPin;
                case "3": return ElectricType.OpenCollectorPin;
                case "5": return ElectricType.HiZPin;
                case "6": return ElectricType.EmitterPin;
                case "7": return ElectricType.PowerPin;
                default: return ElectricType.PassivePin;
            }
        }

        /// <summary>
        /// The line type of a line style code: 1 dashed, 2 dotted, anything else solid.
        /// </summary>
        public static LineType ToEnum(this string code)
        {
            switch (code)
            {
                case "1": return LineType.Dash;
                case "2": return LineType.Dot;
                default: return LineType.Solid;
            }
        }
    }

    // Keyword stand-ins in the manner of KeywordTables.cs: each key answers its own name.
    internal static class DefaultValues
    {
        public const string BoardGeneralSymbolGroupInstanceID = "BoardGeneralSymbolGroupInstanceID";
    }

    internal static class CommonExtract
    {
        public const string I_DesignSchCmp_DGTSType = "I_DesignSchCmp_DGTSType";
    }

    /// <summary>The on and off words of the file's flags.</summary>
    internal static class BinaryString
    {
        public const string True = "T";
        public const string False = "F";
    }
}
