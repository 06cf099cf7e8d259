/*
 * Stores the PCB STEP export options in MessagePack array form, tagged as schema number 3 for the
 * STEP export type. Board height, export flags, two size limits and a STEP schema type string fill
 * keys 1 to 8, and the shared export option fills key 9.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V3
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbStep, 3)]
    public class MessagePackSerializeSchemaExportPcbStepOption : ExportSettingDetailBase
    {
        /// <summary>
        /// The board height and both limits are longs. This class applies no unit conversion or
        /// range check to them.
        /// </summary>
        private long boardHeight;
        private bool exportPcb3dBody;
        private bool exportLib;
        private bool exportDrill;
        private bool exportVia;
        /// <summary>
        /// The two limits sit at keys 6 and 7, right after the four export flags at keys 2 to 5.
        /// </summary>
        private long limitLibHeight;
        private long limitDrillSize;
        private string stepSchemaType;

        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;
        [Key(1)]
        public long BoardHeight { get => boardHeight; set => boardHeight = value; }

        [Key(2)]
        public bool ExportPcb3dBody { get => exportPcb3dBody; set => exportPcb3dBody = value; }

        [Key(3)]
        public bool ExportLib { get => exportLib; set => exportLib = value; }

        [Key(4)]
        public bool ExportDrill { get => exportDrill; set => exportDrill = value; }

        [Key(5)]
        public bool ExportVia { get => exportVia; set => exportVia = value; }

        [Key(6)]
        public long LimitLibHeight { get => limitLibHeight; set => limitLibHeight = value; }

        [Key(7)]
        public long LimitDrillSize { get => limitDrillSize; set => limitDrillSize = value; }

        /// <summary>
        /// This is a string and may be null when it was never set.
        /// </summary>
        [Key(8)]
        public string StepSchemaType { get => stepSchemaType; set => stepSchemaType = value; }

        /// <summary>
        /// The last key is 9, so a packed option is a ten-element array.
        /// </summary>
        [Key(9)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }
}
