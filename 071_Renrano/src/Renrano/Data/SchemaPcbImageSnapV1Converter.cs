/*
 * Converts a set of board image snapshots to and from the version 1 serialization schema. Each
 * image carries a key, raw data, an image format, an optional scale and a view direction.
 * Overloads of ConvertPcbImageKey and ConvertScale, picked by argument type, do the nested
 * conversions each way. A null image list stays null in both directions.
 */
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary> MessagePackSerializeSchemaPcbImageSnapV1とPcbImageSnapDtoの相互変換を行うクラス </summary>
    /// <remarks> スキーマバージョン: 1 </remarks>
    public class SchemaPcbImageSnapV1Converter : ISchemaConverter<MessagePackSerializeSchemaPcbImageSnapV1, PcbImageSnapDto>
    {
        /// <inheritdoc />
        public MessagePackSerializeSchemaPcbImageSnapV1 Convert(PcbImageSnapDto item)
        {
            // The source's PcbViewDirectionType is written to the schema's PcbImageViewDirection,
            // and the reverse method maps it back. The key is converted with no null check, so
            // every image needs a key, while a null scale is allowed.
            return new MessagePackSerializeSchemaPcbImageSnapV1()
            {
                Version = 1,
                PcbImageSnapImages = item.PcbImageSnapImages?.Select(a => new MessagePackSerializeSchemaPcbImageSnapImageV1()
                {
                    Version = 1,
                    Key = ConvertPcbImageKey(a.Key),
                    Data = a.Data,
                    ImageFormat = a.ImageFormat,
                    Scale = ConvertScale(a.Scale),
                    PcbImageViewDirection = a.PcbViewDirectionType,
                }).ToArray(),
            };
        }

        /// <inheritdoc />
        public PcbImageSnapDto Convert(MessagePackSerializeSchemaPcbImageSnapV1 item)
        {
            // On the way back, the image is built through the PcbImageSnapImage constructor in the
            // order key, data, format, scale, direction. The schema Version values are not read.
            return new PcbImageSnapDto()
            {
                PcbImageSnapImages = item.PcbImageSnapImages?.Select(a => new PcbImageSnapImage
                (
                    ConvertPcbImageKey(a.Key),
                    a.Data,
                    a.ImageFormat,
                    ConvertScale(a.Scale),
                    a.PcbImageViewDirection
                )).ToArray(),
            };
        }

        /// <summary> IPcbImageKey型からMessagePackSerializeSchemaPcbImageKeyV1型に変換する </summary>
        /// <param name="a">変換するオブジェクト</param>
        /// <returns>ConvertPcbImageKey 変換済みオブジェクト</returns>
        private MessagePackSerializeSchemaPcbImageKeyV1 ConvertPcbImageKey(IPcbImageKey a)
        {
            // A null key would throw here on reading PcbImageId, unlike the scale conversions,
            // which accept null.
            return new MessagePackSerializeSchemaPcbImageKeyV1()
            {
                Version = 1,
                PcbImageId = a.PcbImageId,
                RefPcbID = a.RefPcbID,
            };
        }

        /// <summary> MessagePackSerializeSchemaPcbImageKeyV1からIPcbImageKey型に変換する </summary>
        /// <param name="a">変換するオブジェクト</param>
        /// <returns>ConvertPcbImageKey 変換済みオブジェクト</returns>
        private IPcbImageKey ConvertPcbImageKey(MessagePackSerializeSchemaPcbImageKeyV1 a)
        {
            // Builds a concrete PcbImageKey and returns it as the IPcbImageKey interface. Only the
            // two ID fields are copied, so the key's Version is dropped.
            return new PcbImageKey()
            {
                PcbImageId = a.PcbImageId,
                RefPcbID = a.RefPcbID
            };
        }

        /// <summary> Scale型からMessagePackSerializeSchemaPcbImageScaleV1型に変換する </summary>
        /// <param name="a">変換するオブジェクト</param>
        /// <returns>ConvertScale 変換済みオブジェクト</returns>
        private MessagePackSerializeSchemaPcbImageScaleV1 ConvertScale(Scale a)
        {
            // An image with no scale is written without one rather than with a default.
            if (a is null)
            {
                return null;
            }
            // Unlike the key and image objects, no Version is set on the schema scale here.
            // Numerator and Denominator are copied as they are, with no reduction and no check for
            // a zero denominator, so 2/4 stays 2/4.
            return new MessagePackSerializeSchemaPcbImageScaleV1()
            {
                Numerator = a.Numerator,
                Denominator = a.Denominator,
            };
        }

        /// <summary> MessagePackSerializeSchemaPcbImageScaleV1からScale型に変換する </summary>
        /// <param name="a">変換するオブジェクト</param>
        /// <returns>ConvertScale 変換済みオブジェクト</returns>
        private Scale ConvertScale(MessagePackSerializeSchemaPcbImageScaleV1 a)
        {
            // The mirror of the null check above, so a missing scale round-trips as null.
            if (a is null)
            {
                return null;
            }
            return new Scale()
            {
                Numerator = a.Numerator,
                Denominator = a.Denominator,
            };
        }
    }
}
