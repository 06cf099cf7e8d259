/*
 * Holds step export options for a PCB on top of ExportSettingDetailBase. These are a board height,
 * three toggles for library parts, drills and vias, two limits, a schema type string and an export
 * setting option. They sit at Keys 1 to 8 in declaration order.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbStep, 2)]
    public class MessagePackSerializeSchemaExportPcbStepOption :
        ExportSettingDetailBase
    {
        private long boardHeight;

        [Key(1)]
        public long BoardHeight { get => boardHeight; set => boardHeight = value; }

        private bool exportLib;

        [Key(2)]
        public bool ExportLib { get => exportLib; set => exportLib = value; }

        private bool exportDrill;

        [Key(3)]
        public bool ExportDrill { get => exportDrill; set => exportDrill = value; }

        private bool exportVia;

        [Key(4)]
        public bool ExportVia { get => exportVia; set => exportVia = value; }

        /// <summary>
        /// The heights and sizes are 64-bit integers, and this class applies no unit or range
        /// check, so a zero or negative limit is stored as given.
        /// </summary>
        private long limitLibHeight;

        [Key(5)]
        public long LimitLibHeight { get => limitLibHeight; set => limitLibHeight = value; }

        private long limitDrillSize;

        [Key(6)]
        public long LimitDrillSize { get => limitDrillSize; set => limitDrillSize = value; }

        /// <summary>
        /// Kept as a string, so any schema type name round-trips unchanged.
        /// </summary>
        private string stepSchemaType;

        [Key(7)]
        public string StepSchemaType { get => stepSchemaType; set => stepSchemaType = value; }

        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;

        [Key(8)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }
}
