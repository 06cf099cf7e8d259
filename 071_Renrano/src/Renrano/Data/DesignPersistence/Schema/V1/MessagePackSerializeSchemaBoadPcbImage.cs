/*
 * Serializable record of a board PCB image placed in a design. It holds the image name and view
 * direction, the image key and export layer setting, a placement point in long coordinates, and
 * scale and board size. It also holds a side-view filter with top and bottom minimum drawing
 * heights, the target sheet and a reference collection. Keys 2 to 14 are declared here, and keys 0
 * and 1 are not used by this class.
 */
using Utf8Json;
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaBoadPcbImage : MessagePackSerializeSchemaAbstractData
    {
        [MessagePack.Key(2)]
        public string PcbImageName { get; set; }
        [MessagePack.Key(3)]
        public string PcbViewDirection { get; set; }
        /// <summary>
        /// Written fully qualified as V2 because this file imports no V2 namespace, so this V1
        /// record depends on V2 types.
        /// </summary>
        [MessagePack.Key(4)]
        public V2.MessagePackSerializeSchemaPcbImageKey ImageKey { get; set; }
        [MessagePack.Key(5)]
        public V2.MessagePackSerializeSchemaPcbExportLayerSetting ExportLayers { get; set; }
        [MessagePack.Key(6)]
        public long PointX { get; set; }
        [MessagePack.Key(7)]
        public long PointY { get; set; }
        [MessagePack.Key(8)]
        public MessagePackSerializeSchemaScale Scale { get; set; }
        [MessagePack.Key(9)]
        public MessagePackSerializeSchemaBoardSize BoardSize { get; set; }
        [MessagePack.Key(10)]
        public MessagePackSerializeSchemaPcbImageSideViewFilter SideViewFilter { get; set; }
        [MessagePack.Key(11)]
        public MessagePackSerializeSchemaPcbSheetID TargetPcbSheet { get; set; }
        [MessagePack.Key(12)]
        public long SideViewDrawingMinHeightTop { get; set; }
        [MessagePack.Key(13)]
        public long SideViewDrawingMinHeightBottom { get; set; }
        [MessagePack.Key(14)]
        public MessagePackSerializeSchemaReferenceCollection SideViewDrawingForceDrawingReference { get; set; }
    }
}
