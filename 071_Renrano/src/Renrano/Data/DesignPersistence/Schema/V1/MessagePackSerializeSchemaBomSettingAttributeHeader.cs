/*
 * Holds one BOM column's attribute name, visibility flag and column length as a MessagePack
 * object, written as an array in key order; both export list settings below embed arrays of it.
 */
using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject()]
    public class MessagePackSerializeSchemaBomSettingAttributeHeader : ISerializeSchema
    {
        /// <summary>
        /// New instances start at 1, and deserialization replaces it with the stored value.
        /// </summary>
        private int version = 1;

        [Key(0)]
        public int Version { get => version; set => version = value; }

        private string attributeName;

        [Key(1)]
        public string AttributeName { get => attributeName; set => attributeName = value; }

        private bool isVisible;

        [Key(2)]
        public bool IsVisible { get => isVisible; set => isVisible = value; }

        private double columnLength;

        [Key(3)]
        public double ColumnLength { get => columnLength; set => columnLength = value; }

    }
}
