/*
 * Identifies one layer by number, plus layer type and inner layer type strings, with a Version at
 * Key 0. The IPC and ODB++ export layer settings hold arrays of it. The strings stay null unless
 * assigned.
 */
using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaLayerSet : ISerializeSchema
    {
        private int version;
        private int layerNo;
        private string layerType;
        private string innerLayerType;

        [Key(0)]
        public int Version { get => version; set => version = value; }

        [Key(1)]
        public int LayerNo { get => layerNo; set => layerNo = value; }

        [Key(2)]
        public string LayerType { get => layerType; set => layerType = value; }

        [Key(3)]
        public string InnerLayerType { get => innerLayerType; set => innerLayerType = value; }
    }
}
