/*
 * Maps saved PCB image snapshots between their in-memory form and the version 2 MessagePack
 * schema. Each snapshot image carries a key, raw data, an image format, an optional scale and a
 * view direction. The public Convert overloads handle only the image array and pass each image to
 * private helpers. Those helpers convert the key and the scale through their own overloads.
 */
using System;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V2
{
    /// <summary>
    /// Registers this converter for the PCB image snap setting schema at version 2.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackSettingPcbImageSnap,2)]
    public class SchemaPcbImageSnapConverter : ISchemaConverter<MessagePackSerializeSchemaPcbImageSnap, PcbImageSnapDto>
    {
        #region ##### Convert To Schema #####
        public MessagePackSerializeSchemaPcbImageSnap Convert(PcbImageSnapDto item)
        {
            var obj = new MessagePackSerializeSchemaPcbImageSnap
            {
                Version = 2,
                PcbImageSnapImages = item.PcbImageSnapImages?.Select(_ => ConvertToSchema(_)).ToArray(),
            };
            return obj;
        }
        #endregion

        #region ##### Convert From Schema #####

        public PcbImageSnapDto Convert(MessagePackSerializeSchemaPcbImageSnap item)
        {
            var obj = new PcbImageSnapDto
            {
                PcbImageSnapImages = item.PcbImageSnapImages?.Select(_ => ConvertFromSchema(_)).ToArray()
            };
            return obj;
        }
        #endregion

        #region ##### Utillity #####

        /// <summary>
        /// The DTO's PcbViewDirectionType is written to the schema field PcbImageViewDirection. The
        /// key has no null guard here, unlike the scale, so each image needs a key.
        /// </summary>
        private MessagePackSerializeSchemaPcbImageSnapImage ConvertToSchema(PcbImageSnapImage item)
        {
            return new MessagePackSerializeSchemaPcbImageSnapImage
            {
                Version = 2,
                Key = ConvertToSchema(item.Key),
                Data = item.Data,
                ImageFormat = item.ImageFormat,
                Scale = ConvertToSchema(item.Scale),
                PcbImageViewDirection = item.PcbViewDirectionType
            };
        }

        /// <summary>
        /// The image is rebuilt through its constructor, so the argument order here must match that
        /// constructor's parameter order.
        /// </summary>
        private PcbImageSnapImage ConvertFromSchema(MessagePackSerializeSchemaPcbImageSnapImage item)
        {
            return new PcbImageSnapImage(
                ConvertFromSchema(item.Key),
                item.Data,
                item.ImageFormat,
                ConvertFromSchema(item.Scale),
                item.PcbImageViewDirection);
        }

        #region Key

        /// <summary>
        /// Copies both identifiers as they are, adding the version stamp.
        /// </summary>
        private MessagePackSerializeSchemaPcbImageKey ConvertToSchema(IPcbImageKey item)
        {
            var obj = new MessagePackSerializeSchemaPcbImageKey
            {
                Version = 2,
                PcbImageId = item.PcbImageId,
                RefPcbID = item.RefPcbID
            };

            return obj;
        }

        private IPcbImageKey ConvertFromSchema(MessagePackSerializeSchemaPcbImageKey item)
        {
            var obj = new PcbImageKey
            {
                PcbImageId = item.PcbImageId,
                RefPcbID = item.RefPcbID
            };

            return obj;
        }
        #endregion

        #region Scale

        /// <summary>
        /// A null scale maps to null, so images without a scale survive a round trip. Unlike the
        /// other schema objects here, the scale gets no Version.
        /// </summary>
        private MessagePackSerializeSchemaPcbImageScale ConvertToSchema(Scale item)
        {
            if (item == null) return null;

            var obj = new MessagePackSerializeSchemaPcbImageScale
            {
                Numerator = item.Numerator,
                Denominator = item.Denominator
            };

            return obj;
        }

        /// <summary>
        /// Null passes through here too, mirroring the write side.
        /// </summary>
        private Scale ConvertFromSchema(MessagePackSerializeSchemaPcbImageScale item)
        {
            if (item == null) return null;

            var obj = new Scale
            {
                Numerator = item.Numerator,
                Denominator = item.Denominator
            };

            return obj;
        }
        #endregion
        #endregion
    }
}
