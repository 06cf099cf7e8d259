using System;
using System.Collections.Generic;
using Renrano.OBLConnector.Config;

namespace Renrano.OBLConnector
{
    /// <summary>
    /// Drawing exported for a transfer; each has its own batch setting file (<see cref="BatchSettings"/>).
    /// </summary>
    public enum DrawType
    {
        TopAssy,
        Bom,
        BoardSheet,
        Schematics,
    }

    /// <summary>
    /// Document type of an interface row, told from its drawing name by <see cref="DrawingTypeIdentifier"/>.
    /// </summary>
    public enum DrawingType
    {
        Unknown,
        SchematicsFile,
        BomFile,
        Board,
        Assembly3D,
        ConfigurationTable,
        Etc,
    }

    /// <summary>
    /// Tells the document type of a drawing name from the name lists of the Obbligato settings
    /// (SchematicsNames, BomNames, BoardSheetNames, TopAssyNames, ConfigTableNames, EtcDrawingName).
    /// </summary>
    public class DrawingTypeIdentifier
    {
        private readonly ObbligatoSettings _settings;

        public DrawingTypeIdentifier(ObbligatoSettings settings)
        {
            _settings = settings;
        }

        /// <summary>
        /// The first list that holds the name (trimmed, exact) gives the type; no settings or no match gives Unknown.
        /// </summary>
        public DrawingType Identify(string drawingName)
        {
            if (_settings == null || string.IsNullOrWhiteSpace(drawingName)) return DrawingType.Unknown;

            string name = drawingName.Trim();
            if (Contains(_settings.TopAssyNames, name)) return DrawingType.Assembly3D;
            if (Contains(_settings.BomNames, name)) return DrawingType.BomFile;
            if (Contains(_settings.BoardSheetNames, name)) return DrawingType.Board;
            if (Contains(_settings.SchematicsNames, name)) return DrawingType.SchematicsFile;
            if (Contains(_settings.ConfigurationTableNames, name)) return DrawingType.ConfigurationTable;
            if (Contains(_settings.EtcDrawingNames, name)) return DrawingType.Etc;
            return DrawingType.Unknown;
        }

        private static bool Contains(List<string> names, string name)
        {
            return names != null && names.Exists(n => string.Equals(n?.Trim(), name, StringComparison.Ordinal));
        }
    }

    public static class DrawingTypeExtensions
    {
        /// <summary>
        /// Value of the RENRANO_図面タイプ column. The four exported types carry the words that
        /// the view model reads back to pick the drawing file ("Top Assy", "BOM", "Board", "Schematics");
        /// an other drawing is labelled by its own name, an unknown one is empty.
        /// </summary>
        public static string ToCsvString(this DrawingType type, string drawingName)
        {
            switch (type)
            {
                case DrawingType.Assembly3D: return "Top Assy";
                case DrawingType.BomFile: return "BOM";
                case DrawingType.Board: return "Board Sheet";
                case DrawingType.SchematicsFile: return "Schematics";
                case DrawingType.ConfigurationTable: return "Configuration Table";
                case DrawingType.Etc: return drawingName?.Trim() ?? "";
                default: return "";
            }
        }
    }
}
