/*
 * Holds one attribute column's settings (name, visibility and column length) for MessagePack
 * serialization, with a schema version that starts at 1.
 */
using Renrano.Data.Interface;
using Renrano.Type;
using System;
using MessagePack;
using ProtoBuf;
using MongoDB.Bson;

namespace Renrano.Data
{
    #region Bon.BomSetting

    [MessagePackObject]
    public class MessagePackSerializeSchemaBomSettingAttributeHeaderV1 : ISerializeSchema
    {
        private int ver_ = 1;

        /// <summary>
        /// Integer keys fix each property's position in the MessagePack array, so renumbering or
        /// reusing a key breaks reading previously written data.
        /// </summary>
        [Key(0)]
        public int Version { get => ver_; set => ver_ = value; }
        [Key(1)]
        public string AttributeName { get; set; }
        [Key(2)]
        public bool IsVisible { get; set; }
        [Key(3)]
        public double ColumnLength { get; set; }
    }
    #endregion
}
