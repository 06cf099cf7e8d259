/*
 * Persists measure mode settings: ruler options, what and which layer to measure, display flags
 * and a measure type, as ten keyed values. Type-like values are held as strings and layers as an
 * int number plus a type string, so the schema itself enforces no allowed set of values. A new
 * instance has false flags, zero numbers and null strings.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeMeasureMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        private bool deleteRuler;
        [Key(1)]
        public bool DeleteRuler
        {
            get => deleteRuler;
            set => deleteRuler = value;
        }

        private long rulerPitch;
        [Key(2)]
        public long RulerPitch
        {
            get => rulerPitch;
            set => rulerPitch = value;
        }

        private string measureItemTypeString;
        [Key(3)]
        public string MeasureItemTypeString
        {
            get => measureItemTypeString;
            set => measureItemTypeString = value;
        }

        private string measureTargetTypeString;
        [Key(4)]
        public string MeasureTargetTypeString
        {
            get => measureTargetTypeString;
            set => measureTargetTypeString = value;
        }

        /// <summary>
        /// The layer number here and the layer type string at key 6 are stored independently;
        /// nothing in this class keeps them consistent.
        /// </summary>
        private int measureTargetLayer;
        [Key(5)]
        public int MeasureTargetLayer
        {
            get => measureTargetLayer;
            set => measureTargetLayer = value;
        }

        private string measureTargetLayerType;
        [Key(6)]
        public string MeasureTargetLayerType
        {
            get => measureTargetLayerType;
            set => measureTargetLayerType = value;
        }

        private bool showDetail;
        [Key(7)]
        public bool ShowDetail
        {
            get => showDetail;
            set => showDetail = value;
        }

        /// <summary>
        /// Stored as an unsigned 32-bit value; the schema does not split it into channels.
        /// </summary>
        private uint rulerColor;
        [Key(8)]
        public uint RulerColor
        {
            get => rulerColor;
            set => rulerColor = value;
        }

        private bool showAllLayer;
        [Key(9)]
        public bool ShowAllLayer
        {
            get => showAllLayer;
            set => showAllLayer = value;
        }

        /// <summary>
        /// Placed at key 10 after the flags, apart from the item and target type strings at keys 3
        /// and 4.
        /// </summary>
        private string measureTypeString;
        [Key(10)]
        public string MeasureTypeString
        {
            get => measureTypeString;
            set => measureTypeString = value;
        }
    }
}
