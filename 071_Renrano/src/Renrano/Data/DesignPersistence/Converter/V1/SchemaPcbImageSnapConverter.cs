/*
 * Converts PCB image snapshots between the DTO and the version-1 MessagePack schema object. Each
 * image carries a key made of an image id and a referenced PCB id, its raw data, image format, an
 * optional scale fraction and a view direction. The public Convert pair walks the image array, and
 * private Convert and SchemaConvert overloads, picked by argument type, handle each image, key and
 * scale. A null image array or null scale stays null in both directions.
 */
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackSettingPcbImageSnap, 1)]
    public class SchemaPcbImageSnapConverter :ISchemaConverter<MessagePackSerializeSchemaPcbImageSnap, PcbImageSnapDto>
    {
        public MessagePackSerializeSchemaPcbImageSnap Convert(PcbImageSnapDto item)
        {
            var result = new MessagePackSerializeSchemaPcbImageSnap()
            {
                Version = 1
            };

            result.PcbImageSnapImages = item.PcbImageSnapImages?.Select(a => ConvertSchema(a)).ToArray();
            return result;
        }
        public PcbImageSnapDto Convert(MessagePackSerializeSchemaPcbImageSnap item)
        {
            var result =  new PcbImageSnapDto() {};
            // Convert(a) resolves to the private overload taking a schema image, not this public
            // method, because a is a MessagePackSerializeSchemaPcbImageSnapImage.
            result.PcbImageSnapImages = item.PcbImageSnapImages?.Select(a => Convert(a)).ToArray();
            return result;
        }
        
        private MessagePackSerializeSchemaPcbImageSnapImage ConvertSchema(PcbImageSnapImage item)
        {
            return new MessagePackSerializeSchemaPcbImageSnapImage()
            {
                Version = 1,
                Key = SchemaConvert(item.Key),
                Data = item.Data,
                ImageFormat = item.ImageFormat,
                Scale = SchemaConvert(item.Scale),
                PcbImageViewDirection = item.PcbViewDirectionType
            };
        }
        
        private PcbImageSnapImage Convert(MessagePackSerializeSchemaPcbImageSnapImage item)
        {
            // Arguments follow the constructor's order: key, data, format, scale, then view
            // direction.
            return new PcbImageSnapImage(Convert(item.Key), item.Data, item.ImageFormat, Convert(item.Scale), item.PcbImageViewDirection);
        }

        private MessagePackSerializeSchemaPcbImageKey SchemaConvert(IPcbImageKey item)
        {
            return new MessagePackSerializeSchemaPcbImageKey() { Version = 1, PcbImageId = item.PcbImageId, RefPcbID = item.RefPcbID };
        }

        private IPcbImageKey Convert(MessagePackSerializeSchemaPcbImageKey item)
        {
            return new PcbImageKey() { PcbImageId = item.PcbImageId, RefPcbID = item.RefPcbID };
        }

        /// <summary>
        /// The fraction is copied unchanged, not reduced, so a scale of 2/4 round-trips as 2/4.
        /// </summary>
        private MessagePackSerializeSchemaPcbImageScale SchemaConvert(Scale item)
        {
            if (item == null) return null;
            return new MessagePackSerializeSchemaPcbImageScale() { Numerator = item.Numerator, Denominator = item.Denominator};
        }

        private Scale Convert(MessagePackSerializeSchemaPcbImageScale item)
        {
            if (item == null) return null;
            return new Scale() { Denominator = item.Denominator, Numerator = item.Numerator };
        }
    }
}
