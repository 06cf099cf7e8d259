/*
 * Stores snapshot images of the PCB. A root object holds a Version and an array of images, and
 * each image carries a key object, the image bytes, a format string, a scale object and a view
 * direction. Only the root class carries the schema metadata attribute; the image and scale
 * classes appear here as nested values.
 */
using MessagePack;
using MessagePack.Formatters;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackSettingPcbImageSnap, 2)]
    public class MessagePackSerializeSchemaPcbImageSnap : ISerializeSchema
    {
        private int version;
        private MessagePackSerializeSchemaPcbImageSnapImage[] pcbImageSnapImages;
        [Key(0)]
        public int Version { get => version; set => version = value; }
        [Key(1)]
        public MessagePackSerializeSchemaPcbImageSnapImage[] PcbImageSnapImages { get => pcbImageSnapImages; set => pcbImageSnapImages = value; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbImageSnapImage : ISerializeSchema
    {
        private int version;
        private MessagePackSerializeSchemaPcbImageKey key;
        /// <summary>
        /// Written as a MessagePack binary value, and a null array is written as nil; the bytes are
        /// kept without interpreting ImageFormat.
        /// </summary>
        private byte[] data;
        private string imageFormat;
        private MessagePackSerializeSchemaPcbImageScale scale;
        private ViewDirection pcbImageViewDirection;

        [Key(0)]
        public int Version { get => version; set => version = value; }
        [Key(1)]
        public MessagePackSerializeSchemaPcbImageKey Key { get => key; set => key = value; }
        [Key(2)]
        public byte[] Data { get => data; set => data = value; }
        [Key(3)]
        public string ImageFormat { get => imageFormat; set => imageFormat = value; }
        [Key(4)]
        public MessagePackSerializeSchemaPcbImageScale Scale { get => scale; set => scale = value; }
        [Key(5)]
        public ViewDirection PcbImageViewDirection { get => pcbImageViewDirection; set => pcbImageViewDirection = value; }
    }

    /// <summary>
    /// Numerator and Denominator are stored as separate doubles, and nothing here divides them or
    /// rejects a zero Denominator.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbImageScale : ISerializeSchema
    {
        private int version;
        private double numerator;
        private double denominator;

        [Key(0)]
        public int Version { get => version; set => version = value; }
        [Key(1)] 
        public double Numerator { get => numerator; set => numerator = value; }
        [Key(2)]
        public double Denominator { get => denominator; set => denominator = value; }
    }
}
