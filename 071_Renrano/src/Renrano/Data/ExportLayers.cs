/*
 * Defines the MessagePack layout for export layer selection. A versioned root wraps a setting
 * object whose array has one entry per layer, each giving a layer number and two type strings. All
 * three types use positional integer keys, so renumbering a Key breaks reading stored data.
 */
using System;
using System.Xml.Serialization;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    // Export Layers section.
    // 出力レイヤ
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaExportLayersV1 : ISerializeSchema
    {
        private int version;
        private MessagePackSerializeSchemaPcbExportLayerSettingV1 pcbExportLayerSetting;

        // バージョン
        [Key(0)]
        public int Version
        {
            get => version;
            set => version = value;
        }
        
        // 出力各レイヤ情報
        [Key(1)]
        public MessagePackSerializeSchemaPcbExportLayerSettingV1 PcbExportLayerSetting
        {
            get => pcbExportLayerSetting;
            set => pcbExportLayerSetting = value;
        }
    }

    /// <summary>
    /// Unlike the root, this wrapper has no Version key and does not implement ISerializeSchema;
    /// Layers sits at array index 0.
    /// </summary>
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaPcbExportLayerSettingV1
    {
        private MessagePackSerializeSchemaExportLayerSetV1[] layers;

        [Key(0)]
        public MessagePackSerializeSchemaExportLayerSetV1[] Layers
        {
            get => layers;
            set => layers = value;
        }
    }

    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaExportLayerSetV1
    {
        /// <summary>
        /// Each entry identifies its layer by number, while the layer type and inner-layer type are
        /// stored as free strings rather than enums.
        /// </summary>
        private int layerNo;
        private string layerType;
        private string innerLayerType;

        // 対象レイヤ
        [Key(0)]
        public int LayerNo
        {
            get => layerNo;
            set => layerNo = value;
        }
        
        // レイヤ情報
        [Key(1)]
        public string LayerType
        {
            get => layerType;
            set => layerType = value;
        }
        
        // 内層レイヤ情報
        [Key(2)]
        public string InnerLayerType
        {
            get => innerLayerType;
            set => innerLayerType = value;
        }
    }
}
