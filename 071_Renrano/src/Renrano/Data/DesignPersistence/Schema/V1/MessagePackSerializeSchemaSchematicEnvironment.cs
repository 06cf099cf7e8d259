/*
 * Root record for schematic editing environment settings: the current layer, colors, per-tool mode
 * settings, draw priority, grid and snap values with their enable flags, unit, grid type and
 * library attribute setup. Nested objects are written inline as their own keyed arrays, so the
 * whole environment serializes in one pass. Keys run from 1 to 11 with no gaps, so a new member
 * needs a fresh key number.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicEnvironment : MessagePackSerializeSchemaDataSerializableObject
    {
        string layer;
        MessagePackSerializeSchemaSchematicEnvironmentColors colors;
        MessagePackSerializeSchemaSchematicEnvironmentMode mode;
        MessagePackSerializeSchemaSchematicEnvironmentDrawPriority drawPriority;
        /// <summary>
        /// Grid and snap are whole numbers; this type does not fix the unit they are measured in.
        /// </summary>
        long grid;
        long snap;
        string unit;
        bool gridEnabled;
        bool snapEnabled;
        string gridType;
        MessagePackSerializeSchemaLibraryAttributeSetting libraryAttribute;

        [Key(1)]
        public string Layer { get => layer; set => layer = value; }

        [Key(2)]
        public MessagePackSerializeSchemaSchematicEnvironmentColors Colors { get => colors; set => colors = value; }

        [Key(3)]
        public MessagePackSerializeSchemaSchematicEnvironmentMode Mode { get => mode; set => mode = value; }

        [Key(4)]
        public MessagePackSerializeSchemaSchematicEnvironmentDrawPriority DrawPriority { get => drawPriority; set => drawPriority = value; }

        [Key(5)]
        public long Grid { get => grid; set => grid = value; }

        [Key(6)]
        public long Snap { get => snap; set => snap = value; }

        [Key(7)]
        public string Unit { get => unit; set => unit = value; }

        [Key(8)]
        public bool GridEnabled { get => gridEnabled; set => gridEnabled = value; }

        [Key(9)]
        public bool SnapEnabled { get => snapEnabled; set => snapEnabled = value; }

        [Key(10)]
        public string GridType { get => gridType; set => gridType = value; }

        [Key(11)]
        public MessagePackSerializeSchemaLibraryAttributeSetting LibraryAttribute { get => libraryAttribute; set => libraryAttribute = value; }
    }
}
